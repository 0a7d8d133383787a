/*
 * Drives keyboard lookup of products and batches for a goods issue entry, and the switch to a list
 * of saved issues. Keystrokes in txt_prdName build the search text gbstr, which filters the
 * in-memory tables GlobalDataTable.ProductPurchase or GlobalDataTable.BatchInfoDt into DGV_Prd or
 * DgvBatch. Arrow and page keys move GlobalClass.SetRowIndex through whichever list is visible,
 * and record the highlighted batch in batchidGlobal and SysprdL. Enter copies that batch's rates
 * into the current DGV_GodsIss line and checks its expiry. The Find button loads issue headers
 * from SQL Server on a worker thread while a modal progress form is shown, then shows PanelFind.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Data.SQLite;
using System.Threading;
using System.IO;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        /// <summary>
        /// Keeps its own copy of the typed text in gbstr instead of reading the box, because the
        /// box shows the whole name of the first match with the untyped remainder selected.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These three characters are swallowed because they are pattern characters in DataView
            // RowFilter LIKE expressions.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%') { e.Handled = true; }
            else
            {
                // Backspace in an empty box returns without marking the key handled, so the
                // TextBox applies it normally.
                if (e.KeyChar == (char)8 && this.txt_prdName.Text.Trim() == "")
                { return; }

                // Every key except Enter (13) refines the search; Enter is handled at the end of
                // the method.
                if (e.KeyChar != 13)
                {
                    DataView dv;
                    if (DGV_Prd.Visible)
                    {
                        // The key is appended first, so a backspace is then cut along with the
                        // character before it: "abc" plus backspace has length 4 and Substring(0,
                        // 2) leaves "ab". Math.Max keeps the length at 0 when gbstr was empty.
                        gbstr += e.KeyChar;

                        if (e.KeyChar == (char)8)
                        { gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0)); }
                    
                        dv = new DataView(GlobalDataTable.ProductPurchase);
                        dv.RowFilter = "Product like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' or PrdCode like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
                        string strfind = "";
                        // A comma splits the search into a name part and a pack part, using only
                        // the first comma. For "para 5,10" strNameOnly is "para 5" and strPackOnly
                        // is "10", because the comma is removed from the tail.
                        if (gbstr.IndexOf(",") != -1)
                        {
                            int Spcind = 0;
                            Spcind = gbstr.IndexOf(",", Spcind);
                            string strNameOnly = "";
                            string strPackOnly = "";
                            strNameOnly = gbstr.Substring(0, Spcind);
                            strPackOnly = gbstr.Substring(Spcind, gbstr.Length - Spcind).Replace(",", "");
                            // With a space in the name part, the first word must start the product
                            // and the rest must appear somewhere in it. For "para 5,10" Spcind1 is
                            // 4 and strfind is " 5", with its leading space, giving product like
                            // 'para%', product like '% 5%' and prdpack like '10%'.
                            if (strNameOnly.IndexOf(" ") != -1)
                            {
                                int Spcind1 = 0;
                                Spcind1 = strNameOnly.IndexOf(" ", Spcind1);
                                strfind = gbstr.Substring(Spcind1, gbstr.IndexOf(",") - Spcind1);
                                // When SaleTypeV is 15 the filter also requires mfgid to equal
                                // mfgidG. Both variants always restrict the rows to the branch in
                                // GlobalClass.GlobalBrID.
                                if (SaleTypeV == 15)
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(strNameOnly.Substring(0, Spcind1)) + "%' and product like '%" + GlobalClass.EscapeFilterValue(strfind)
                                                   + "%' and prdpack like '" + GlobalClass.EscapeFilterValue(strPackOnly.Trim()) + "%'"
                                                   + " and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                                else
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(strNameOnly.Substring(0, Spcind1)) + "%' and product like '%" + GlobalClass.EscapeFilterValue(strfind)
                                               + "%' and prdpack like '" + GlobalClass.EscapeFilterValue(strPackOnly.Trim()) + "%'"
                                               + " and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                            }
                            else
                            {
                                // Without a space in the name part, the name is a plain prefix and
                                // the pack may appear anywhere in prdpack, not only at its start.
                                if (SaleTypeV == 15)
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(strNameOnly.Trim()) + "%' and prdpack like '%" + GlobalClass.EscapeFilterValue(strPackOnly.Trim())
                                                  + "%' and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                                else
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(strNameOnly.Trim()) + "%' and prdpack like '%" + GlobalClass.EscapeFilterValue(strPackOnly.Trim())
                                                   + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                            }
                        }
                        else
                        {
                            // With no comma but a space, "para 50" gives strfind " 50" and the
                            // filter product like 'para%' and product like '% 50%'.
                            if (gbstr.IndexOf(" ") != -1)
                            {
                                int Spcind1 = 0;
                                Spcind1 = gbstr.IndexOf(" ", Spcind1);
                                strfind = gbstr.Substring(Spcind1, gbstr.Length - Spcind1); 
                                if (SaleTypeV == 15)
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(gbstr.Substring(0, Spcind1)) + "%' and product like '%" + GlobalClass.EscapeFilterValue(strfind)
                                                   + "%' and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                                else
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(gbstr.Substring(0, Spcind1)) + "%' and product like '%" + GlobalClass.EscapeFilterValue(strfind)
                                               + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                            }
                            else 
                            {
                                if (SaleTypeV == 15)
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(gbstr.Trim()) + "%' and mfgid='" + mfgidG + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                                else
                                {
                                    dv.RowFilter = "product like '" + GlobalClass.EscapeFilterValue(gbstr.Trim()) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }

                                if (gbstr.Length == 1) { txt_prdName.SelectionLength = 0; }
                                else
                                {
                                    if (this.txt_prdName.Text.Length > gbstr.Length)
                                    { txt_prdName.SelectionLength = this.txt_prdName.Text.Length - gbstr.Length; }
                                    else { txt_prdName.SelectionLength = gbstr.Length; }
                                }
                            }
                        }
                        // When nothing matches, the last typed character is dropped, so gbstr
                        // stays the longest text that still matches. Typing "parx" when only "par"
                        // matches leaves gbstr as "par".
                        if (dv.Count == 0)
                        { gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0)); }
                        else
                        {
                            // Sorting by Product makes row 0 the alphabetically first match. Its
                            // name goes into the box and CallPrdDtsl runs for the new list.
                            SelRowIndex = 0;
                            dv.Sort = "Product";
                            DGV_Prd.DataSource = dv;
                            txt_prdName.Text = this.DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                            CallPrdDtsl();
                            if (DGV_Prd.Rows.Count > 0)
                            { prevPrd = gbstr; }
                        }
                        // Marking the key handled stops the TextBox from inserting it, since the
                        // box text has already been set from the grid.
                        e.Handled = true;
                        if (strfind != "")
                        {
                            // Selects everything after the first case-insensitive occurrence of
                            // strfind in the shown name. For "PARACETAMOL 500MG" and strfind "
                            // 50", the start is 11 + 3 = 14 and the length is 17 - 14 = 3,
                            // selecting "0MG".
                            txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(strfind, StringComparison.OrdinalIgnoreCase) + strfind.Length;
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(strfind, StringComparison.OrdinalIgnoreCase) + strfind.Length);
                        }
                        else
                        {
                            // Selects the untyped tail after the prefix: gbstr "par" against
                            // "PARACETAMOL" gives start 3 and length 8.
                            txt_prdName.SelectionStart = gbstr.Length;
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                        }
                    }
                    // Batch mode keeps the same backspace and no-match rules, but it filters only
                    // by Barcode prefix and does not sort.
                    if (DgvBatch.Visible)
                    {
                        gbstr += e.KeyChar;

                        if (e.KeyChar == (char)8)
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        
                        dv = new DataView(GlobalDataTable.BatchInfoDt);
                        dv.RowFilter = "Barcode like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";

                        if (dv.Count == 0)
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        else
                        {
                            SelRowIndex = 0;
                            DgvBatch.DataSource = dv;
                            txt_prdName.Text = this.DgvBatch.Rows[0].Cells["Barcode"].Value.ToString();
                        }
                        e.Handled = true;
                        // Selects the untyped part of the barcode. SetRowIndex returns to 0 so the
                        // arrow keys start from the first filtered row.
                        txt_prdName.SelectionLength = gbstr.Length;
                        txt_prdName.SelectionStart = gbstr.Length;
                        txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                // In WinForms, KeyDown fires before KeyPress, so when the batch list is open
                // txt_prdName_KeyDown has already stored the highlighted row in batchidGlobal by
                // the time this block reads it.
                if (e.KeyChar == 13)
                {
                    gbstr = this.txt_prdName.Text.Trim();
                    // The pick fills a line of its own (Mono's grid keeps no values in the new row).
                    if (DGV_GodsIss.CurrentRow != null && DGV_GodsIss.CurrentRow.IsNewRow) { RIndex = DGV_GodsIss.Rows.Add(); DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"]; }
                   
                    // Passes the same event arguments to the product grid's handler, so Enter on
                    // the product list acts like Enter pressed in that grid.
                    if (PanelPrd.Visible) { DGV_Prd_KeyPress(sender, e); }
                    
                    if (DgvBatch.Visible)
                    {
                        // Fills the current line from the batch chosen in KeyDown, then closes
                        // both lists and returns focus to the issue grid.
                        GetDataFromBatchInfo(batchidGlobal);

                        DGV_GodsIss.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_GodsIss.Focus();
                    }
                    else
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Returns false, after showing a message, when the row's ColumnExDt text ("MM/YY") cannot
        /// be parsed, is already past, or falls within three months of the issue date in
        /// txtIssueDt. An empty cell returns true. With issue 15/06/2024, "08/24" gives 15/08/2024,
        /// which is short expired, while "12/24" gives 15/12/2024 and passes.
        /// </summary>
        private bool CheckExpiry(Int32 indx)
        {
            string temp_str = "";
            if (DGV_GodsIss.Rows[indx].Cells["ColumnExDt"].Value != null)
            {
                temp_str = DGV_GodsIss.Rows[indx].Cells["ColumnExDt"].Value.ToString();

                string[] temp_d = null;
                // A value without '/' leaves a one-element array, so temp_d[1] throws inside the
                // try below and is reported as an invalid expiry.
                temp_d = temp_str.Split('/');
                string temp_m = txtIssueDt.Value.Month.ToString();
                string temp_dy = txtIssueDt.Value.Day.ToString();
                string temp_y = txtIssueDt.Value.Year.ToString();
                string cultureName = "en-GB";
                // en-GB makes Convert.ToDateTime read these strings as day/month/year.
                CultureInfo provider = new CultureInfo(cultureName);
                DateTime exp = DateTime.Now;
                // Day and month are zero-padded to build a dd/MM/yyyy string for the issue date.
                // today_dt holds that date without its time of day.
                if (temp_m.Length == 1) { temp_m = "0" + temp_m; }
                if (temp_dy.Length == 1) { temp_dy = "0" + temp_dy; }

                string today = temp_dy + "/" + temp_m + "/" + temp_y;
                DateTime today_dt = Convert.ToDateTime(temp_dy + "/" + temp_m + "/" + temp_y, provider);
                try
                {
                    // The expiry date uses the issue day (or the last day of a shorter expiry
                    // month), the expiry month and the issue century.
                    // For example, with issue date 15/06/2024 and expiry "08/24", this gives
                    // 15/08/2024.
                    DateTime expMonth = Convert.ToDateTime("01/" + temp_d[0] + "/" + temp_y.Substring(0, 2) + temp_d[1], provider);
                    // For issue 31/01/2024 and expiry "02/24", expMonth is 01/02/2024. February
                    // has 29 days, so Min gives 29 and AddDays(28) gives 29/02/2024. A month such
                    // as "13" fails to parse and is caught below.
                    exp = expMonth.AddDays(Math.Min(txtIssueDt.Value.Day, DateTime.DaysInMonth(expMonth.Year, expMonth.Month)) - 1);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Issue date plus three months; AddMonths clamps the day, so 30/11/2024 becomes
                // 28/02/2025.
                DateTime subsdt = Convert.ToDateTime(today_dt.Day + "/" + today_dt.Month + "/" + today_dt.Year, provider).AddMonths(3);

                // An expiry on the issue date itself already counts as expired.
                if (exp <= today_dt)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // The boundary is inclusive: an expiry exactly three months after issue is
                // rejected as short.
                if (Convert.ToDateTime(subsdt.Day + "/" + subsdt.Month + "/" + subsdt.Year, provider) >= exp)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the current issue line from the batch row whose batchid matches. The id is quoted
        /// in the filter, as the list a new company's login makes holds it as text.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            // Any exception in this block is caught and ignored. For example, when no row matches
            // the batchid, dr[0] throws before any cell is written, so the line stays unfilled and
            // the lists stay open.
            try
            {
                // The line is filled only when the batch grid's current row is selected; otherwise
                // focus moves to txtNote.
                if (DgvBatch.CurrentRow.Selected)
                {
                    DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");

                    DGV_GodsIss.CurrentRow.Cells["ColumnStkRate"].Value = dr[0]["stkrate"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnTrRate"].Value = dr[0]["transrate"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnPRate"].Value = dr[0]["prate"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnRate1"].Value = dr[0]["rate1"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnRate2"].Value = dr[0]["rate2"].ToString();
                    // The batch number is stored in ColumnType, and ColSType always becomes "6"
                    // for lines filled here.
                    DGV_GodsIss.CurrentRow.Cells["ColumnType"].Value = dr[0]["batchno"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnMRP"].Value = dr[0]["mrp"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnDiscp"].Value = dr[0]["purdis"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnReRate"].Value = dr[0]["retrate"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnBatchId"].Value = dr[0]["batchid"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnSDisc"].Value = dr[0]["SDisc"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColumnExDt"].Value = dr[0]["expmnth"].ToString();
                    DGV_GodsIss.CurrentRow.Cells["ColSType"].Value = 6.ToString();
                    DGV_GodsIss.CurrentRow.DefaultCellStyle.BackColor = Color.White;

                    DGV_GodsIss.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;

                    // Editing continues at ColumnType when that column is shown, otherwise at
                    // ColumnPRate. CIndex records the index of the chosen column.
                    if (DGV_GodsIss.CurrentRow.Cells["ColumnType"].Visible)
                    {
                        DGV_GodsIss.CurrentCell = DGV_GodsIss.CurrentRow.Cells["ColumnType"];
                        CIndex = DGV_GodsIss.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_GodsIss.CurrentCell = DGV_GodsIss.CurrentRow.Cells["ColumnPRate"];
                        CIndex = DGV_GodsIss.Columns["ColumnPRate"].Index;
                    }
                    DGV_GodsIss.Focus();
                }
                else
                {
                    txtNote.Focus();
                }
                // The expiry check uses row RIndex, not the current row's index, so RIndex must
                // point at the line just filled, as the Enter handling sets it when it adds a row.
                if (DGV_GodsIss.CurrentRow.Cells["ColumnExDt"].Visible)
                {
                    CheckExpiry(RIndex);
                }
            }
            catch { }
            // Runs after the try as well, so the list highlight returns to the first row even when
            // filling the line failed.
            GlobalClass.SetRowIndex = 0; 
        }
        
        /// <summary>
        /// Moves GlobalClass.SetRowIndex through the visible list: Up and Down by one, Prior (Page
        /// Up) and Next (Page Down) by ten, each clamped to the list. Every move in the product
        /// list calls CallPrdDtsl, and the highlighted row is then copied into the grid selection
        /// and the box.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (DGV_Prd.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex -= 1;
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
                    if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex += 1;
                        CallPrdDtsl(); 
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                        CallPrdDtsl(); 
                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    // Page Up from row 4 gives -6, which is clamped to 0.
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
                else if (e.KeyCode == Keys.Next)
                {
                    // Page Down from row 95 of 100 gives 105, which is clamped to the last row,
                    // 99.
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

                // Runs for every key, not only navigation keys, so the box always shows the
                // highlighted product. An empty gbstr clears the box and skips the selection
                // instead.
                if (DGV_Prd.Rows.Count > 0 && GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                {
                    if (gbstr == "") { txt_prdName.Text = ""; return; }
                    DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                    txt_prdName.Text = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                    
                }
            }
            // Batch navigation uses the same clamping, without calling CallPrdDtsl.
            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex -= 1;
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
                        GlobalClass.SetRowIndex += 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.Prior)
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
                else if (e.KeyCode == Keys.Next)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;

                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }

                // Enter finds the product of the batch grid's current row by sysprd and shows its
                // rack, manufacturer, tax and closing stock from row 0 of the rebound DGV_Prd.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = this.txt_prdName.Text.Trim();

                    SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
                    DataView dv = new DataView(GlobalDataTable.ProductPurchase);
                    dv.RowFilter = "sysprd='" + SysprdL + "'";
                    DGV_Prd.DataSource = dv;
                    lblRack.Text = this.DGV_Prd.Rows[0].Cells["Rack"].Value.ToString();
                    lblMfg.Text = this.DGV_Prd.Rows[0].Cells["mfgname"].Value.ToString();
                    lblTaxP.Text = this.DGV_Prd.Rows[0].Cells["taxdesc"].Value.ToString();
                    lblStock.Text = this.DGV_Prd.Rows[0].Cells["clstk"].Value.ToString();
                }


                // Highlights the indexed batch and stores its barcode, batchid and sysprd. The
                // Enter branch of txt_prdName_KeyPress then passes that batchidGlobal to
                // GetDataFromBatchInfo.
                if (DgvBatch.Rows.Count > 0)
                {

                    DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                    txt_prdName.Text = this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["Barcode"].Value.ToString();
                    batchidGlobal = this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                    SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                }
                else
                {
                }
            }
        }
        
        /// <summary>
        /// Recomputes the totals over the whole grid on every cell change: ColumnTotal is summed
        /// into txtsubtotal and ColumnQnty into lblMsg. Convert.ToDecimal turns a null cell into 0,
        /// so rows with totals 100, 50.5 and an empty row give 150.5.
        /// </summary>
        private void DGV_GodsIss_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_GodsIss.Rows.Count > 0)
            {
                decimal dec =0;
                decimal dec1=0;
                for (int i = 0; i < DGV_GodsIss.Rows.Count; i++)
                {
                    dec = dec + Convert.ToDecimal(DGV_GodsIss.Rows[i].Cells["ColumnTotal"].Value);
                    dec1 = dec1 + Convert.ToDecimal(DGV_GodsIss.Rows[i].Cells["ColumnQnty"].Value);
                }

                txtsubtotal.Value = Convert.ToDouble(dec);
                lblMsg.Text = "Total Qnty :" + dec1.ToString();
            }
        }

        /// <summary>
        /// On Enter, focus moves on via GlobalClass.navi towards BtnSaveNew, then dtGoosIssue is
        /// checked and written to a backup text file. The file is named from the branch and
        /// accounting year, so branch 3 and year 5 give "GoodsIssue35.txt".
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) 
            { 
                GlobalClass.navi(e, this.BtnSaveNew);

                // for Smart Backup
                CheckInvMast(this.dtGoosIssue);
                CheckInvTran(this.dtGoosIssue);
                GlobalClass.DtToBachUpTxtFile(this.dtGoosIssue, "GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());

            }
        }

        /// <summary>
        /// Unsaved lines in dtGoosIssue are first saved, or they are discarded and the same backup
        /// file that txttot_KeyPress writes is deleted.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            if (dtGoosIssue.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.BtnSaveNew_Click(sender, e);
                }
                else
                {
                    dtGoosIssue.Rows.Clear();
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                }
            }

            // Display runs on a worker thread while ShowDialog blocks here. Its Invoke calls only
            // run once the UI thread pumps messages inside ShowDialog, so prg1 is already assigned
            // when ProgFrmClose uses it. FindGridRowColour and BtnVisible run after the dialog
            // closes, when the grid is filled.
            Thread demoThread = new Thread(new ThreadStart(this.Display));
            demoThread.Start();

            prg1 = new Progress();
            prg1.ShowDialog();
            FindGridRowColour();
            BtnVisible();
        }

        /// <summary>
        /// Replaces the entry panels with PanelFind filling the form and clears IssIdGlobal1.
        /// VisibleBtn reads PanelFind.Visible, so it must be called after the panel is shown.
        /// </summary>
        private void PanelVisibility()
        {
            DGV_GodsIss.Enabled = true;
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            panelNote.Visible = false;
            this.PanelFind.Dock = DockStyle.Fill;
            this.PanelFind.Visible = true;

            VisibleBtn();
            IssIdGlobal1 = "";
        }

        /// <summary>
        /// In the find view the message line shows the listed row count and TotAmtSum; otherwise it
        /// is cleared.
        /// </summary>
        private void BtnVisible()
        {
            if (this.PanelFind.Visible)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Find, Save-New and Cancel are hidden while PanelFind is shown and visible otherwise.
        /// </summary>
        private void VisibleBtn()
        {
            if (this.PanelFind.Visible)
            {
                this.BtnFind.Visible = false;
                this.BtnSaveNew.Visible = false;
                this.Btn_Cancel.Visible = false;
            }
            else
            {
                this.BtnFind.Visible = true;
                this.BtnSaveNew.Visible = true;
                this.Btn_Cancel.Visible = true;
            }
        }
        
        /// <summary>
        /// Shows the find view like PanelVisibility, but leaves DGV_GodsIss, PanelPrd and
        /// IssIdGlobal1 unchanged.
        /// </summary>
        public void disFind()
        {
            panelTop.Visible = false;
            panelGrd.Visible = false;
            panelNote.Visible = false;
            this.PanelFind.Dock = DockStyle.Fill;
            this.PanelFind.Visible = true;
            VisibleBtn();
        }

        public void Display()
        {
            string[] columnName = new string[] { "IssIdL", "IssId", "System No", "Issue Date" }; 
            dtInv = new DataTable();
            string strsql = "";

            strsql = "select IssIdL,'0' as 'IssId',sys as 'System No',convert(varchar(10), Issdt, 103) as 'Issue Date' from IssueMast where " +
                    " brnid=@brnid order by IssIdL desc ";


            SqlDataAdapter adp = new SqlDataAdapter();
            adp = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adp.Fill(dtInv);

            // Controls may only be touched on the UI thread, so the three steps go through Invoke
            // in order: bind the grid, switch the panels, then close the progress form, which ends
            // ShowDialog in BtnFind_Click.
            this.Invoke(new MyDelegate(DGVInvoiceData));
            this.Invoke(new MyDelegate(PanelVisibility));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Filters dtInv by the txtFind text as a prefix of either the issue date or the system
        /// number. Brackets are needed for column names with spaces. An empty box gives the pattern
        /// '%' and lists the issues; "05/" matches dates whose day is 05.
        /// </summary>
        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            DataView dv = new DataView(dtInv);

            dv.RowFilter = "[Issue Date] like '" + GlobalClass.EscapeFilterValue(this.txtFind.Text.Trim()) + "%' or [System No] like '" + GlobalClass.EscapeFilterValue(this.txtFind.Text.Trim()) + "%' ";

            DGV_Invoice.DataSource = dv;
            // Column layout is applied only when at least one row matches.
            if (dv.Count > 0)
            {
                DGV_Invoice.Columns["IssId"].Visible = false;
                DGV_Invoice.Columns["IssIdL"].Visible = false;
                DGV_Invoice.Columns["System No"].Width = 100;
                DGV_Invoice.Columns["Issue Date"].Width = 72;
                DGV_Invoice.Columns["System No"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font font1 = new Font("Arial", 9F, FontStyle.Bold);
                this.DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = font1;
            }
        }



        /// <summary>
        /// Called through Invoke from Display, so the progress form is closed on the UI thread that
        /// owns it.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        
    }
}
