/*
 * Drives keyboard lookup on a purchase-entry form. Keys typed into the product box build a search
 * string in gbstr, which becomes a DataView row filter over the product or batch table; the box is
 * then filled with the first match and the untyped tail is selected. Arrow and page keys move a
 * shared row index (GlobalClass.SetRowIndex) through whichever grid is visible. Enter passes
 * control to the product grid handler or, for batches, to GetDataFromBatchInfo, which copies the
 * chosen batch into the current purchase row and then runs CheckExpiry. The party box has its own
 * navigation using SelRowIndex, and showPartyPanel binds and shows the party grid.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region PanelKeypressEvent
        /// <summary>
        /// Which panel is visible decides what a key does: product search, batch search, or on
        /// Enter a hand-off. The search text lives in gbstr rather than in the box, because the box
        /// shows the auto-completed name and not what was typed.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {

            GlobalClass.LockCharacter(e);
            // These characters have meaning inside a RowFilter expression. Brackets and % belong
            // to LIKE pattern syntax, the quote ends a string literal, and parentheses group
            // terms. They are consumed before they can reach gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '\'' || e.KeyChar == '%' 
                || e.KeyChar == '(' || e.KeyChar == ')')
            {
                e.Handled = true;
                return;
            }
            // Backspace in an empty box returns without setting Handled, so nothing is added to
            // gbstr and the key reaches the box unchanged.
            if (e.KeyChar == 8)
            {
                if (txt_prdName.Text.Trim() == "")
                    return;
            }
            // Every key except Enter grows or shrinks the search. Enter is handled in the block
            // further down.
            if (e.KeyChar != 13)
            {

                #region Panel Product
                if (PanelPrd.Visible)
                {
                    this.gbstr += e.KeyChar.ToString();
                    // A backspace removes both itself and the character before it. For example
                    // "PAR" plus backspace gives "PAR\b", and cutting two characters leaves "PA".
                    // A lone backspace (length 1) leaves it empty.
                    if (e.KeyChar == 8)
                    {
                        this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                    }
                    // A one-character search starts a new lookup, so the highlighted row goes back
                    // to the top.
                    if (this.gbstr.Length == 1)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }

                    // This filter only remains when the branches below set none. Outside sale type
                    // 15 with an empty search, for example, the code below sets no filter. In
                    // every other case the filter is replaced.
                    if (GlobalClass.AlowFarma == false)
                    {
                        dv.RowFilter = "Product like '" + this.gbstr.Replace("%", "%%") + "%' or PrdCode like '" + this.gbstr.Replace("%", "%%") + "%'";
                    }
                    else
                    {
                        if (gbstr != "")
                        {
                            dv.RowFilter = "Product like '" + this.gbstr + "%'";
                        }
                    }

                    string prevstr = "";
                    // "name,pack" form. The text before the first comma matches the product and
                    // the text after it matches the pack. For example "PARA 500,10" gives namePart
                    // "PARA 500" and packPart "10".
                    if (!(this.gbstr.IndexOf(',') == -1))
                    {
                        // Only the first comma splits the text, and any later commas are removed
                        // from the pack part. "PARA,10,2" gives namePart "PARA" and packPart
                        // "102".
                        int i = 0;
                        i = this.gbstr.IndexOf(',', i);
                        string namePart = "";
                        string packPart = "";
                        namePart = this.gbstr.Substring(0, i);
                        packPart = this.gbstr.Substring(i, this.gbstr.Length - i).Replace(",", "");
                        // If namePart also has a space, the first word must start the product and the
                        // rest must appear anywhere in it. For "PARA 500" j is 4, so "PARA" is the
                        // prefix and prevstr is " 500", with its leading space kept.
                        if (!(namePart.IndexOf(' ') == -1))
                        {
                            int j = 0;
                            j = namePart.IndexOf(' ', j);
                            prevstr = this.gbstr.Substring(j, this.gbstr.IndexOf(',') - j);
                            // Sale type 15 also restricts matches to the manufacturer in mfgidG.
                            // Every branch here restricts matches to the current branch,
                            // GlobalBrID.
                            if (SaleTypeV == 15)
                                dv.RowFilter = "product like '" + namePart.Substring(0, j) + "%' and product like '%" + prevstr + "%' and prdpack like '" + packPart.Trim() + "%' and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            else
                                dv.RowFilter = "product like '" + namePart.Substring(0, j) + "%' and product like '%" + prevstr + "%' and prdpack like '" + packPart.Trim() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        else
                        {
                            // Without a space the whole namePart is a prefix match. Note that the
                            // non-15 branch matches on a column named packing, not prdpack.
                            if (SaleTypeV == 15)
                                dv.RowFilter = "product like '" + namePart.Trim() + "%' and prdpack like '%" + packPart.Trim() + "%' and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            else
                                dv.RowFilter = "product like '" + namePart.Trim() + "%' and packing like '%" + packPart.Trim() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";

                        }
                    }
                    else
                    {
                        // With no comma the same space split applies to the whole search. "PARA 5"
                        // needs a product starting with "PARA" that also contains " 5" somewhere.
                        if (!(this.gbstr.IndexOf(' ') == -1))
                        {
                            int j = 0;
                            j = this.gbstr.IndexOf(' ', j);
                            prevstr = this.gbstr.Substring(j, this.gbstr.Length - j);

                            if (SaleTypeV == 15)
                                dv.RowFilter = "product like '" + this.gbstr.Substring(0, j) + "%' and product like '%" + prevstr + "%' and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            else
                                dv.RowFilter = "product like '" + this.gbstr.Substring(0, j) + "%' and product like '%" + prevstr + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        else
                        {
                            if (SaleTypeV == 15)
                                dv.RowFilter = "product like '" + this.gbstr.Trim() + "%' and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            else
                            {
                                // An empty search outside type 15 leaves the filter that was set
                                // above.
                                if (gbstr != "")
                                {
                                    dv.RowFilter = "(product like '" + this.gbstr.Trim() + "%' or prdcode like '" + gbstr.Trim() + "%' )" +
                                        "   and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                            }
                            // These selection values can be replaced by the selection set after
                            // the match check below.
                            if (this.gbstr.Length == 1)
                            {
                                txt_prdName.SelectionLength = 0;
                            }
                            else
                            {
                                if (txt_prdName.Text.Length > this.gbstr.Length)
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - this.gbstr.Length;
                                else
                                    txt_prdName.SelectionLength = this.gbstr.Length;
                            }
                        }
                    }
                    // When no row matches, the last typed character is dropped again, so a key
                    // that would empty the list is ignored. Typing "PARX" with no match leaves
                    // "PAR". If the grid is also empty, the shorter text is retried as a plain
                    // name prefix within the branch.
                    if (dv.Count == 0)
                    {
                        if (gbstr != "")
                        {
                            this.gbstr = this.gbstr.Substring(0, this.gbstr.Length - 1);

                            if (DGV_Prd.Rows.Count == 0)
                            {
                                dv.RowFilter = "product like '" + gbstr.Trim() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                        }
                    }
                    else
                    {
                        // On a match the view is sorted by name and bound to the grid, and the box
                        // shows the first row's full name. prevPrd records the last search that
                        // had results.
                        SelRowIndex = 0;
                        dv.Sort = "Product";
                        DGV_Prd.DataSource = dv;
                        txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                        CallPrdDtsl();

                        if (DGV_Prd.Rows.Count > 0)
                        {
                            prevPrd = this.gbstr;
                        }
                    }
                    // The key is always consumed. The box text comes from the grid, so the
                    // keystroke itself never edits the box.
                    e.Handled = true;
                    if (prevstr != "")
                    {
                        // The selection begins after the first place the upper-cased prevstr
                        // occurs in the shown name. For "PARACETAMOL 500 MG" and prevstr " 500",
                        // IndexOf gives 11, so the selection starts at 15 and covers 3 characters
                        // (" MG").
                        txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(prevstr.ToUpper()) + prevstr.Length;
                        txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(prevstr.ToUpper()) + prevstr.Length);
                    }
                    else
                    {
                        // The selection covers the completed tail. Typing "PAR" with the box
                        // showing "PARACETAMOL" gives start 3 and length 8.
                        txt_prdName.SelectionStart = this.gbstr.Length;
                        if (txt_prdName.Text.Length >= this.gbstr.Length)
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - this.gbstr.Length;
                    }
                }
                #endregion Panel Product End
                #region Panel Batch
                // The batch search works the same way. It matches MRP or batch number prefixes
                // among the batches of the product in SysprdL. The box shows only the typed text,
                // with no completion.
                if (DgvBatch.Visible)
                {
                    this.gbstr += e.KeyChar.ToString();
                    if (e.KeyChar == 8)
                        this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                    // This local view hides the form's product view dv inside this block. Each key
                    // builds a fresh view over BatchInfoDt.
                    DataView dv = new DataView(GlobalDataTable.BatchInfoDt);

                    dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + this.gbstr + "%' or batchno like '" + this.gbstr + "%')";
                    if (dv.Count == 0)
                    {
                        this.gbstr = this.gbstr.Substring(0, this.gbstr.Length - 1);
                    }
                    else
                    {
                        SelRowIndex = 0;
                        DgvBatch.DataSource = dv;
                        txt_prdName.Text = gbstr;

                    }
                    e.Handled = true;
                    txt_prdName.SelectionLength = this.gbstr.Length;

                    // Typing in the batch list moves the shared index back to the first row.
                    GlobalClass.SetRowIndex = 0;
                    dv.RowFilter = "Product like '" + this.gbstr + "%' or PrdCode like '" + this.gbstr + "%'";
                }
                #endregion Panel Batch End
            }
            // On Enter, gbstr takes the whole box text. For batches, batchidGlobal holds the id
            // that the last key-down navigation recorded.
            if (e.KeyChar == 13)
            {

                gbstr = txt_prdName.Text.Trim();
                #region Panel Product Enter
                if (PanelPrd.Visible)
                {
                    // The same event args are passed on, so the product grid's key handler sees
                    // this Enter as its own.
                    DGV_Prd_KeyPress(sender, e);
                }
                #endregion Panel Product Enter End
                #region Panel Batch Enter
                if (DgvBatch.Visible)
                {
                    GetDataFromBatchInfo(batchidGlobal);
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    DGV_Purchase.Focus();
                }
                #endregion Panel Batch Edit End

            }
        }

        /// <summary>
        /// Checks the "MM/YY" expiry in row indx against the bill date in txtBillDt, not the
        /// current date. An expiry on or before the bill date warns, clears the cell and returns
        /// false. An expiry within three months of the bill date warns and returns false but keeps
        /// the cell. Bill date 15/03/2024 with "05/24" gives 15/05/2024, which falls on or before
        /// the limit of 15/06/2024, so it is short. "07/24" passes and returns true. A null cell
        /// also returns true.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string expmnt = "";
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null)
            {
                expmnt = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] expdt = null;
                expdt = expmnt.Split('/');
                // Day and month are zero-padded so the string parses as dd/MM/yyyy. 5 March 2024
                // becomes "05/03/2024". Rebuilding the date this way also drops any time of day
                // from the picker value.
                string month = txtBillDt.Value.Month.ToString();
                string day = txtBillDt.Value.Day.ToString();
                string yr = txtBillDt.Value.Year.ToString();

                // en-GB makes parsing day-first whatever the machine culture is.
                string cultureName = "en-GB";
                
                  CultureInfo provider = new CultureInfo(cultureName);
                // This placeholder is replaced by the parsed expiry. If parsing fails, the catch
                // returns before the value is used.
                DateTime expDateTime=DateTime.Now;

                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (day.Length == 1)
                {
                    day = "0" + day;
                }

                string todayDate=day + "/" + month + "/" + yr;
                DateTime todayDateTime = Convert.ToDateTime(day + "/" + month + "/" + yr, provider);
                // The expiry gets the bill's day number with the cell's month and year. For
                // example, bill day 15 and expiry "06/25" give "15/06/25". A day past the end of
                // the expiry month is taken as that month's last day.
                string stringexpDateTime = day+ "/" + expdt[0] + "/" + expdt[1];

                // A malformed expiry fails to parse. The cell is then cleared.
                try
                {
                     // The two-digit year is widened through the calendar's two-digit-year rule
                     // because DaysInMonth needs a full year. "02/25" with bill day 30 gives 2025,
                     // February has 28 days, so the result is "28/02/25".
                     int expYear = provider.Calendar.ToFourDigitYear(Convert.ToInt32(expdt[1]));
                     int expDay = Math.Min(txtBillDt.Value.Day, DateTime.DaysInMonth(expYear, Convert.ToInt32(expdt[0])));
                     stringexpDateTime = expDay.ToString("00") + "/" + expdt[0] + "/" + expdt[1];
                     expDateTime = Convert.ToDateTime(stringexpDateTime, provider);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                    
                }

                // This is the short-expiry limit: the bill date plus three months. AddMonths
                // clamps at month end, so 30 November becomes 28 or 29 February.
                DateTime todayDateTime1 = Convert.ToDateTime(todayDateTime.Day + "/" + todayDateTime.Month + "/" + todayDateTime.Year, provider).AddMonths(3);

                // The expired test runs first, so an expired batch gets the expired message and a
                // cleared cell instead of the short-expiry warning.
                if (expDateTime <= todayDateTime)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // The comparison is inclusive, so an expiry exactly three months after the bill
                // date counts as short.
                if (Convert.ToDateTime( todayDateTime1.Day + "/" + todayDateTime1.Month + "/" + todayDateTime1.Year, provider)>=expDateTime)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Copies the BatchInfoDt row whose batchid equals the given id into the current purchase
        /// row. It then closes the lookup panels, re-enables the surrounding panels and moves the
        /// current cell on. Any exception, such as no matching row making drow[0] fail, is
        /// swallowed. After that the shared index is reset.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            try
            {
                // If the current batch row is not selected, nothing is copied and focus moves to
                // the note box. CheckExpiry still runs on RIndex afterwards.
                if (DgvBatch.CurrentRow.Selected)
                {
                    DataRow[] drow;
                    // The id is placed unquoted, so batchid is compared as a number.
                    drow = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchidGlobal);
                    DGV_Purchase.CurrentRow.Cells["ColumnHsncode"].Value = drow[0]["Hsncode"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = drow[0]["Stkgrpid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = drow[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = drow[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = drow[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = drow[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = drow[0]["rate2"].ToString();
                    // ColumnType receives the batch number.
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = drow[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = drow[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = drow[0]["purdis"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = drow[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = drow[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = drow[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = drow[0]["expmnth"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = Convert.ToString(6);
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;

                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;
                    // The cursor moves to the batch column when it is visible and otherwise to the
                    // purchase rate. CIndex records the index of the chosen column.
                    if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }

                    DGV_Purchase.Focus();
                }
                else
                {
                    txtNote.Focus();
                }
                // The result is not used here. The effect comes from CheckExpiry's messages and
                // from the expiry cell it may clear.
                CheckExpiry(RIndex);

            }
            catch
            {
            }
            // The next lookup starts from the top row.
            GlobalClass.SetRowIndex = 0;
        }


        #endregion PanelKeyPressEvent

        /// <summary>
        /// Moves the shared index in whichever list is visible, clamped to that list's bounds. Up
        /// and Down move one row, and PageUp and PageDown move ten. The row is then highlighted and
        /// its text copied into the box. For products, CallPrdDtsl runs on every move. For batches,
        /// the id and product of the row are recorded for Enter.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            #region Panel Product KeyDown

            if (PanelPrd.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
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
                    // On an empty grid Count - 1 is -1, so the index can move past the end. The
                    // bounds check below stops it from being used.
                    if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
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
                    // PageUp steps back ten and clamps at zero. Index 7 gives -3, which becomes 0.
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
                    // PageDown steps forward ten and clamps at the last row. With 25 rows, index
                    // 20 gives 30, which becomes 24.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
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

                // With an empty search the box is cleared and the grid selection is left as it
                // was.
                if (DGV_Prd.Rows.Count > 0 && GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                {
                    if (gbstr == "")
                    {
                        txt_prdName.Text = "";
                        return;
                    }
                    DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                    txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                }
            }

            #endregion Panel Product End

            #region Panel Batch KeyDown
            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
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
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                // On Enter, gbstr takes the box text and SysprdL comes from the product row. When
                // the batch grid has rows, the batch row's own sysprd replaces it below.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txt_prdName.Text.Trim();
                    SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                }
                // Every key re-selects the row at the index, including keys that do not move it.
                // batchidGlobal is refreshed each time, and Enter later passes it to
                // GetDataFromBatchInfo.
                if (DgvBatch.Rows.Count > 0)
                {
                    DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                    txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                    batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                    SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();


                }
                else
                {
                }
            }
            #endregion Panel Batch End
        }

        /// <summary>
        /// Clearing the party name resets both search buffers and reopens the party list.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = true;
            }
        }
        /// <summary>
        /// The party grid uses its own SelRowIndex, not the shared index. Each move writes the name
        /// into the box and clears GlobStr, so typing starts a fresh search. Navigation keys do
        /// nothing when the grid is empty, and F4 brings the party panel to the front.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvParty.Rows.Count == 0)
                return;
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
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // An empty fn_sysid keeps the previous Fn_sysid instead of resetting it.
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());

                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex++;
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
                // PageUp steps back ten only when that stays at zero or above. Index 12 goes to 2,
                // while index 8 goes to 0.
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
                SelRowIndex = SelRowIndex + 10;
                // PageDown clamps at the last row. With 15 rows, index 9 gives 19, which becomes
                // 14.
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
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }
        /// <summary>
        /// Binds the party table, sorted by name, to the party grid and hides the detail columns.
        /// It then shows the party panel in place of PanelPart and resets the two buttons. The
        /// hidden columns are looked up by name, so the table needs every one of them whenever the
        /// grid has columns.
        /// </summary>
        public void showPartyPanel()
        {
            DataView dv = new DataView(GlobalDataTable.FMasterPurchase);
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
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
                DgvParty.Columns["discntper"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
                
            }
                PanelPart.Visible = false;
                PanelParty.Visible = true;
                DgvParty.Visible = true;
                // The ampersand marks the access key, so Alt+N and Alt+E press these buttons.
                btnNewParty.Text = "&New Party";
                btnEditParty.Text = "&Edit";
                btnNewParty.Enabled = true;
                btnEditParty.Enabled = true;
        }
    }
}
