/*
 * Drives the keyboard-led searching on a purchase-return form: picking a product or batch, picking
 * a party, recomputing line totals after a header discount, and listing past bills in a find
 * panel. Product and party lists are moved through from their text boxes with arrow and page keys.
 * Each key moves a shared row index (GlobalClass.SetRowIndex for products and batches, SelRowIndex
 * for parties) and the chosen row is copied back into the text box. Typed party text builds up in
 * gbstr and goes through GlobalClass.SearchText2. Enter then fills the party's name, address, town
 * and Tin/Pan/Lic boxes from the master table FMasterPurchase or from the grid. Enter in the
 * discount, debit amount and total boxes passes on to the next control, then runs CheckInvMast,
 * CheckInvTran and a text backup of dtPurReturn, in that order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Drawing.Drawing2D;
namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        #region Prd
        /// <summary>
        /// Product Panel
        /// </summary>

        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens unless the product panel is showing. The key then moves
            // GlobalClass.SetRowIndex through the batch grid when DgvBatch is visible, or through
            // the product grid otherwise. The block after the key checks copies the row at that
            // index into the text box, and it runs for every key, not only navigation keys.
            if (PanelPrd.Visible == true)
            {
                // Batch mode only moves the index; unlike product mode it never calls CallPrdDtsl.
                if (DgvBatch.Visible == true)
                {
                    if (e.KeyCode == Keys.Up)
                    {

                        // Up stops at the top row: from 0 the index stays 0.
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;

                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {

                        // Down stops at the last batch row: with 5 rows, index 4 stays 4.
                        if (GlobalClass.SetRowIndex != (DgvBatch.Rows.Count - 1))
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;


                        }
                        else
                        {

                            GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                        }
                    }
                    else if (e.KeyCode == Keys.PageUp)
                    {
                        // PageUp moves ten rows up and clamps at 0: index 7 becomes -3 and then 0,
                        // while 25 becomes 15.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                        if (GlobalClass.SetRowIndex > 0)
                        {


                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;

                        }
                    }
                    else if (e.KeyCode == Keys.PageDown)
                    {
                        // PageDown moves ten rows down and clamps to the last row: with 30 rows,
                        // 25 becomes 35 and then 29.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                        if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                        {
                            GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;

                        }

                    }
                    // Enter keeps the trimmed typed text in gbstr and takes the product id from
                    // the product grid's current row. If the batch grid has rows, the block below
                    // then replaces SysprdL with the batch row's own id.
                    if (e.KeyCode == Keys.Enter)
                    {

                        gbstr = txt_prdName.Text.Trim();
                        SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();

                    }
                    // Guards the index access on an empty batch grid. The mrp cell is both
                    // selected and made current so the row is marked in the grid. The batch number
                    // goes into the product text box, and the batch id and product id go into
                    // batchidGlobal and SysprdL.
                    if (DgvBatch.Rows.Count > 0)
                    {
                        DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                        DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];

                        txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                        batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                        SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    }
                }
                else
                {
                    // Product mode: each navigation key moves the index first and then calls
                    // CallPrdDtsl, so that call always sees the new index.
                    if (e.KeyCode == Keys.Up)
                    {

                        // From the top row, Up keeps 0 but still calls CallPrdDtsl.
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;
                            CallPrdDtsl();
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                            CallPrdDtsl();
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {

                        if (GlobalClass.SetRowIndex != (DGV_Prd.Rows.Count - 1))
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
                            CallPrdDtsl();

                        }
                        else
                        {

                            GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                            CallPrdDtsl();
                        }
                    }
                    else if (e.KeyCode == Keys.PageUp)
                    {
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                        if (GlobalClass.SetRowIndex > 0)
                        {
                            CallPrdDtsl();

                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                            CallPrdDtsl();
                        }

                    }
                    else if (e.KeyCode == Keys.PageDown)
                    {
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                        // Unlike batch PageDown, the in-range check comes first. Past the end the
                        // index is clamped to the last row: 30 rows and index 25 give 35, then 29.
                        if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                        {
                            CallPrdDtsl();

                        }
                        else
                        {
                            GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                            CallPrdDtsl();
                        }

                    }
                    // Skipped on an empty grid. The second check guards against an index left
                    // outside the grid.
                    if (DGV_Prd.Rows.Count > 0)
                    {
                        if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                        {
                            // With no typed search text in gbstr, the text box is cleared and only
                            // the grid row is highlighted. The early return keeps the product name
                            // out of the box.
                            if (gbstr == "")
                            {

                                txt_prdName.Text = "";

                                DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                                return;

                            }

                            // Otherwise the row is selected and its Product value replaces the
                            // typed text.
                            DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                            DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                            txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                        }

                    }
                }
            }
        }
        #endregion


        #region Party
        /// <summary>
        /// Party Panel 
        /// </summary>

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the party box resets both search strings, hides PanelPart and reopens the
            // party list with the default captions. The & makes N and E the buttons' Alt-key
            // mnemonics. Any non-empty text leaves the panels as they are.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelPart.Visible = false;
                PanelParty.Visible = true;
                DgvParty.Visible = true;

                btnNewParty.Text = "&New Party";
                btnEditParty.Text = "&Edit";

            }
        }

        /// <summary>
        /// Moves SelRowIndex through DgvParty from the party text box. Each navigation branch
        /// selects the Name cell and writes the name into the box. It updates Fn_sysid only when
        /// the row's fn_sysid cell is non-empty, then clears GlobStr.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            // Navigation keys on an empty grid return at once, so the row indexing below never
            // runs with zero rows. Other keys still fall through.
            if (DgvParty.Rows.Count == 0 && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown))
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // A blank fn_sysid leaves the previous Fn_sysid in place rather than converting an
                // empty string.
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {


                if (SelRowIndex != (DgvParty.Rows.Count - 1))
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp goes ten rows up, or to row 0 from rows 0 to 9: 15 becomes 5 and 9
                // becomes 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown can move past the end and is then clamped to the last row. An empty
                // party grid returns early above.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;

                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 only shows the party panel and brings it in front of overlapping controls;
                // SelRowIndex and the selection are left untouched.
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }
        /// <summary>
        /// Resets the party picker. It hides the detail columns of DgvParty, blocks the blank new
        /// row, and hides PanelPart. It then shows the party panel and grid and enables New Party
        /// and Edit with their default captions. It runs on every typed non-Enter character and as
        /// the last fallback when filling a party fails.
        /// </summary>
        public void showPartyPanel()
        {
            DataTable dtppp = FMasterPurchase;
            DataView BookList = new DataView(dtppp);
            // Sorting by Name is applied to this local view only when it has rows.
            if (BookList.Count > 0)
            {
                BookList.Sort = "Name";

            }
            // Column hiding is skipped while the grid has no columns yet.
            if (DgvParty.Columns.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;

                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Lic"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;

            }
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These three characters are swallowed: they never reach the text box or gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {

                e.Handled = true;
            }
            else
            {
                // Every key but Enter reopens the panel and extends the search string. The string
                // then goes to GlobalClass.SearchText2, and its return value becomes the new
                // gbstr.
                if (!(e.KeyChar == (char)(13)))
                {

                    showPartyPanel();
                    gbstr = gbstr + e.KeyChar.ToString();
                    // Backspace arrives as char 8 and has just been appended, so the last two
                    // characters are cut. For example, "ab" plus backspace is "ab\b", length 3,
                    // which is trimmed to "a". On an empty string Math.Max keeps the length at 0.
                    if (e.KeyChar == (char)(8))
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                    gbstr = GlobalClass.SearchText2(gbstr, FMasterPurchase, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");


                    // A non-empty GlobalClass.GId is taken as the matched party's id.
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }

                }
                // Enter reuses the grid's Enter handler with the same event args, then clears
                // gbstr so the next typing starts a new search.
                if (e.KeyChar == (char)(13))
                {

                    DgvParty_KeyPress(sender, e);
                    gbstr = "";

                }
            }
        }
        /// <summary>
        /// Records the index of the row being left. The Enter handler below reads it as the row to
        /// fill from when the party box is empty.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }
        /// <summary>
        /// Enter fills the party fields, and only when the grid's current row is selected. It hides
        /// the panels and clears the address, town and Tin/Pan/Lic boxes. It then fills them from
        /// the master table when the party box has text, or from grid row rowindexPartyGrd when the
        /// box is empty.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
            {
                try
                {

                    // A null CurrentRow throws here and lands in the catch block.
                    if (DgvParty.CurrentRow.Selected == true)
                    {

                        int i = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;


                        txtAddress.Text = "";
                        txtTownCity.Text = "";

                        txtTinPanLi.Text = "";
                        if (txtPartyName.Text != "")
                        {

                            DataTable dtmastpm = FMasterPurchase;
                            // Looks up the party by the id last stored in Fn_sysid: Fn_sysid 42
                            // gives the filter fn_sysid = '42'. No match makes result[0] throw,
                            // which also lands in the catch.
                            DataRow[] result = dtmastpm.Select("fn_sysid = '" + Fn_sysid + "'");


                            Fn_sysid = Convert.ToInt32(result[0]["fn_sysid"].ToString());
                            mobile = result[0]["Mobile"].ToString();

                            txtPartyName.Text = result[0]["Name"].ToString();

                            // The two address lines join with a slash: "12 Main St" and "" give
                            // "12 Main St/".
                            txtAddress.Text = result[0]["Address1"].ToString() + ("/") + result[0]["Address2"].ToString();


                            txtTownCity.Text = result[0]["Town"].ToString();
                            // The order here is Tin/Pan/Lic, and the grid branch below builds
                            // the same order.
                            txtTinPanLi.Text = result[0]["Tin"].ToString() + "/" + result[0]["Pan"].ToString() + "/" + result[0]["Lic"].ToString();

                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                            mobile = DgvParty.Rows[i].Cells["Mobile"].Value.ToString();

                            txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();

                            txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + ("/") + DgvParty.Rows[i].Cells["Address2"].Value.ToString();


                            txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                            txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString();

                        }



                        // Selects the first GlobStr.Length characters of the name. After any
                        // navigation key GlobStr is empty, so nothing is selected. SelRowIndex
                        // goes back to 0 so the next list navigation starts at the top.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtBillNo);
                    }
                }
                catch
                {
                    // If reading the grid fails, the fill-in is tried again from the master table
                    // using the current party id. Any second failure reopens the party list so
                    // a party can be chosen again.
                    try
                    {
                        DataTable dtmastpm = FMasterPurchase;
                        DataRow[] result = dtmastpm.Select("fn_sysid = '" + Fn_sysid + "'");

                        Fn_sysid = Convert.ToInt32(result[0]["fn_sysid"].ToString());
                        mobile = result[0]["Mobile"].ToString();

                        txtPartyName.Text = result[0]["Name"].ToString();

                        txtAddress.Text = result[0]["Address1"].ToString() + ("/") + result[0]["Address2"].ToString();


                        txtTownCity.Text = result[0]["Town"].ToString();
                        txtTinPanLi.Text = result[0]["Tin"].ToString() + "/" + result[0]["Pan"].ToString() + "/" + result[0]["Lic"].ToString();


                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtBillNo);

                    }
                    catch
                    {
                        showPartyPanel();
                    }
                }

            }
        }

        #endregion

        /// <summary>
        /// Recomputes the subtotal on any cell change as the sum of ColumnTotal over every grid
        /// row. Convert.ToDecimal turns a null cell into 0. With an empty grid the step is skipped
        /// and the subtotal keeps its last value.
        /// </summary>
        private void DGV_Purchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                decimal sum = 0;
                for (int row = 0; row < DGV_Purchase.Rows.Count; row++)
                {
                    sum = sum + Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value);
                }
                txtsubtotal.Value = Convert.ToDouble(sum);
            }
        }

        /// <summary>
        /// Enter in the discount box gives navi txttot, runs both checks, then writes dtPurReturn
        /// to a text file named from branch and year. Branch 2 and year 15, for example, give
        /// PurRet215.txt. The debit and total handlers below repeat these steps with a different
        /// next control.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
            {
                GlobalClass.navi(e, txttot);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt");
            }
        }

        /// <summary>
        /// Same steps as the discount box, with txtCrNote as the next control.
        /// </summary>
        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
            {
                GlobalClass.navi(e, txtCrNote);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt");
            }
        }

        /// <summary>
        /// Same steps again, with BtnSaveNew as the next control.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
            {
                GlobalClass.navi(e, BtnSaveNew);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt");
            }
        }

        /// <summary>
        /// Applies the header discount percent to every line. Per row, amount = rate × qty, the
        /// item discount comes off that, the header discount comes off the result, and tax is added
        /// undiscounted. Example: rate 100, qty 2, item 10%, tax 18, header 5% give amount 200, net
        /// 180, total 180 − 9 + 18 = 189 and gross 198. Over all rows, txtDisc gets gross minus
        /// total, here 9.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal discPercent = Convert.ToDecimal(txtDiscp.Value);
            decimal total = 0;
            decimal grossTotal = 0;
            for (int row = 0; row < DGV_Purchase.Rows.Count; row++)
            {
                // The rate defaults to 0 when the cell reads as zero, so a row with a blank rate
                // is charged nothing.
                decimal rate = 0;
                decimal qty = 0;
                decimal itemDisc = 0;
                decimal amount = 0;
                decimal taxAmt = 0;
                if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value) != 0)
                {
                    rate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value);
                }
                // Null quantity, discount and tax cells stay 0.
                if (DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value != null)
                {
                    qty = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value);
                }
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null)
                {
                    itemDisc = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value);
                }
                if (DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value != null)
                {
                    taxAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value);
                }
                amount = rate * qty;
                decimal netAmt = amount - amount * (itemDisc / 100);
                decimal netWithTax = netAmt + taxAmt;
                // Writing ColumnTotal raises CellValueChanged, which re-sums the subtotal. The
                // subtotal is set once more after the loop.
                DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value = netAmt - netAmt * (discPercent / 100) + taxAmt;
                // ColumnNetAmt keeps the line after the item discount only, without the header
                // discount or tax.
                DGV_Purchase.Rows[row].Cells["ColumnNetAmt"].Value = amount - amount * (itemDisc / 100);
                grossTotal = grossTotal + netWithTax;
                total = total + Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value);
            }
            txtsubtotal.Value = Convert.ToDouble(total);
            // The discount shown is everything the header percent took off: the sum of net plus
            // tax, less the sum of totals.
            txtDisc.Value = Convert.ToDouble(grossTotal - total);
        }

        /// <summary>
        /// Shows the find grid's row count and TotAmtSum in lblMsg while the find panel is visible,
        /// and clears the message otherwise.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Save, print and cancel are hidden while the find panel is visible and shown otherwise.
        /// </summary>
        private void VisibleBtn()
        {
            if (PanelFind.Visible == true)
            {
                BtnSaveNew.Visible = false;
                btn_Print.Visible = false;
                Btn_Cancel.Visible = false;
            }
            else
            {
                BtnSaveNew.Visible = true;
                btn_Print.Visible = true;
                Btn_Cancel.Visible = true;
            }
        }

        /// <summary>
        /// Swaps the entry panels for the find panel filling the form. VisibleBtn runs last because
        /// it reads PanelFind.Visible, which must already be true for the buttons to hide.
        /// </summary>
        public void disFind()
        {
            panelTop.Visible = false;
            panelGrd.Visible = false;
            panelNote.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            VisibleBtn();
        }

        /// <summary>
        /// Reloads every bill of this branch and accounting year with voucher type 4 or 10 into
        /// dtInv, newest system number first, then filters it in memory by the find text. Returns
        /// true only when the filtered view has rows, and the column layout is applied only then.
        /// </summary>
        public bool Display(string find)
        {
            bool found = false;
            dtInv = new DataTable();
            // Dates use SQL Server style 103, dd/mm/yyyy, so the find text can match their text
            // form. A cacr of 1 shows Credit, 2 shows Cash, and any other value null.
            string query = "select Sysno,sys,invno as 'BillNo',convert(varchar(10),invdt,103) as 'Bill Date',convert(varchar(10),rcvdt,103) as 'Rcv Date',name as 'Name' ,town as 'Town',invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type from invmaster where brnid=@brnid and vctype in (4,10) and acyear=@acyear order by sysno desc ";
            SqlDataAdapter adapter = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            adapter.Fill(dtInv);
            // Unbinds the grid before rebinding it to the new view.
            DGV_Invoice.DataSource = null;
            DataView view = new DataView(dtInv);
            // Each listed column matches when it starts with the find text. "05/" matches bill or
            // receive dates starting with day 05, and "Ra" matches bill numbers, names or towns
            // starting with Ra. An empty find text keeps every row.
            string findText = GlobalClass.EscapeFilterValue(txtFind.Text.Trim());
            view.RowFilter = "[Bill Date] like '" + findText + "%' or [BillNo] like '" + findText + "%' or [Rcv Date] like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";
            DGV_Invoice.DataSource = view;
            if (view.Count > 0)
            {
                DGV_Invoice.Columns["Sys"].HeaderText = "System No";
                DGV_Invoice.Columns["BillNo"].HeaderText = "Bill No";
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font headerFont = new Font("Arial", 9f, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = headerFont;
                found = true;
            }
            return found;
        }

    }
}
