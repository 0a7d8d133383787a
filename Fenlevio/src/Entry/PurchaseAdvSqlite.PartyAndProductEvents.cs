/*
 * Event handlers for a purchase entry form that link a party list, a product grid and a size panel
 * to the main purchase grid DGV_Purchase. The party list DgvParty is bound to a view over the
 * cached GlobalDataTable.FMasterPurchase table and filtered as the party box is entered. A
 * double-click on a party copies that party's details into the header fields. Context menu items
 * re-tag the current purchase line with a type code and colour. The size panel's OK button copies
 * each size row into DGV_Purchase and leaves the cursor on the last line, recording it in CIndex
 * and RIndex.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Fills the party header from the double-clicked DgvParty row, then moves focus on to the
        /// bill number box.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, such as a null cell Value or no matching master row, ends the handler
            // silently in the empty catch. Fields already changed by then stay changed.
            try
            {
                // Runs only when the grid's current row is selected, so a double-click that leaves
                // the current row unselected does nothing.
                if (this.DgvParty.CurrentRow.Selected)
                {
                    int rowIndex = e.RowIndex;
                    // The name and id come from the row clicked, e.RowIndex.
                    this.txtPartyName.Text = this.DgvParty.Rows[rowIndex].Cells["Name"].Value.ToString();
                    // An empty fn_sysid cell leaves Fn_sysid at its previous value, so the master
                    // lookup below then searches by that earlier id.
                    if (this.DgvParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                    // The panels are hidden and the address, town and Tin fields cleared before
                    // the lookup. If the lookup throws, the old party's details are not left on
                    // screen.
                    this.PanelPart.Visible = false;
                    this.PanelParty.Visible = false;
                    this.DgvParty.Visible = false;
                    this.txtAddress.Text = "";
                    this.txtTownCity.Text = "";
                    this.txtTinPanLi.Text = "";
                    DataRow[] dataRowArray;
                    // The name box is empty only when the clicked row's Name cell is empty. In
                    // that case the details are read straight from the grid row instead of the
                    // master table.
                    if (this.txtPartyName.Text != "")
                    {
                        // Matches on fn_sysid written as a quoted string in the DataTable.Select
                        // expression. Only the first match is used, and an empty result makes
                        // dataRowArray[0] throw into the catch.
                        dataRowArray = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + this.Fn_sysid.ToString() + "'");
                        this.Fn_sysid = Convert.ToInt32(dataRowArray[0]["fn_sysid"].ToString());
                        this.mobile = dataRowArray[0]["Mobile"].ToString();
                        this.txtPartyName.Text = dataRowArray[0]["Name"].ToString();
                        // Address1 and Address2 are joined with a slash. For example, "12 Main St"
                        // and "Block B" become "12 Main St/Block B".
                        this.txtAddress.Text = dataRowArray[0]["Address1"].ToString() + "/" + dataRowArray[0]["Address2"].ToString();
                        this.txtTownCity.Text = dataRowArray[0]["Town"].ToString();
                        this.txtTinPanLi.Text = dataRowArray[0]["Tin"].ToString() + "/" + dataRowArray[0]["Pan"].ToString() + "/" + dataRowArray[0]["Lic"].ToString();
                    }
                    else
                    {
                        // Unlike the guarded conversion above, this one throws on an empty
                        // fn_sysid cell, which the catch then swallows.
                        this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                        this.mobile = this.DgvParty.Rows[rowIndex].Cells["Mobile"].Value.ToString();
                        this.txtPartyName.Text = this.DgvParty.Rows[rowIndex].Cells["Name"].Value.ToString();
                        this.txtAddress.Text = this.DgvParty.Rows[rowIndex].Cells["Address1"].Value.ToString() + "/" + this.DgvParty.Rows[rowIndex].Cells["Address2"].Value.ToString();
                        this.txtTownCity.Text = this.DgvParty.Rows[rowIndex].Cells["Town"].Value.ToString();
                        // This branch joins Tin/Pan/Lic, the same order as the branch above,
                        // so the text shown is the same whichever path ran.
                        this.txtTinPanLi.Text = this.DgvParty.Rows[rowIndex].Cells["Tin"].Value.ToString() + "/" + this.DgvParty.Rows[rowIndex].Cells["Pan"].Value.ToString() + "/" + this.DgvParty.Rows[rowIndex].Cells["Lic"].Value.ToString();
                    }
                    // The selection length comes from GlobStr, not from the party name just
                    // written. The highlighted span therefore depends on whatever GlobStr holds.
                    this.txtPartyName.SelectionStart = 0;
                    this.txtPartyName.SelectionLength = this.GlobStr.Length;
                    // SelRowIndex is reset to 0, so the next use of it starts from the first row.
                    this.SelRowIndex = 0;
                    this.txtBillNo.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes product-name key releases to PrdInfoShortcut with the same sender and arguments.
        /// </summary>
        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            this.PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Tags the current purchase line with ColSType "4" and paints it yellow.
        /// </summary>
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row-count check only stops this from running on an empty grid.
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (object)4.ToString();
                this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Sets the current line's ColSType to "6" and its background back to white. This undoes
        /// the yellow marking set by the handler above.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (object)6.ToString();
                this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Opens new product entry through NewProductInfo.
        /// </summary>
        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            this.NewProductInfo();
        }

        /// <summary>
        /// Rebinds DgvParty to a fresh view of FMasterPurchase each time the party box gains focus.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            DataView dataView = new DataView(GlobalDataTable.FMasterPurchase);
            if (this.txtPartyName.Text != "")
            {
                // The trimmed text is also kept in gbstr, which other handlers of this form share.
                this.gbstr = this.txtPartyName.Text.Trim();
                // Single quotes are doubled so the RowFilter expression stays valid. For example,
                // O'Neil becomes Name like 'O''Neil%', matching names that begin with the typed
                // text.
                dataView.RowFilter = "Name like '" + this.gbstr.Replace("'", "''") + "%'";
            }
            else if (dataView.Count > 0)
                dataView.Sort = "Name";
            this.DgvParty.DataSource = (object)dataView;
        }

        /// <summary>
        /// Clears the product box and gbstr when the box holds only whitespace while the product
        /// panel is open.
        /// </summary>
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // Returns unless both conditions hold: the trimmed text is empty and PanelPrd is
            // visible. For example, "  " with the panel shown is reset to "", while "  " with the
            // panel hidden is left alone.
            if (!(this.txt_prdName.Text.Trim() == "") || !this.PanelPrd.Visible)
                return;
            this.gbstr = "";
            this.txt_prdName.Text = "";
        }

        /// <summary>
        /// Shows rack, manufacturer, tax description and closing stock for the DGV_Prd row at
        /// GlobalClass.SetRowIndex.
        /// </summary>
        private void CallPrdDtsl()
        {
            // SetRowIndex must be a valid row of DGV_Prd, and these four cells must be non-null,
            // because ToString is called on each Value.
            this.lblRack.Text = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Rack"].Value.ToString();
            this.lblMfg.Text = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
            this.lblTaxP.Text = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["taxdesc"].Value.ToString();
            this.lblStock.Text = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
        }

        /// <summary>
        /// Copies every row of the size grid into the purchase grid. The first size row overwrites
        /// the current purchase line, and each later one is appended as a new line.
        /// </summary>
        private void btnOk_Click_1(object sender, EventArgs e)
        {
            // Sys, Prd and pkg carry the current line's product id, name and pack from the first
            // size row to every appended line.
            string Sys = "";
            string Prd = "";
            string pkg = "";
            for (int index = 0; index < this.DGV_SizeD.Rows.Count; ++index)
            {
                // The overwrite case needs existing purchase rows. If DGV_Purchase is empty, the
                // first size row is appended like the rest, with Sys, Prd and pkg still empty.
                if (index == 0 && this.DGV_Purchase.Rows.Count > 0)
                {
                    this.DGV_Purchase.CurrentRow.Cells["ColumnHsnCode"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnHsncode3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnPrdBarcd3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnType3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnSize3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnPRate3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnMRP3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnReRate3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnStkRate3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTrRate3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTaxid3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTaxType3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = this.DGV_SizeD.Rows[index].Cells["ColPSys3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = this.DGV_SizeD.Rows[index].Cells["ColSType3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnNB3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnBatchId3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnSysno3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnId3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTaxAmt3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnMark3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnQnty3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnFree3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnDiscp3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTotal3"].Value;
                    this.DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnDiscAmt3"].Value;
                    // These are read after the copy, and none of the copied columns is one of
                    // them, so they still hold the product of the line being edited.
                    Sys = this.DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    Prd = this.DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    pkg = this.DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }
                else
                {
                    // Adds one row, and the code below writes to the row at Count - 1.
                    this.DGV_Purchase.Rows.Add(1);
                    int count = this.DGV_Purchase.Rows.Count;
                    // Fills the appended row from stock data for product Sys first. Any of the
                    // columns assigned below are then overwritten by the size row's values.
                    this.GetDataFromStockInfo(this.DGV_Purchase, Sys, "", count - 1);
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnHsncode"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnHsncode3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnPrdCode"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnPrdBarcd3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnType"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnType3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnSize"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnSize3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnPRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnPRate3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnMRP"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnMRP3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnReRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnReRate3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnStkRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnStkRate3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnTrRate"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTrRate3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnTaxid"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTaxid3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnTaxType"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTaxType3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColPSys"].Value = this.DGV_SizeD.Rows[index].Cells["ColPSys3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColSType"].Value = this.DGV_SizeD.Rows[index].Cells["ColSType3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnNB"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnNB3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnBatchId"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnBatchId3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnSysno"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnSysno3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnId"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnId3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnTaxAmt"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTaxAmt3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnMark"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnMark3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnQnty"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnQnty3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnFree"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnFree3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnDiscp"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnDiscp3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnTotal"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnTotal3"].Value;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnDiscAmt"].Value = this.DGV_SizeD.Rows[index].Cells["ColumnDiscAmt3"].Value;
                    // The serial number is the row count after the add. For example, with 5 lines
                    // before the add, the new line is index 5 with serial 6.
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnSlNo"].Value = (object)count;
                    // Appended lines reuse the product id, name and pack captured from the first
                    // size row.
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnSysprd"].Value = (object)Sys;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColumnPrdName"].Value = (object)Prd;
                    this.DGV_Purchase.Rows[count - 1].Cells["ColPrdPack"].Value = (object)pkg;
                }
            }
            // Hides the size panel and returns focus to the purchase grid.
            this.PanelSize.Visible = false;
            this.DGV_Purchase.Focus();
            // Puts the cursor on the last line's Mark cell if that column is visible, otherwise on
            // Quantity. This needs at least one purchase row, because with none Rows[Count - 1]
            // throws.
            if (this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible)
            {
                this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                // CIndex and RIndex record the chosen cell's column and row for other handlers of
                // this form.
                this.CIndex = this.DGV_Purchase.Columns["ColumnMark"].Index;
                this.RIndex = this.DGV_Purchase.Rows.Count - 1;
            }
            else
            {
                this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                this.CIndex = this.DGV_Purchase.Columns["ColumnQnty"].Index;
                this.RIndex = this.DGV_Purchase.Rows.Count - 1;
            }
        }
    }
}
