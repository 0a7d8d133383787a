/*
 * Partial form logic for building a purchase-return grid from the batch list, plus a few helpers
 * for the invoice-search panel. Keystrokes typed in the return grid or the barcode box build up
 * the prefix string gbstr. That prefix filters GlobalDataTable.BatchInfoDt into DgvBatchinfo, and
 * the arrow keys move GlobalClass.SetRowIndex through the matches. Each pick records batchidGlobal
 * and SysprdL, and pressing Enter in the barcode box uses them to fill row RIndex of DGV_PurRet.
 * RIndex and CIndex track the grid cursor between handlers, so every move of the current cell also
 * updates them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// Switches the form to the search view: the find panel fills the form, the entry panels
        /// are hidden, and VisibleBtn runs last so button state matches the new layout.
        /// </summary>
        private void PanelVisibility()
        {
            DGV_Purchase.Enabled = true;
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            panelNote.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            VisibleBtn();
        }

        private void DGVInvoiceData()
        {
            // Unbinds the grid first so that it is rebuilt from the new filtered view instead of
            // the previous one.
            DGV_Invoice.DataSource = null;
            DataView dv = new DataView(dtInvFill);
            // Each search term is matched as a prefix against date, system number, bill number,
            // name and town. Single quotes are doubled so that a name like O'Neil stays inside the
            // filter literal, and pattern characters are bracketed so they match literally.
            string findText = GlobalClass.EscapeFilterValue(txtFind.Text.Trim());
            dv.RowFilter = "[Bill Date] like '" + findText + "%' or [System No] like '" + findText + "%' or BillNo like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";
            DGV_Invoice.DataSource = dv;
            // Column layout runs only when the filter returns rows. The id columns and BillDtMDY
            // are hidden, and Name fills whatever width the fixed-width columns leave.
            if (dv.Count > 0)
            {
                DGV_Invoice.Columns["LocIde"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font font = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = font;
            }
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Builds a search prefix from each keystroke and filters the batch list with it. Because
        /// e.Handled is set in both filter branches, the box text is rewritten from gbstr rather
        /// than typed directly. Enter skips the search and instead fills the current return row.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { }
            else
            {
                // These characters are dropped before they reach gbstr, so they can never appear
                // inside the LIKE filters built below.
                if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%' || e.KeyChar == '*')
                {
                    e.Handled = true;
                    return;
                }
                // A backspace is appended too, then removed together with the character before it.
                // For example "AB" plus backspace becomes "AB\b", and Substring(0, 1) yields "A".
                // On an empty prefix Math.Max keeps the length at 0 rather than -1.
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == 8) { gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0)); }
                // Short-prefix barcode lookup, used only while BarSearch is 1 and the prefix has
                // at most three characters.
                if (BarSearch == 1 && gbstr.Length <= 3)
                {
                    DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                    dv.RowFilter = "barcode like '" + gbstr.Replace("'", "''") + "%' and (Convert([bfn_sysid],System.Int64)<>'0' and Convert([bsysno],System.Int64)<>'0')";
                    // With no match, the typed character is taken back off and BarSearch drops to
                    // 0. This branch is then skipped for later keys until something sets BarSearch
                    // to 1 again.
                    if (dv.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        BarSearch = 0;
                    }
                    else
                    {
                        // The first matching row becomes the chosen batch straight away.
                        SelRowIndex = 0;
                        DgvBatchinfo.DataSource = dv;
                        batchidGlobal = DgvBatchinfo.Rows[0].Cells["batchid"].Value.ToString();
                        txtBarcode.Text = gbstr;
                        SysprdL = DgvBatchinfo.Rows[0].Cells["sysprd"].Value.ToString();
                    }
                    e.Handled = true;
                    txtBarcode.SelectionStart = gbstr.Length;
                    if (txtBarcode.Text.Length > gbstr.Length)
                    {
                        txtBarcode.SelectionLength = txtBarcode.Text.Length - gbstr.Length;
                    }
                    else
                    {
                        txtBarcode.SelectionLength = gbstr.Length;
                    }
                }
                // While the batch list is shown, the prefix may match MRP, batch number or
                // barcode, and the results are ordered by barcode.
                if (DgvBatchinfo.Visible)
                {
                    DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                    dv.Sort = "barcode";
                    // The prefix branches are grouped, so the nonzero-id condition applies to
                    // mrp, batchno and barcode matches alike.
                    dv.RowFilter = "(mrp like '" + gbstr.Replace("'", "''") + "%' or batchno like '" + gbstr.Replace("'", "''") + "%' or barcode like '" + gbstr.Replace("'", "''") + "%') and (Convert([bfn_sysid],System.Int64)<>'0' and Convert([bsysno],System.Int64)<>'0')";
                    // A character that leaves no match is removed, so gbstr always keeps the
                    // longest prefix that still matched something.
                    if (dv.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    }
                    else if (dv.Count == 1)
                    {
                        GlobalClass.SetRowIndex = 0;
                        DgvBatchinfo.DataSource = dv;
                        txtBarcode.Text = gbstr;
                        batchidGlobal = DgvBatchinfo.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                        SysprdL = DgvBatchinfo.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                        DgvBatchinfo.DataSource = dv;
                        txtBarcode.Text = gbstr;
                    }
                    e.Handled = true;
                    txtBarcode.SelectionStart = gbstr.Length;
                    // If the selection cannot be set from these lengths, the catch falls back to
                    // an empty selection so the keystroke is not lost.
                    try
                    {
                        if (txtBarcode.Text.Length > gbstr.Length)
                        {
                            txtBarcode.SelectionLength = txtBarcode.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtBarcode.SelectionLength = gbstr.Length;
                        }
                    }
                    catch
                    {
                        txtBarcode.SelectionLength = 0;
                    }
                }
            }
            if (e.KeyChar == 13)
            {
                // For an empty grid, turning on AllowUserToAddRows creates the new-row placeholder
                // at index 0, so Rows[0] exists to receive the cursor.
                if (DGV_PurRet.Rows.Count == 0)
                {
                    DGV_PurRet.AllowUserToAddRows = true;
                    DGV_PurRet.CurrentCell = DGV_PurRet.Rows[0].Cells["ColumnPrdName1"];
                    CIndex = DGV_PurRet.Columns["ColumnPrdName1"].Index;
                }
                else
                {
                    // Fills row RIndex from the stock record of SysprdL, then from the chosen
                    // batch, and moves the cursor to quantity entry.
                    GetDataFromStockInfo(DGV_PurRet, SysprdL, "", RIndex);
                    GetDataFromBatchInfo(DGV_PurRet, DgvBatchinfo, batchidGlobal, "1");
                    PanelBatchInfo.Visible = false;
                    DGV_PurRet.CurrentCell = DGV_PurRet.CurrentRow.Cells["ColumnQnty1"];
                    CIndex = DGV_PurRet.Columns["ColumnQnty1"].Index;
                }
                // The button panel stays disabled while a return row is being entered.
                panelBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the return-entry panel full size. With AllowUserToAddRows on, Rows.Count - 1 is
        /// the placeholder row, so the cursor lands on a blank product name. The search prefix and
        /// selection index are cleared for a fresh lookup.
        /// </summary>
        private void btnBarcdPurRet_Click(object sender, EventArgs e)
        {
            panelTop.Visible = false;
            panelGrd.Visible = false;
            panelNote.Visible = false;
            panelReturnPur.Dock = DockStyle.Fill;
            panelReturnPur.Visible = true;
            panelBtn.Enabled = false;
            DGV_PurRet.AllowUserToAddRows = true;
            DGV_PurRet.Enabled = true;
            DGV_PurRet.Focus();
            RIndex = DGV_PurRet.Rows.Count - 1;
            CIndex = DGV_PurRet.Columns["ColumnPrdName1"].Index;
            DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells[CIndex];
            gbstr = "";
            SelRowIndex = 0;
        }

        /// <summary>
        /// Moves the highlighted batch while the list is open, keeping GlobalClass.SetRowIndex
        /// between 0 and Rows.Count - 1.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvBatchinfo.Visible)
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
                    if (GlobalClass.SetRowIndex != DgvBatchinfo.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvBatchinfo.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // Pages move ten rows and then clamp to the ends. From index 4, PageUp gives
                    // -6, which becomes 0. In a 100-row list, index 95 plus PageDown gives 105,
                    // which becomes 99.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex > 0) { }
                    else { GlobalClass.SetRowIndex = 0; }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvBatchinfo.Rows.Count) { GlobalClass.SetRowIndex = DgvBatchinfo.Rows.Count - 1; }
                }
                // Enter only captures the trimmed box text as the prefix. Every other key
                // re-selects the row at the index and reloads batchidGlobal and SysprdL from it.
                if (e.KeyCode == Keys.Enter)
                {
                    gbstr = txtBarcode.Text.Trim();
                }
                else if (DgvBatchinfo.Rows.Count > 0)
                {
                    DgvBatchinfo.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatchinfo.CurrentCell = DgvBatchinfo.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                    batchidGlobal = DgvBatchinfo.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                    SysprdL = DgvBatchinfo.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Shows every batch whose bfn_sysid and bsysno are both nonzero, sorted by barcode, and
        /// clears the barcode box ready for typing.
        /// </summary>
        public void FetchBatch()
        {
            DataView dv1 = new DataView(GlobalDataTable.BatchInfoDt);
            dv1.RowFilter = "Convert([bfn_sysid],System.Int64)<>'0' and Convert([bsysno],System.Int64)<>'0'";
            dv1.Sort = "Barcode";
            DgvBatchinfo.DataSource = dv1;
            txtBarcode.Focus();
            txtBarcode.Text = "";
            // GlobalClass.PurRtnB is raised only for the duration of the shared showPrdTableBatch
            // call and then lowered again, so other callers of that routine see it false.
            GlobalClass.PurRtnB = true;
            GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatchinfo, PanelBatchInfo);
            GlobalClass.SetRowIndex = 0;
            GlobalClass.PurRtnB = false;
        }

        /// <summary>
        /// Handles keys in the return grid. A non-Enter key on the product-name cell opens the
        /// batch list and starts a barcode search from that key. Enter moves the cursor through the
        /// row's editable cells and on to the next row.
        /// </summary>
        private void DGV_PurRet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { }
            else
            {
                if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"])
                {
                    if (DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"].Selected)
                    {
                        // The grid is disabled while the batch panel is open. The panel takes the
                        // grid's full height and a third of its width.
                        DGV_PurRet.Enabled = false;
                        PanelBatchInfo.Visible = true;
                        DgvBatchinfo.Visible = true;
                        PanelBatchInfo.Height = DGV_PurRet.Height;
                        PanelBatchInfo.Width = DGV_PurRet.Width / 3;
                        FetchBatch();
                        DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"];
                        CIndex = DGV_PurRet.Columns["ColumnPrdName1"].Index;
                        GlobalClass.SetRowIndex = 0;
                        flag = 2;
                    }
                }
                // Unlike the barcode box, the prefix restarts from the single key just pressed, so
                // it is at most one character long here.
                gbstr = "";
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == 8 && gbstr.Length > 1) gbstr = gbstr.Substring(0, gbstr.Length - 2);
                DataView dv1 = new DataView(GlobalDataTable.BatchInfoDt);
                dv1.RowFilter = "barcode like '" + gbstr.Replace("'", "''") + "%' and Convert([bfn_sysid],System.Int64)<>'0' and Convert([bsysno],System.Int64)<>'0'";
                dv1.Sort = "barcode";
                // With no match, the prefix becomes empty. The lines after this then select from
                // position 0 across the box's existing text.
                if (dv1.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    DgvBatchinfo.DataSource = dv1;
                    if (DgvBatchinfo.Rows.Count > 0)
                    {
                        GlobalClass.PurRtnB = true;
                        GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatchinfo, PanelBatchInfo);
                        GlobalClass.PurRtnB = false;
                    }
                    else
                    {
                        DgvBatchinfo.Visible = false;
                    }
                    txtBarcode.Text = gbstr;
                }
                txtBarcode.SelectionStart = gbstr.Length;
                txtBarcode.SelectionLength = txtBarcode.Text.Length - gbstr.Length;
            }
            if (e.KeyChar == 13)
            {
                // Enter on a blank product name ends entry. Turning off AllowUserToAddRows removes
                // the placeholder row; if real rows remain, the cursor goes to the last row's
                // total and focus moves to the save button.
                if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"])
                {
                    if (DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"].Value == null)
                    {
                        DGV_PurRet.AllowUserToAddRows = false;
                        if (DGV_PurRet.Rows.Count > 0)
                        {
                            RIndex = DGV_PurRet.Rows.Count - 1;
                            DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells["ColumnTotal1"];
                            CIndex = DGV_PurRet.Columns["ColumnTotal1"].Index;
                            DGV_PurRet.AllowUserToAddRows = false;
                            btnSavePR.Focus();
                            return;
                        }
                    }
                }
                int rCount;
                if (DGV_PurRet.Rows.Count > 0)
                {
                    if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnTotal1"])
                    {
                        // A row cannot be left from its total while the quantity is empty or zero,
                        // so the cursor is sent back to quantity.
                        if (DGV_PurRet.Rows[RIndex].Cells["ColumnQnty1"].Value == null || Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnQnty1"].Value) == 0)
                        {
                            DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells["ColumnQnty1"];
                            CIndex = DGV_PurRet.Columns["ColumnQnty1"].Index;
                            return;
                        }
                        else if (DGV_PurRet.Rows[RIndex].Cells["ColumnQnty1"].Value != null)
                        {
                            if (DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"].Value != null)
                            {
                                // On the last row, re-enabling AllowUserToAddRows adds a
                                // placeholder so that RIndex + 1 exists when the cursor moves
                                // down.
                                if (DGV_PurRet.CurrentCell.RowIndex == DGV_PurRet.Rows.Count - 1)
                                    DGV_PurRet.AllowUserToAddRows = true;
                                rCount = DGV_PurRet.Rows.Count;
                                RIndex++;
                                DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"];
                                CIndex = DGV_PurRet.Columns["ColumnPrdName1"].Index;
                                DGV_PurRet.Focus();
                                return;
                            }
                        }
                    }
                    // Sitting on the total column in any other case also wraps the cursor to the
                    // next row's product name.
                    if (DGV_PurRet.Columns["ColumnTotal1"].Index == CIndex)
                    {
                        RIndex++;
                        CIndex = DGV_PurRet.Columns["ColumnPrdName1"].Index;
                    }
                    else
                    {
                        // A positive discount percent skips ahead to the special discount column
                        // when it is visible, otherwise to the total. Tax type always jumps to the
                        // total.
                        if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnDiscp1"] && Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnDiscp1"].Value) > 0)
                        {
                            if (DGV_PurRet.Rows[RIndex].Cells["ColumnSDisc1"].Visible)
                            { CIndex = DGV_PurRet.Columns["ColumnSDisc1"].Index; }
                            else
                            { CIndex = DGV_PurRet.Columns["ColumnTotal1"].Index; }
                        }
                        else if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnTaxType1"])
                        {
                            CIndex = DGV_PurRet.Columns["ColumnTotal1"].Index;
                        }
                        else
                        {
                            CIndex++;
                        }
                        // Hidden columns are stepped over, so the cursor only ever lands on a
                        // visible cell.
                        while (!DGV_PurRet.Rows[RIndex].Cells[CIndex].Visible) { CIndex++; }
                    }
                    DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells[CIndex];
                }
                else
                { btnSavePR.Focus(); }
            }
        }
    }
}
