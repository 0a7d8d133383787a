/*
 * Compares the current sale lines in dtSales with a snapshot read back from a Pos2Log backup file,
 * and builds a text record of added, deleted and edited lines in dtLog. It also handles editing,
 * colouring and row clicks on the invoice and batch grids of the point-of-sale form. The backup
 * files are named from a Pos2 or Pos2Log prefix plus branch id, accounting year and sale type.
 * FindSalesData and DisplayBillPrint delete both files whenever they discard the unsaved lines in
 * dtSales. The find view is reloaded through FindSalesData from the date boxes and the refresh
 * menu, and the sort menu rebinds the same SalesFind table. Printing and emailing pass their
 * options to btn_Print_Click and SbillPrint through fields of GlobalClass and of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Builds the change record for one machine in the LogRmk column of dtLog as segments
        /// ending in " ^ ", and records in Slnos the SlNo1 values of edited lines. Nothing happens
        /// when the Pos2Log file is absent. When no change is found, dtLog is emptied at the end so
        /// no blank log row remains.
        /// </summary>
        public void LogReportTran()
        {
            // The path is built the same way as in FindSalesData and DisplayBillPrint, so all
            // three refer to the same file for a given branch, year and sale type.
            var xmlTransactLogPath = GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            if (!File.Exists(xmlTransactLogPath))
            {
            }
            else
            {
                // The log file is read into dtLSales with "~" as the field separator, so dtLSales
                // holds the lines as they stood when the snapshot was written.
                dtLSales = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()),"~", dtLSales);

                // Day and month are not zero-padded, so the fifth day of the third month is
                // written as 5/3 followed by the year.
                var s = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                var macAddr = GlobalClass.GetMACAddress();

                // Log rows are matched to this machine by MAC address, and rrr[0] is the row that
                // every segment below is appended to.
                var rrr = dtLog.Select("machid = '" + macAddr + "'");
                // Rows marked MBIU in both tables are the lines already saved. MBI rows with a
                // sale type are the lines added in this session.
                var rowsInserted = dtSales.Select("M = 'MBIU'");
                var rowsInsertedlog = dtLSales.Select("M = 'MBIU'");
                var rowsNew = dtSales.Select("M = 'MBI' and vctype <> ''");

                // With an empty log, a new row is created for this branch, user, machine, sale
                // type and form caption. rrr is then selected again so it points at that row.
                if (dtLog.Rows.Count == 0)
                {
                    var lrow = dtLog.NewRow();
                    lrow["brnid"] = GlobalClass.GlobalBrID.ToString();
                    lrow["usrid"] = GlobalClass.GlobalUserID.ToString();
                    lrow["machid"] = macAddr;
                    lrow["vctype"] = SaleTypeV;
                    lrow["frmName"] = Text;
                    lrow["LogRmk"] = "";
                    lrow["LogDt"] = s;
                    dtLog.Rows.Add(lrow);
                    rrr = dtLog.Select("machid = '" + macAddr + "'");
                }

                foreach (var row in rowsNew)
                {
                    // An MBI line with an empty or zero sysno has no saved counterpart, so it is
                    // logged as added, and brnid supplies the name in the logged text.
                    if (row["sysno"].ToString() == ""
                        || row["sysno"].ToString() == 0.ToString())
                    {
                        rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Item Added. Item Name :" + row["brnid"] + ",Qnty :" +
                                           row["invform"] + ",Amount :" + row["invamt"] + " ^ ";
                    }
                }
                // v walks dtLSales in step with the saved lines of dtSales, so the two are paired
                // by position, not by key. c is set to 1 when any segment is written for the
                // current pair.
                var v = 0;
                var c = 0;
                foreach (var row in rowsInserted)
                {

                    // Only lines with a nonzero sysno take part in the pairing, and v moves on
                    // only for these lines.
                    if (row["sysno"].ToString() != "" && row["sysno"].ToString() != 0.ToString())
                    {
                        c = 0;
                        // A quantity that became "0" is logged as a deletion with the old values.
                        // Otherwise a quantity change is logged only when vctype is unchanged,
                        // because a vctype change is reported by the next check.
                        if (rowsInsertedlog[v]["invform"].ToString() != row["invform"].ToString())
                        {
                            if (row["invform"].ToString() == 0.ToString())
                            {
                                rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Item Deleted. " + rowsInsertedlog[v]["brnid"] +
                                                   ",Qnty :" + rowsInsertedlog[v]["invform"] + ",Amount :" +
                                                   rowsInsertedlog[v]["invamt"] + " ^ ";
                                c = 1;
                            }
                            else
                            {
                                if (rowsInsertedlog[v]["vctype"].ToString() == row["vctype"].ToString() &&
                                    rowsInsertedlog[v]["invform"].ToString() != row["invform"].ToString())
                                {
                                    rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Qnty changed. of:" + rowsInsertedlog[v]["brnid"] +
                                                       ", From Qnty :" + rowsInsertedlog[v]["invform"] + ",Amount :" +
                                                       rowsInsertedlog[v]["invamt"] + ", To Qnty :" + row["invform"] +
                                                       ",Amount :" + row["invamt"] + " ^ ";
                                    c = 1;
                                }
                            }
                        }

                        // When vctype differs, an unchanged Usrid gives a batch change. A
                        // different Usrid gives a product change with the old and new quantity and
                        // amount.
                        if (rowsInsertedlog[v]["vctype"].ToString() != row["vctype"].ToString())
                        {
                            if (rowsInsertedlog[v]["Usrid"].ToString() == row["Usrid"].ToString())
                            {
                                rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Batch changed.  ^ ";
                                c = 1;
                            }
                            else
                            {
                                rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Product changed.From :" +
                                                   rowsInsertedlog[v]["brnid"] + ",Qnty :" + rowsInsertedlog[v]["invform"] +
                                                   ",Amount :" + rowsInsertedlog[v]["invamt"] + " To :" + row["brnid"] +
                                                   ",Qnty :" + row["invform"] + ",Amount :" + row["invamt"] + " ^ ";
                                c = 1;
                            }
                        }

                        // Each check below compares one column of the old and new line as text and
                        // adds its own labelled segment, so one line can produce several segments.
                        if (rowsInsertedlog[v]["fn_sysid"].ToString() != row["fn_sysid"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Rate changed. of :" + rowsInsertedlog[v]["brnid"] +
                                               ", From :" + rowsInsertedlog[v]["fn_sysid"] + " To :" + row["brnid"] +
                                               "," + row["fn_sysid"] + " ^ ";
                            c = 1;
                        }

                        if (rowsInsertedlog[v]["acyear"].ToString() != row["acyear"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Unit changed. of :" + rowsInsertedlog[v]["brnid"] +
                                               ", From :" + rowsInsertedlog[v]["acyear"] + " To :" + row["brnid"] + "," +
                                               row["acyear"] + " ^ ";
                            c = 1;
                        }

                        if (rowsInsertedlog[v]["town"].ToString() != row["town"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "MRP changed. of :" + rowsInsertedlog[v]["brnid"] +
                                               ", From :" + rowsInsertedlog[v]["town"] + " To :" + row["brnid"] + "," +
                                               row["town"] + " ^ ";
                            c = 1;
                        }

                        if (rowsInsertedlog[v]["discper"].ToString() != row["discper"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + " of:" + rowsInsertedlog[v]["brnid"] +
                                               ", Discount changed.From :" + rowsInsertedlog[v]["discper"] + " To :" +
                                               row["brnid"] + "," + row["discper"] + " ^ ";
                            c = 1;
                        }

                        if (rowsInsertedlog[v]["SDisc"].ToString() != row["SDisc"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + " of:" + rowsInsertedlog[v]["brnid"] +
                                               ", Spl Discount changed.From :" + rowsInsertedlog[v]["SDisc"] + " To :" +
                                               row["SDisc"] + " ^ ";
                            c = 1;
                        }

                        if (rowsInsertedlog[v]["cacr"].ToString() != row["cacr"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + " of:" + rowsInsertedlog[v]["brnid"] +
                                               ", Free changed.From :" + rowsInsertedlog[v]["cacr"] + " To :" +
                                               row["brnid"] + "," + row["cacr"] + " ^ ";
                            c = 1;
                        }

                        // crid is shown as a label: 1 gives Sales and 8 gives Sales Return, and
                        // any other code leaves the label empty.
                        if (rowsInsertedlog[v]["crid"].ToString() != row["crid"].ToString())
                        {
                            var oc = "";
                            var nc = "";
                            if (rowsInsertedlog[v]["crid"].ToString() == 1.ToString()) { oc = "Sales"; }
                            else
                                if (rowsInsertedlog[v]["crid"].ToString() == 8.ToString()) { oc = "Sales Return"; }
                            else
                                if (rowsInsertedlog[v]["crid"].ToString() == 1.ToString()) { oc = "Defective Return"; }

                            if (row["crid"].ToString() == 1.ToString()) { nc = "Sales"; }
                            else
                                if (row["crid"].ToString() == 8.ToString()) { nc = "Sales Return"; }
                            else
                                if (row["crid"].ToString() == 1.ToString()) { nc = "Defective Return"; }

                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Stype Changed.From :" + oc + " To :" + row["brnid"] +
                                               "," + nc + " ^ ";
                            c = 1;
                        }

                        if (rowsInsertedlog[v]["expmnth"].ToString() != row["expmnth"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Expiry changed.From :" + rowsInsertedlog[v]["expmnth"] +
                                               " To :" + row["brnid"] + "," + row["expmnth"] + " ^ ";
                            c = 1;
                        }

                        if (rowsInsertedlog[v]["taxdesc"].ToString() != row["taxdesc"].ToString())
                        {
                            rrr[0]["LogRmk"] = rrr[0]["LogRmk"] + "Tax changed.From :" + rowsInsertedlog[v]["taxdesc"] +
                                               " To :" + row["brnid"] + "," + row["taxdesc"] + " ^ ";
                            c = 1;
                        }

                        if (c == 1) { rrr[0]["Slnos"] = rrr[0]["Slnos"] + "'" + row["SlNo1"] + "'" + ","; }
                        v = v + 1;
                    }
                }
                // An empty LogRmk means nothing was added or changed, so clearing dtLog removes
                // the row created above.
                if (rrr[0]["LogRmk"].ToString() == "") { dtLog.Rows.Clear(); }
            }
        }

        /// <summary>
        /// Quantity and free entries are typed as whole.fraction. The quantity's whole part goes to
        /// ColCase and its fraction, scaled by GlobalClass.DecDvdr, goes to ColLoose.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // GlobalClass.ReplCharGrid is applied to the whole grid on every validation; the rest
            // of the method applies only when the current cell is the quantity or free column.
            GlobalClass.ReplCharGrid(DGVSaleInv);

            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
            {
                // Unit defaults to 1 when ColUnit is zero, so the free-quantity cap below uses 1
                // for lines without a unit.
                var qtyCount = 1.00;
                double qtyPerCase = 0;
                var unit = 1.00;
                double qtyLtr = 0;
                double rate = 0;
                var strQty = new decimal();
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                {
                    unit = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                {
                    qtyPerCase = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                {
                    qtyCount = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                {
                    rate = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
                }

                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                {
                    // The new text is tested before conversion. Empty or zero leaves strQty at 0,
                    // which sets both ColCase and ColLoose to zero. For example, with DecDvdr 100,
                    // typing 3.25 puts 3 in ColCase and 25 in ColLoose.
                    if (e.FormattedValue.ToString() != "" && Convert.ToDouble(e.FormattedValue) != 0)
                    {
                        strQty = Convert.ToDecimal(e.FormattedValue);
                        qtyLtr = Convert.ToDouble((strQty - Decimal.Truncate(strQty)) * GlobalClass.DecDvdr);
                    }

                    DGVSaleInv.CurrentRow.Cells["ColCase"].Value = Decimal.Truncate(strQty);
                    DGVSaleInv.CurrentRow.Cells["ColLoose"].Value = qtyLtr;
                    // TaxCalculation recalculates the row from the split values just written.
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                }

                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    // The free quantity is read from ColFree's Value and split into whole and
                    // loose parts the same way as the quantity.
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                    {
                        strQty = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColFree"].Value);
                        qtyLtr = Convert.ToDouble((strQty - Decimal.Truncate(strQty)) * GlobalClass.DecDvdr);
                    }

                    // A loose part at or above the unit is capped. With unit 12 and DecDvdr 100,
                    // free 2.15 gives loose 15, so the cell becomes 2.15 - 0.15 + 0.11 = 2.11 and
                    // qtyLtr becomes 11. With a unit of 1 or less, the fraction is dropped, so
                    // 2.15 becomes 2.
                    if (!(qtyLtr < unit))
                    {
                        if (unit > 1)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(strQty) - qtyLtr / Convert.ToDouble(GlobalClass.DecDvdr) + (unit - 1.00) / Convert.ToDouble(GlobalClass.DecDvdr);
                            qtyLtr = unit - 1.00;
                            qtyPerCase = Convert.ToDouble(strQty);
                        }
                        else
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(strQty) - qtyLtr / Convert.ToDouble(GlobalClass.DecDvdr);
                        }
                    }
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                }
            }
        }
        /// <summary>
        /// Clicking the rate or quantity header flips SetEnter; other headers leave it unchanged.
        /// </summary>
        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" ||
                DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty")
            {
                if (SetEnter) { SetEnter = false; } else { SetEnter = true; }
            }
        }
        /// <summary>
        /// Colours each row by its ColStype text. Value 1 uses the SaleGridColorR/G/B settings,
        /// each defaulting to 255, which gives white when none is set. Value 8 is pink and 11 is
        /// light goldenrod yellow. Rows with a null or other value keep the colour they already
        /// have. The settings must convert to integers from 0 to 255, or Convert.ToInt32 or
        /// Color.FromArgb throws.
        /// </summary>
        public static void SetGridColor(DataGridViewX dgv)
        {
            {
                for (var i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString()) //Sale
                        { dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorR", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorG", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorB", "255"))); }
                        else
                            if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 8.ToString()) //Sale Return
                        { dgv.Rows[i].DefaultCellStyle.BackColor = Color.Pink; }
                        else
                                if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 11.ToString())
                        { dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow; }
                    }
                }
            }
        }
        /// <summary>
        /// Runs after each row is painted, so the whole grid is recoloured and the totals
        /// recomputed once per painted row.
        /// </summary>
        private void DGVSaleInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetGridColor(DGVSaleInv);
            this.TaxCalcTot();
        }

        /// <summary>
        /// Copies the clicked batch row's ids, closing stock and product ids into form fields and
        /// labels. It then returns focus to the product box and records the row index in
        /// GlobalClass.SetRowIndex. Every cell read here must hold a value, since ToString is
        /// called on it directly.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            PanelStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvBatch.CurrentRow.Cells["LocSysprd"].Value.ToString();
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        /// <summary>
        /// The from-date button, the to-date button and Enter in the to-date box all clear both
        /// find tables before reloading, so results are not appended to the previous search.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling for the from-date box is passed to GlobalClass.navi together with the
            // to-date box.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtSrvInv.Rows.Clear();
                QblDs.Tables["SalesFind"].Rows.Clear();
                FindSalesData();
            }
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            // Search-box key handling is delegated to GlobalClass, with dgvsale as the grid to
            // search.
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, dgvsale);
        }
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvsale);
        }
        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DataSource is set to null before the new sorted view is bound. The display and
            // row-colour steps are then applied again, and TotAmtSum is recomputed from the grid.
            var dvFind = new DataView();
            dgvsale.DataSource = null;
            dvFind = new DataView(QblDs.Tables["SalesFind"]);
            // DwAD becomes 1 on the first sort, which is ascending by invdt1. After that, the
            // sorts toggle between descending and ascending.
            if (DwAD == 0) { DwAD = 1; dvFind.Sort = "invdt1 asc"; }
            else
            {
                DwAD = 0;
                dvFind.Sort = "invdt1 desc";
            }
            dgvsale.DataSource = dvFind;
            GlobalClass.showDgvSale(dgvsale, SaleTypeV, InvType);
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is hidden during the reload, and FindSalesData makes it visible again.
            dgvsale.Visible = false;
            dtSrvInv.Rows.Clear(); QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        /// <summary>
        /// Switches the form to the find view and reloads the sales list. TotAmtSum is zeroed
        /// first, so the value passed to FindGridRowColour at the end starts from zero. Any unsaved
        /// lines in dtSales are discarded together with both backup files; File.Delete raises no
        /// error when a file is already absent.
        /// </summary>
        private void FindSalesData()
        {
            TotAmtSum = 0;
            if (dtSales.Rows.Count > 0)
            {
                dtSales.Rows.Clear();
                var salesPath = GlobalClass.ActualPathForBackUpFile("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                File.Delete(salesPath);
                salesPath = GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                File.Delete(salesPath);
            }
            // Display fills the list from the search text, and its result decides whether column
            // headers are shown.
            var poMastEmpty = Display(txtfind.Text.Trim());
            if (poMastEmpty) { dgvsale.ColumnHeadersVisible = true; }
            else { dgvsale.ColumnHeadersVisible = false; }
            // The entry panels are hidden, the invoice grid is emptied and the find panel is
            // docked to fill the form. flag is reset to 0 before BtnVisible updates the buttons.
            PanelPrd.Visible = false; PanelParty.Visible = false;
            DGVSaleInv.Rows.Clear(); panelTop.Visible = false; panelInvMast.Visible = false;
            PanelFind.Dock = DockStyle.Fill; PanelFind.Visible = true; dgvsale.Visible = true; DGVSaleInv.Enabled = true;
            txtfind.Focus();
            flag = 0;
            BtnVisible();
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }
        /// <summary>
        /// Email requires a company address containing "gmail", and the check is case-sensitive.
        /// The export options are placed in GlobalClass fields and the print handler runs with
        /// them. They are reset afterwards, so later prints are not treated as exports.
        /// </summary>
        private void cmSendEmail_Click(object sender, EventArgs e)
        {
            if (!GlobalClass.GlobalCompEmail.Contains("gmail"))
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info");
            }
            else
            {
                GlobalClass.IsExport = true;
                btn_Print.Text = "&Print";
                GlobalClass.AttchFile = "SaleBill";
                GlobalClass.PrintName = "Sale Bill";
                btn_Print_Click(sender, e);
                GlobalClass.IsExport = false;
                GlobalClass.AttchFile = "";
                GlobalClass.PrintName = "";
            }
        }

        /// <summary>
        /// Prints the bill whose number is in txtBillNo. The number is read before any unsaved
        /// lines are handled, so clearing dtSales does not affect it. Unsaved lines are either
        /// saved through callBfrSave after a Yes, or discarded together with both backup files.
        /// </summary>
        private void DisplayBillPrint()
        {
            var billBfrPrint = txtBillNo.Text;
            if (dtSales.Rows.Count > 0)
            {
                if (SaveInvStatus)
                {
                    if (MessageBox.Show(" Do You Want to Save ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        callBfrSave();
                    }
                    else
                    {
                        dtSales.Rows.Clear();
                        var salesPath = GlobalClass.ActualPathForBackUpFile("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                        File.Delete(salesPath);
                        salesPath = GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                        File.Delete(salesPath);
                    }

                }
                else
                {
                    dtSales.Rows.Clear();
                    var salesPath = GlobalClass.ActualPathForBackUpFile("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                    File.Delete(salesPath);
                    salesPath = GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                    File.Delete(salesPath);
                }
            }
            if (billBfrPrint == "")
            {
                MessageBox.Show("Bill no not specified", "Message");
            }
            else
            {
                try
                {
                    DataRow[] result = null;

                    var ilRslt = 0;
                    // Active layout rows with slno 1 are counted in order. The one whose 1-based
                    // position matches the SetBilIModPos2 setting for this sale type is printed,
                    // and the setting defaults to 1. For example, with setting 2 and three
                    // matching rows, the second row's path is used.
                    result = GlobalDataTable.PrjSetDt.Select("slno='1'  and active='1'");
                    foreach (var r in result)
                    {
                        try
                        {
                            ilRslt = ilRslt + 1;
                            if (ilRslt.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos2" + SaleTypeV.ToString(), "1"))
                            {
                                // A nonzero locIdeGlobal1 is preferred and passed with false;
                                // otherwise a nonzero sysnoGlobal1 is passed with true. If neither
                                // is set, nothing prints.
                                if (locIdeGlobal1 != 0.ToString() && locIdeGlobal1 != "")
                                {
                                    QblDs.Tables["SaleBill"].Rows.Clear();
                                    SbillPrint(r["paths"].ToString().Trim(), locIdeGlobal1, false);
                                }
                                else if (sysnoGlobal1 != 0.ToString() && sysnoGlobal1 != "")
                                {
                                    QblDs.Tables["SaleBill"].Rows.Clear();
                                    SbillPrint(r["paths"].ToString().Trim(), sysnoGlobal1, true);
                                }
                                // The return ends the method after the chosen row, so the reset of
                                // both ids below runs only when no row matched or the outer block
                                // failed.
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error for one row is shown, and the loop moves on to the next
                            // row.
                            MessageBox.Show(ex.ToString(), "Message");
                        }

                    }
                }
                catch { }
                locIdeGlobal1 = ""; sysnoGlobal1 = "";
            }
        }
    }
}
