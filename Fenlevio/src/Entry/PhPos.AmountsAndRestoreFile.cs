/*
 * Turns presses of on-screen keypad buttons into typed values for the point-of-sale form, and
 * handles the Enter key that leads to saving a sale. ShowAmt builds the received amount, mobile
 * number and bottom discount values as strings and copies each one into its text box. ValEnt
 * appends digits to grid cells or bottom fields, choosing the target by focpos and using cnt to
 * decide whether to replace or append. buttonEntr_Click works as a two-press step. The first press
 * arms amount entry. The second checks the payment type, asks for confirmation and runs the
 * totals, tax and save calls in a fixed order. GridToRestoreFile writes the sale grid to a CSV
 * file.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid;


namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Finds the target by testing LstFocusAmt, LstFocusMob, LstFocusDisP and LstFocusDisAmt in
        /// that order, and only the first true flag is acted on. Each target keeps its value in a
        /// string field that is then copied into its box. Only buttons whose text is "0" to "9" or
        /// "Û" change anything. For example, with GlbBillAmt "12", pressing 5 gives "125" in both
        /// the field and txtReceiveAmt.
        /// </summary>
        private void ShowAmt(DevComponents.DotNetBar.ButtonX btn) //entring amount in receivin amt box
        {
            // Unlike the other three branches, the amount branch does not check whether its text
            // box is visible first.
            if (LstFocusAmt == true) {
                if (btn.Text == "0")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "1")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "2")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "3")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "4")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "5")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "6")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "7")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "8")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "9")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                if (btn.Text == "Û") //removing last charecter
                {
                    // Backspace does nothing while the box shows "", "0", ".0" or ".00". The guard
                    // tests the text box, but the characters are removed from GlbBillAmt.
                    if (txtReceiveAmt.Text != ".00" && txtReceiveAmt.Text != "0" && txtReceiveAmt.Text != ".0" && txtReceiveAmt.Text != "")
                    {
                        GlbBillAmt = GlbBillAmt.Substring(0, GlbBillAmt.Length - 1);

                        // When removing a character empties the string, it is set to "0" so the
                        // box never goes blank. For example, "7" becomes "" and then "0", and
                        // after that the "0" guard blocks any further backspace.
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
                // Acts only while the contact box is visible. Each keypress also puts focus back
                // on the box and moves the caret to the end, so keyboard typing continues after
                // the digits entered from the keypad.
                if (txt_ContactNo.Visible == true)
                {
                    if (btn.Text == "0")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "1")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "2")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "3")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "4")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "5")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "6")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "7")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "8")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "9")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    if (btn.Text == "Û") //removing last charecter
                    {
                        // Both the box and GlbMobNo must be non-empty before Substring runs. There
                        // is no "0" fallback here, so the number can shrink to an empty string.
                        if (txt_ContactNo.Text != "" && !string.IsNullOrEmpty(GlbMobNo))
                        {
                            GlbMobNo = GlbMobNo.Substring(0, GlbMobNo.Length - 1);                           
                            txt_ContactNo.Text = GlbMobNo;
                            txt_ContactNo.Focus();
                            txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                        }
                    }
                }
            }
            else if (LstFocusDisP == true) //if discount Percentage
            {
                // Follows the same append and backspace rules as the received amount, but acts
                // only while txtDiscP is visible.
                if (txtDiscP.Visible == true)
                {
                    if (btn.Text == "0")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "1")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "2")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "3")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "4")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "5")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "6")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "7")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "8")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "9")
                    {
                        GlbDisPerAll = GlbDisPerAll + btn.Text;
                        txtDiscP.Text = GlbDisPerAll;
                    }
                    if (btn.Text == "Û") //removing last charecter
                    {
                        // Uses the same guard as the amount branch, and an emptied percentage
                        // falls back to "0".
                        if (txtDiscP.Text != ".00" && txtDiscP.Text != "0" && txtDiscP.Text != ".0" && txtDiscP.Text != "")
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
            }
            else if (LstFocusDisAmt == true) //if discount Amt
            {

                // The discount amount branch repeats the percentage logic for GlbDisAmt and
                // txtDiscAmt, and acts only while that box is visible.
                if (txtDiscAmt.Visible == true) 
                {
                    if (btn.Text == "0")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "1")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "2")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "3")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "4")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "5")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "6")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "7")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "8")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "9")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    if (btn.Text == "Û") //removing last charecter
                    {
                        if (txtDiscAmt.Text != ".00" && txtDiscAmt.Text != "0" && txtDiscAmt.Text != ".0" && txtDiscAmt.Text != "")
                        {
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
        /// focpos picks one target per call. For every target except the barcode box, cnt decides
        /// what happens. When cnt is 0 the digit replaces the current value, and any other value
        /// appends the digit. cnt is only incremented here, so the replace-first behaviour depends
        /// on cnt being 0 when a field is first entered.
        /// </summary>
        private void ValEnt(DevComponents.DotNetBar.ButtonX btn)
        {
            // Adds the digit to GlobStr and runs either the normal or the quick product search,
            // chosen by GlobalClass.QuickPrdSrchPos. This branch leaves cnt unchanged.
            if (focpos == 0) //Barcode Textbox in fousecd
	        {
                GlobStr = GlobStr + btn.Text;
                if (GlobalClass.QuickPrdSrchPos == false)
                {
                    prdsrch();
                }
                else
                {
                    prdsrchQuick();
                }
                // Puts the caret just after the characters typed so far. If text past the caret is
                // selected, the selection is resized to cover the remaining suffix. For example,
                // with GlobStr "ab" and the box showing "abcde", the caret goes to 2 and the
                // selection length becomes 3.
                txtBarcdPrd.SelectionStart = GlobStr.Length;
                if (txtBarcdPrd.SelectionLength > 0)
                {
                    txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - GlobStr.Length;
                }
                txtBarcdPrd.Focus();
	        }

            if (focpos == 1) //Qty column
            {                
                // With no current row there is no cell to write to, so the method returns.
                if (DGV_Sale.CurrentRow == null) return;
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;                    
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                }
                else
                {
                    // Appends as text. A cell holding "2" becomes "25" when 5 is pressed.
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                
                cnt++;
            }

            if (focpos == 2) //Qty col on tab key
            {
                if (DGV_Sale.CurrentRow == null) return;
                if (cnt == 0)
                {
                    // This branch also requires the grid to have rows before the first digit
                    // replaces the quantity cell.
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

            if (focpos == 3) //Qty col empty then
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
                } cnt++;
            }

            // Rate entry uses the same replace-then-append rule on the ColRate cell.
            if (focpos == 4) //Rate Columns
            {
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

            // Discount entry writes to the ColDisc cell with the same rule.
            if (focpos == 5) //Discac col
            {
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

            // Each digit goes through a double. The current value is formatted, the digit is added
            // and the result is parsed again, so 1 followed by 2 gives 12. A value of 2.5 followed
            // by 0 gives "2.50", which parses back to 2.5, so a trailing zero after the decimal
            // point does not stay.
            if (focpos == 6) //Bottom Disc % 
            {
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

            // Works like the percentage branch above, applied to txtDiscAmt.Value.
            if (focpos == 7) //Bottom Disc Amt
            {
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

            // Appends to txtMrk as plain text, with no number conversion.
            if (focpos == 8) //Bottom Mark
            {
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

            // Writes to txtMrk with the same replace-then-append rule as focpos 8.
            if (focpos == 9) //Bottom mobile no
            {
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
        /// Copies the sale grid into a DataTable through GlobalClass.DgvToDt. It then writes the
        /// table, with a header row and comma separators, to the path that
        /// GlobalClass.ActualPathForCsvFile builds for "RestoreFile.csv".
        /// </summary>
        private void GridToRestoreFile()
        {
            DataTable dtsr = new DataTable();
            dtsr = GlobalClass.DgvToDt(DGV_Sale);
            GlobalClass.DtToTxtFileWithHeader(dtsr, GlobalClass.ActualPathForCsvFile("RestoreFile.csv"), ",");
        }

        /// <summary>
        /// Every press hides the product search panel and calls ShowRecAmt, then branches on
        /// LstFocusAmt. When the flag is false, the press only sets it to true. When it is true,
        /// the press goes on to the checks and the save prompt.
        /// </summary>
        private void buttonEntr_Click(object sender, EventArgs e)
        {
            panelPrdSrch.Visible = false;
            ShowRecAmt();
            if (LstFocusAmt==true) //for save 
            {
                // Card payment ("cd") opens the card panel and returns before the flag is cleared,
                // so the save path is not reached here.
                if (PmtTyp == "cd")
                {
                    ShowCardPanel(); return;
                }


                // For credit ("crdt") with a non-zero Fn_sysid, when CompulsoryCreditPartyMobile
                // is on, both the party name and the mobile number must be filled. Each failure
                // returns with LstFocusAmt still true, so the next Enter checks again.
                if (PmtTyp == "crdt" && Fn_sysid != 0 && GlobalClass.CompulsoryCreditPartyMobile==true)
                {
                    if (txtPosCustName.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Name Not Entered.", "Message");
                        txtPosCustName.Focus();
                        return; 
                    }
                    if (txt_ContactNo.Text.Trim() == "") 
                    {
                        MessageBox.Show("Party Mobile No Not Entered.", "Message");
                        txt_ContactNo.Focus();
                        return; 
                    }
                }

                // The flag is cleared before the dialog is shown. Answering No therefore moves
                // focus to the barcode box, and the next Enter only re-arms the flag.
                LstFocusAmt = false;
                DialogResult Rslt = MessageBox.Show("Do you want to save ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Rslt == DialogResult.Yes)
                {

                panelPrdSrch.Visible = false;
                // The shared connection is opened only when its state text is exactly "Closed".
                // The following calls then run in order. DispTotalAmount copies the total cells
                // into fields before addInvTax, SavePos and AutoSavePosSlno run.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.Sqlcon.Open();
                }
                 DispTotalAmount();
                addInvTax();
                SavePos();
                AutoSavePosSlno();
                }              
                else { txtBarcdPrd.Focus(); }

            }//if ends
            else 
            {
                LstFocusAmt = true; 
            }
            
        }

        /// <summary>
        /// Copies the ColAmt values of GrdTot rows 0 to 3 as strings into GrdTotalAmt, GrdRtnAmt,
        /// GrdDisAmt and GrdRndOf. The guard checks only that the grid has at least one row.
        /// </summary>
        private void DispTotalAmount()
        {
            if (GrdTot.Rows.Count > 0)
            {
                GrdTotalAmt = GrdTot.Rows[0].Cells["ColAmt"].Value.ToString();
                GrdRtnAmt = GrdTot.Rows[1].Cells["ColAmt"].Value.ToString();
                GrdDisAmt = GrdTot.Rows[2].Cells["ColAmt"].Value.ToString();
                GrdRndOf = GrdTot.Rows[3].Cells["ColAmt"].Value.ToString();
            }
            // The total label is set from txtTotAmt whether or not GrdTot has any rows.
            lblTotal.Text = "Total : " + txtTotAmt.Text;
        }
    }
}
