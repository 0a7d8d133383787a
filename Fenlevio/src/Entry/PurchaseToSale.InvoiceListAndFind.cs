/*
 * Lets the user open a purchase invoice from the find list and shows it for editing.
 * Double-clicking a row, or pressing Enter in the list, loads the invoice by its Sysno through
 * DispSinglePurInv, hides the find panel and shows the entry panels. When
 * GlobalClass.PurchaseSchemDisc is set, the line discounts and totals are worked out again first.
 * UserSecurity uses the user's Usrmenu limits to decide whether the invoice can still be changed,
 * and it reads the list row stored in CurRowIndex. Keystrokes in the find box go to shared
 * GlobalClass helpers that act on DGV_Invoice.
 */
namespace Fenlevio.Entry {
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PurchaseToSale : Form {
        /// <summary>
        /// Works out each purchase row again: the discount amount is quantity times ColumnDiscp,
        /// and the tax rate is then applied to what is left. For example, rate 100, quantity 2,
        /// ColumnDiscp 5 and ColTxRt 0.05 give a discount of 10, a taxable value of 190 and a total
        /// of 199.5. A null cell counts as 0, but text that is not a number throws.
        /// </summary>
        private void TotalColumnsValue() {
            for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++) {
                Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                double discAmt = Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = discAmt;
                Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColTxRt"].Value);
                double taxableValue = (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) * Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value)) - discAmt;
                // The ColumnDiscAmt cell read here was just set to discAmt. ColTxRt multiplies the
                // taxable value as it stands, so the cell is used as a fraction.
                double lineTotal = taxableValue + ((((Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) * Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value)) - Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value)) * Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColTxRt"].Value)));
                this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = lineTotal;
            }
        }

        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A row index of -1 means the header was double-clicked, so nothing is loaded.
            if (e.RowIndex != -1) {
                // CurRowIndex is kept here so that UserSecurity can later read this row's RowSlno.
                this.CurRowIndex = e.RowIndex;
                this.sysnoGlobal = Convert.ToInt32(this.DGV_Invoice.Rows[this.CurRowIndex].Cells["Sysno"].Value);
                this.DispSinglePurInv(this.sysnoGlobal);
                if (GlobalClass.PurchaseSchemDisc) {
                    // Without the scheme-discount setting, ColumnTotal keeps the values that
                    // DispSinglePurInv loaded.
                    this.TotalColumnsValue();
                }
                this.PanelFind.Visible = false;
                this.panelTop.Visible = true;
                this.panelGrd.Visible = true;
                this.VisibleBtn();
                this.txtDueDt.Focus();
                this.sysnoGlobal1 = "";
                this.BtnVisible();
                decimal linesTotal = new decimal(0);
                // The line totals are added up in decimal and then stored in the double-valued
                // subtotal box.
                for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++) {
                    linesTotal += Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                }
                this.txtsubtotal.Value = Convert.ToDouble(linesTotal);
                // Adjustment equals invoice total minus subtotal minus debit plus credit. For
                // example, a total of 1000, subtotal 980, debit 5 and credit 0 give 15.
                this.txtAdjustment.Text = (((Convert.ToDecimal(this.txttot.Value) - Convert.ToDecimal(this.txtsubtotal.Value)) - Convert.ToDecimal(this.txtDrAmt.Value)) + Convert.ToDecimal(this.txtCrAmt.Value)).ToString();
                this.panel_InTaxGrid.Visible = true;
            }
        }

        /// <summary>
        /// Locks the form when the invoice is older than the user's day limit, or when its list
        /// position is past the user's voucher limit.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate) {
            int allowedRows = 0;
            int allowedDays = 0;
            int rowSlno = 0;
            DataTable table = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            adapter.Fill(table);
            // If no matching Usrmenu row is found, both limits stay 0. Then any invoice older than
            // a day, or with RowSlno above 0, gets locked.
            if (table.Rows.Count > 0) {
                allowedRows = Convert.ToInt32(table.Rows[0]["NoVoch"].ToString());
                allowedDays = Convert.ToInt32(table.Rows[0]["NoDays"].ToString());
            }
            DateTime time = InvoiceDate;
            DateTime time2 = CurrentDate;
            // TimeSpan.Days counts whole days only, so an invoice 7 days and 20 hours old gives 7.
            TimeSpan span = time2.Subtract(time);
            if (this.DGV_Invoice.Rows.Count > 0) {
                // This reads the row at CurRowIndex, not the current row, so CurRowIndex must
                // already point to the invoice shown.
                rowSlno = Convert.ToInt32(this.DGV_Invoice.Rows[this.CurRowIndex].Cells["RowSlno"].Value);
            }
            // Both limits are strict, so an invoice exactly NoDays old, or at exactly NoVoch, can
            // still be edited.
            if ((span.Days > allowedDays) || (rowSlno > allowedRows)) {
                this.panelTop.Enabled = false;
                this.panelEx1.Enabled = false;
                this.DGV_Purchase.ReadOnly = true;
                this.BtnSaveNew.Visible = false;
                this.AllowModify = false;
                this.btn_Print.ForeColor = Color.Red;
            } else {
                this.panelTop.Enabled = true;
                this.panelEx1.Enabled = true;
                this.DGV_Purchase.ReadOnly = false;
                this.BtnSaveNew.Visible = true;
                this.AllowModify = true;
                this.btn_Print.ForeColor = Color.Black;
            }
        }

        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e) {
            this.ClgFindGrd();
            this.BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e) {
            GlobalClass.LockCharacter(e);
            // LockCharacter runs first, and then the key is handled as part of the find search.
            GlobalClass.Find_TxtBox_Keypress(sender, e, this.DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e) {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, this.txtFind, this.DGV_Invoice);
        }

        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e) {
            GlobalClass.Find_GridView_KeyDown(sender, e, this.txtFind, this.DGV_Invoice);
            // The Enter key does the same as a double-click, except that it leaves CurRowIndex,
            // the subtotal, the adjustment and the tax grid as they were.
            if ((e.KeyCode == Keys.Return) && (this.DGV_Invoice.CurrentRow != null)) {
                this.sysnoGlobal = Convert.ToInt32(this.DGV_Invoice.CurrentRow.Cells["Sysno"].Value);
                this.DispSinglePurInv(this.sysnoGlobal);
                if (GlobalClass.PurchaseSchemDisc) {
                    this.TotalColumnsValue();
                }
                this.PanelFind.Visible = false;
                this.panelTop.Visible = true;
                this.panelGrd.Visible = true;
                this.VisibleBtn();
                this.txtDueDt.Focus();
                this.sysnoGlobal1 = "";
                this.BtnVisible();
            }
        }

        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (this.DGV_Purchase.Rows.Count > 0) {
                DataGridViewCell currentCell = this.DGV_Purchase.CurrentCell;
                DataGridViewCell cell2 = this.DGV_Purchase.CurrentRow.Cells["ColumnTotal"];
                // The references are compared, so the row and column are saved only when the
                // current cell is that row's ColumnTotal cell.
                if (ReferenceEquals(currentCell, cell2)) {
                    this.CIndex = e.ColumnIndex;
                    this.RIndex = e.RowIndex;
                }
            }
        }
    }
}
