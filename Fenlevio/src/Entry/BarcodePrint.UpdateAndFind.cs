/*
 * Turns each row of the purchase grid into an encoded text command and writes these into the
 * shared str array, and handles the Cancel, Find and invoice double-click actions. UpdtD writes
 * two kinds of command. Rows that already have a saved id and match this machine's log get an
 * update line starting "MBIU~", and rows with no saved id get an insert line starting "MBI~". The
 * button handlers share dtBarcode, a backup text file named from the branch and accounting year,
 * and the sysnoGlobal/sysnoGlobal1 fields. They switch between the find panel and the entry
 * panels, and VisibleBtn must run after PanelFind.Visible is set, because it reads that flag to
 * decide which buttons to show.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Walks DGV_Purchase from top to bottom and fills this.str from slot 0 onward; str must
        /// already have enough slots, because the method never resizes it. A grid row can produce
        /// no line, one or more update lines (one per matching log row), and at most one insert
        /// line. Sysno is written only into update lines.
        /// </summary>
        private void UpdtD(int Sysno, string currDt, string invdt)
        {
            // Numbers only the rows whose quantity plus free quantity is above zero, and is
            // written as slno, so a zero row repeats the previous number. For example, rows with
            // quantities 5, 0 (free 0) and 2 get slno 1, 1 and 2.
            int lineNo = 0;
            int rowIndex;
            int rowCount = this.DGV_Purchase.Rows.Count;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // Index of the next free slot in str. It moves once per line written, not once per
                // grid row, so it can drift ahead of rowIndex or fall behind it.
                int lineIndex = 0;
                rowIndex = 0;
                while (rowIndex < this.DGV_Purchase.Rows.Count)
                {
                    // Text cells are passed through GlobalClass.ReplaceText before they are placed
                    // inside the quoted value strings below.
                    string size = "";
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSize"].Value != null)
                    {
                        size = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSize"].Value.ToString());
                    }
                    int sqPer = 0;
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnNB"].Value != null)
                    {
                        // Goes through Convert.ToInt32 on the cell text, so a non-numeric entry
                        // throws a FormatException and stops the whole loop.
                        sqPer = Convert.ToInt32(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnNB"].Value.ToString());
                    }
                    string remarks = "";
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnMark"].Value != null)
                    {
                        remarks = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnMark"].Value.ToString());
                    }
                    string expiry = "";
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnExDt"].Value != null)
                    {
                        expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnExDt"].Value.ToString());
                    }
                    DataView expiryView = null;
                    DataRow[] logRows = null;
                    string billNo = "";
                    if (this.txtBillNo.Text != "")
                    {
                        billNo = this.txtBillNo.Text;
                    }
                    string taxColumn = "othtax";
                    // Unlike the other cells, this one is read without a null check, so it must
                    // hold a value. A "1" sends the tax amount to the column saltax, and anything
                    // else sends it to othtax.
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                    {
                        taxColumn = "saltax";
                    }
                    string batchNo = "";
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnType"].Value != null)
                    {
                        batchNo = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnType"].Value.ToString());
                    }
                    string unitId = "0";
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColUnit"].Value != null)
                    {
                        unitId = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIndex].Cells["ColUnit"].Value.ToString());
                    }
                    decimal purchaseRate = new decimal(0);
                    if (!this.DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Value) == 0)
                    {
                        purchaseRate = new decimal(0);
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Value) != 0)
                    {
                        purchaseRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Value);
                    }
                    decimal mrp = new decimal(0);
                    if (!this.DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Value) == 0)
                    {
                        mrp = new decimal(0);
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Value) != 0)
                    {
                        mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Value);
                    }
                    decimal retailRate = new decimal(0);
                    if (!this.DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Value) == 0)
                    {
                        retailRate = new decimal(0);
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Value) != 0)
                    {
                        retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Value);
                    }
                    // A zero stock-rate cell, visible or hidden, falls back to the purchase rate
                    // for the stored stkrate, while enteredStockRate keeps the raw 0. For example,
                    // prate 12.50 with a blank stock cell gives stkrate='12.50' in the value list
                    // but 0 in the trailing rate fields of the line.
                    decimal enteredStockRate = new decimal(0);
                    decimal stockRate = new decimal(0);
                    if (!this.DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value) == 0)
                    {
                        stockRate = purchaseRate;
                        enteredStockRate = new decimal(0);
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value) == 0)
                    {
                        stockRate = purchaseRate;
                        enteredStockRate = new decimal(0);
                    }
                    else
                    {
                        stockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value);
                        enteredStockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value);
                    }
                    // Same fallback as the stock rate: a zero transfer rate takes the purchase
                    // rate.
                    decimal transferRate = new decimal(0);
                    if (!this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Value) == 0)
                    {
                        transferRate = purchaseRate;
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Value) == 0)
                    {
                        transferRate = purchaseRate;
                    }
                    else
                    {
                        transferRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Value);
                    }
                    // Rate1 also falls back to the purchase rate when the cell is zero.
                    decimal rate1 = new decimal(0);
                    if (!this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Value) == 0)
                    {
                        rate1 = purchaseRate;
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Value) == 0)
                    {
                        rate1 = purchaseRate;
                    }
                    else
                    {
                        rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Value);
                    }
                    // Rate2 follows the same zero-to-purchase-rate fallback.
                    decimal rate2 = new decimal(0);
                    if (!this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Value) == 0)
                    {
                        rate2 = purchaseRate;
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Value) == 0)
                    {
                        rate2 = purchaseRate;
                    }
                    else
                    {
                        rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Value);
                    }
                    int saleType = 0;
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value != null)
                    {
                        saleType = Convert.ToInt32(this.DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value);
                    }
                    decimal discPercent = new decimal(0);
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscp"].Value != null)
                    {
                        discPercent = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscp"].Value);
                    }
                    decimal discAmount = new decimal(0);
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscAmt"].Value != null)
                    {
                        discAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal quantity = new decimal(0);
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnQnty"].Value != null)
                    {
                        quantity = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnQnty"].Value);
                    }
                    decimal freeQty = new decimal(0);
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnFree"].Value != null)
                    {
                        freeQty = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnFree"].Value);
                    }
                    decimal total = new decimal(0);
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value != null)
                    {
                        total = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                    }
                    decimal rateQty = new decimal(0);
                    // Gross value before discount or free goods, for example 12.50 × 4 = 50.00. It
                    // is stored as rq.
                    rateQty = purchaseRate * quantity;
                    int taxId = 0;
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxid"].Value != null)
                    {
                        taxId = Convert.ToInt32(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxAmount = new decimal(0);
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxAmt"].Value);
                    }
                    string batchId = "";
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnBatchId"].Value != null)
                    {
                        batchId = this.DGV_Purchase.Rows[rowIndex].Cells["ColumnBatchId"].Value.ToString();
                    }
                    int productSysno = 0;
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSysprd"].Value != null)
                    {
                        productSysno = Convert.ToInt32(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSysprd"].Value);
                    }
                    int itemId = 0;
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnId"].Value != null)
                    {
                        itemId = Convert.ToInt32(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnId"].Value);
                    }
                    int parentSysno = 0;
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColPSys"].Value != null)
                    {
                        parentSysno = Convert.ToInt32(this.DGV_Purchase.Rows[rowIndex].Cells["ColPSys"].Value);
                    }
                    int serialNo = 0;
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSlNo"].Value != null)
                    {
                        serialNo = Convert.ToInt32(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSlNo"].Value);
                    }
                    string rowSysno = "0";
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value != null)
                    {
                        rowSysno = this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value.ToString();
                    }
                    decimal saleDisc = new decimal(0);
                    if (this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSDisc"].Value != null)
                    {
                        saleDisc = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIndex].Cells["ColumnSDisc"].Value);
                    }
                    // Only rows with something to stock advance the slno counter.
                    if (quantity + freeQty > new decimal(0))
                    {
                        lineNo++;
                    }
                    string values = "";
                    // Rebuilt for every row from the project settings table. A non-empty view
                    // means expiry is enabled, and then the expiry cell is written to expmnth
                    // instead of the size cell.
                    expiryView = new DataView(GlobalDataTable.PrjSetDt);
                    expiryView.RowFilter = "sname ='AllowExpiry' and active='1'";


                    // Log rows for this machine only, matched by the MAC address string.
                    logRows = this.dtLog.Select("machid = '" + GlobalClass.GetMACAddress() + "'");
                    foreach (DataRow dataRow in logRows)
                    {
                        // The serial is wrapped in single quotes before the search, so serial 3
                        // looks for "'3'" and does not match the "13" inside "'13'".
                        if (dataRow["Slnos"].ToString().IndexOf("'" + serialNo + "'") != -1)
                        {
                            // A row without a saved sysno is never updated, even when its serial
                            // is logged; the insert branch below handles it.
                            if (rowSysno == "" || rowSysno == "0")
                            {
                                continue;
                            }
                            if (expiryView.Count <= 0)
                            {
                                // Builds a col='value' assignment list. The tax column name comes
                                // from taxColumn, and numbers are turned into text through their
                                // default ToString.
                                object[] updateParts = new object[] { "stype='", saleType, "',slno='", lineNo, "',qty='", quantity, "',free='", freeQty, "',retrate='", retailRate, "',prate='", purchaseRate, "',stkrate='", stockRate, "',trnrate='", transferRate, "',mrp='", mrp, "',disper='", discPercent, "',rq='", rateQty, "',disamnt='", discAmount, "',amt='", total, "',taxid='", taxId, "',fn_sysid='", parentSysno, "',", taxColumn, "='", taxAmount, "',expmnth='", size, "',remarks='", remarks, "',sqper='", sqPer, "',rate1='", rate1, "',rate2='", rate2, "',UnitId='", unitId, "'" };
                                values = string.Concat(updateParts);
                            }
                            else
                            {
                                // Identical to the list above except that expmnth takes the expiry
                                // cell rather than the size cell.
                                object[] updateExpiryParts = new object[] { "stype='", saleType, "',slno='", lineNo, "',qty='", quantity, "',free='", freeQty, "',retrate='", retailRate, "',prate='", purchaseRate, "',stkrate='", stockRate, "',trnrate='", transferRate, "',mrp='", mrp, "',disper='", discPercent, "',rq='", rateQty, "',disamnt='", discAmount, "',amt='", total, "',taxid='", taxId, "',fn_sysid='", parentSysno, "',", taxColumn, "='", taxAmount, "',expmnth='", expiry, "',remarks='", remarks, "',sqper='", sqPer, "',rate1='", rate1, "',rate2='", rate2, "',UnitId='", unitId, "'" };
                                values = string.Concat(updateExpiryParts);
                            }
                            // lines is the same array object as this.str, so writing through it
                            // fills the shared buffer.
                            string[] lines = this.str;
                            int lineSlot = lineIndex;
                            // Layout:
                            // MBIU~product~assignments|qty|batchId~Sysno,itemId~batchNo~mrp~prate~retrate~enteredStockRate~trnrate,size,sqper,saleDisc,rate1,rate2,unit,expiry~qty+free.
                            // The last field adds the free quantity, so qty 4 with free 1 ends in
                            // "~5".
                            object[] lineParts = new object[] { "MBIU~", productSysno, "~", values, "|", quantity, "|", batchId, "~", Sysno, ",", itemId, "~", batchNo, "~", mrp, "~", purchaseRate, "~", retailRate, "~", enteredStockRate, "~", transferRate, ",", size, ",", sqPer, ",", saleDisc, ",", rate1, ",", rate2, ",", unitId, ",", expiry, "~", quantity + freeQty };
                            lines[lineSlot] = string.Concat(lineParts);
                            lineIndex++;
                        }
                    }
                    // An empty or "0" sysno marks a grid row that has not been saved yet, and it
                    // gets an insert line.
                    if (rowSysno == "" || rowSysno == "0")
                    {
                        // The 25 names here line up one to one with the 25 quoted values built
                        // below. Adding or moving a column needs the matching value at the same
                        // position in both value arrays.
                        string columns = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxColumn + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,UnitId";
                        if (expiryView.Count <= 0)
                        {
                            // Adds the current user and branch ids, which the update list does not
                            // carry.
                            object[] insertParts = new object[] { "'", batchNo, "','", quantity, "','", freeQty, "','", retailRate, "','", purchaseRate, "','", stockRate, "','", transferRate, "','", mrp, "','", discPercent, "','", rateQty, "','", discAmount, "','", total, "','", saleType, "','", taxId, "','", parentSysno, "','", taxAmount, "','", GlobalClass.GlobalUserID, "','", GlobalClass.GlobalBrID, "','", lineNo, "','", size, "','", remarks, "','", sqPer, "','", rate1, "','", rate2, "','", unitId, "'" };
                            values = string.Concat(insertParts);
                        }
                        else
                        {
                            // As above, but the expiry cell fills the expmnth position.
                            object[] insertExpiryParts = new object[] { "'", batchNo, "','", quantity, "','", freeQty, "','", retailRate, "','", purchaseRate, "','", stockRate, "','", transferRate, "','", mrp, "','", discPercent, "','", rateQty, "','", discAmount, "','", total, "','", saleType, "','", taxId, "','", parentSysno, "','", taxAmount, "','", GlobalClass.GlobalUserID, "','", GlobalClass.GlobalBrID, "','", lineNo, "','", expiry, "','", remarks, "','", sqPer, "','", rate1, "','", rate2, "','", unitId, "'" };
                            values = string.Concat(insertExpiryParts);
                        }
                        string[] newLines = this.str;
                        int newLineSlot = lineIndex;
                        // Insert layout: MBI~column list~quoted
                        // values~product~batchNo~rates…~qty+free. Unlike the update line, it
                        // carries no Sysno or item id.
                        object[] newLineParts = new object[] { "MBI~", columns, "~", values, "~", productSysno, "~", batchNo, "~", mrp, "~", purchaseRate, "~", retailRate, "~", enteredStockRate, "~", transferRate, ",", size, ",", sqPer, ",", saleDisc, ",", rate1, ",", rate2, ",", unitId, ",", expiry, "~", quantity + freeQty };
                        newLines[newLineSlot] = string.Concat(newLineParts);
                        lineIndex++;
                    }
                    rowIndex++;
                }
            }
        }

        /// <summary>
        /// After a Yes answer, drops the pending barcode rows and deletes the branch-and-year
        /// backup file; File.Delete raises no error when that file does not exist. The form is then
        /// reset through Clear.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.dtBarcode.Rows.Clear();
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Barcd".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                this.Clear();
            }
        }

        /// <summary>
        /// Pending barcode rows are either saved through the Save-New handler or discarded together
        /// with their backup file. Either way the search then runs, and the panels switch only when
        /// Display returns true.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            if (this.dtBarcode.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.BtnSaveNew_Click(sender, e);
                }
                else
                {
                    this.dtBarcode.Rows.Clear();
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Barcd".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                }
            }
            // The search text is trimmed before it is passed to Display.
            if (this.Display(this.txtFind.Text.Trim()))
            {
                this.panelTop.Visible = false;
                this.panelGrd.Visible = false;
                this.PanelParty.Visible = false;
                this.PanelFind.Dock = DockStyle.Fill;
                this.PanelFind.Visible = true;
                // Must follow PanelFind.Visible = true, because VisibleBtn reads that flag and
                // hides the action buttons while the find panel is showing.
                this.VisibleBtn();
                this.sysnoGlobal1 = "";
            }
        }

        /// <summary>
        /// The four action buttons are shown only while PanelFind is hidden and hidden while it
        /// shows, so callers set the panel first.
        /// </summary>
        private void VisibleBtn()
        {
            if (!this.PanelFind.Visible)
            {
                this.BtnFind.Visible = true;
                this.BtnSaveNew.Visible = true;
                this.BtnSavePrint.Visible = true;
                this.Btn_Cancel.Visible = true;
                return;
            }
            this.BtnFind.Visible = false;
            this.BtnSaveNew.Visible = false;
            this.BtnSavePrint.Visible = false;
            this.Btn_Cancel.Visible = false;
        }

        /// <summary>
        /// Loads the double-clicked invoice into the entry screen and swaps back from the find
        /// panel. Any exception is shown in an error message box instead of escaping the event.
        /// </summary>
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                // Header clicks report a row index of -1 and are ignored.
                if (rowIndex < 0)
                {
                    return;
                }
                // Keeps the chosen invoice id on the form and passes it, with the branch id, to
                // disp_Purchase.
                this.sysnoGlobal = Convert.ToInt32(this.DGV_Invoice.Rows[rowIndex].Cells["Sysno"].Value);
                this.disp_Purchase(GlobalClass.GlobalBrID, this.sysnoGlobal);
                this.PanelFind.Visible = false;
                this.panelTop.Visible = true;
                this.panelGrd.Visible = true;
                // Called after PanelFind is hidden, so the action buttons come back.
                this.VisibleBtn();
                this.txtReceDt.Focus();
                this.sysnoGlobal1 = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
