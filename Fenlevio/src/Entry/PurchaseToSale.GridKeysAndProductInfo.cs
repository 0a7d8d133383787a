/*
 * Drives keyboard entry in the purchase grid, balances the invoice tax grid against the bill
 * total, lets the column-settings panel be dragged, and opens the product info panel. In the
 * purchase grid, Enter on a row with no product ends entry and shows the tax grid. Enter in the
 * tax or total column appends a new row, tagged with a type code and colour taken from
 * GlobalStypeString. Each key press also switches between the detail panel and the tax grid,
 * depending on the current column. Ctrl+N and Ctrl+E released in DGV_Prd go through
 * PrdInfoShortcut to NewProductInfo or EditProductInfo, and both of those call
 * DisplayProductInfoPanel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using DevComponents.AdvTree;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region PurSales
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape only stops new rows from being added; there is no return, so the panel
            // switching at the end of the handler still runs.
            if (e.KeyCode == Keys.Escape)
            {
                DGV_Purchase.AllowUserToAddRows = false;
            }
            // A current row with no product name, such as the blank new row, means item entry is
            // finished.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value == null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    addInvTax();
                    DGV_Purchase.AllowUserToAddRows = false;
                    txtPurAmt.Focus();
                    // Returning here skips the panel switching below, so the tax grid opened above
                    // stays visible.
                    return;
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && (DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTaxAmt"] || DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTotal"]))
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A new row opens only from the last row, and only if its quantity or free
                    // quantity is non-zero (Convert.ToDecimal turns null into 0). Otherwise focus
                    // goes back to quantity, so an empty line cannot be left behind.
                    if (((DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.RowCount - 1)) && (Convert.ToDecimal(DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value) != 0 || Convert.ToDecimal( DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value) != 0))
                    {
                        DGV_Purchase.AllowUserToAddRows = true;
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                        // Rows.Count - 1 is the row that AllowUserToAddRows has just added. It
                        // gets the ColSType code and back colour for the current entry type; any
                        // other type string leaves both unset.
                        if (GlobalStypeString == "Purchase Return")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 4.ToString();
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                        }
                        else if (GlobalStypeString == "Purchase")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 6.ToString();
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.White;
                        }
                        else if (GlobalStypeString == "Replacement")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 9.ToString();
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        // When the unique-batch setting is on and sysnoGlobal is non-zero, the new
                        // row's ColumnSize cell is prefilled with that number.
                        if (GlobalClass.UniquePurchaseBatch && sysnoGlobal.ToString() != "0")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnSize"].Value = sysnoGlobal.ToString();
                        }
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    }
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.OwningColumn != DGV_Purchase.Columns["ColumnTaxAmt"] && hunx == true && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"] != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter normally moves the grid down a row. Sending Up undoes that except on
                    // the last row, where the grid cannot move down. Right then moves to the next
                    // column, so Enter steps across the row.
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");
                }
            }
            // Columns up to ColumnFree show the detail panel when DGV_Detail has rows, and the tax
            // grid otherwise. The Visible checks make the switch happen only when the state
            // actually changes.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.ColumnIndex <= DGV_Purchase.Columns["ColumnFree"].Index)
            {
                if (DGV_Detail.RowCount != 0)
                {
                    if (panelDetails.Visible == false)
                    {
                        panel_InTaxGrid.Visible = false;
                        DGV_Detail.Visible = true;
                        panelDetails.Visible = true;
                    }
                }
                else
                {
                    if (panelDetails.Visible == true)
                    {
                        panel_InTaxGrid.Visible = true;
                        DGV_Detail.Visible = false;
                        panelDetails.Visible = false;
                    }
                }
            }
            else
            {
                if (panelDetails.Visible == true)
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                }
            }
        }

        /// <summary>
        /// Only a header double-click (RowIndex -1) runs this. It adds up ColTaxVal and ColPrdVal
        /// over all tax rows and puts the difference from txttot into the first row's ColPrdVal.
        /// Example: txttot 1000 and a row sum of 999.50 add 0.50 to row 0, so the grid then sums
        /// exactly to the total.
        /// </summary>
        private void DGV_InvTax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {                
                if (DGV_InvTax.Rows.Count > 0)
                {
                    double NtDiff = txttot.Value, TaxValues= 0;
                    for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                    {
                        TaxValues = TaxValues + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                    }
                    NtDiff = NtDiff - TaxValues;
                    DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value = Convert.ToDouble(DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value) + NtDiff;
                }
            }
        }
        #endregion
        #region Extra Columns
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging and dragposition are shared with MouseMove and MouseUp. Movement is tracked
            // in screen coordinates taken from Cursor.Position.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // The panel moves by how far the cursor has moved since the last event, and then
                // the reference point is reset. Example: a cursor move from (100,100) to (105,98)
                // shifts the panel by +5, -2.
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X,
                    PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);               
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion
        #region Product Info

        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }
        /// <summary>
        /// Opens the product panel for a new product. It loads the branch's stock groups into dvGrp
        /// and prefills pack, name, manufacturer and group from the purchase row at RIndex when
        /// ColMatch is set. It then locks the main panels and applies the saved defaults.
        /// </summary>
        private void NewProductInfo()
        {
            txtUnit.Enabled = true;
            ClearStockInfo();
            SqlDataAdapter da = new SqlDataAdapter("select StkGrpId,rtrim(StkGrpName) StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
            DataTable dt = new DataTable();
            da.Fill(dt);
            dvGrp = new DataView(dt);
            if (DGV_Purchase.Rows.Count > 0)
            {
                dvGrp.Sort = "StkGrpName";
                try
                {
                    // Any exception here, such as a null pack or group cell on the row, falls back
                    // to a filter on the branch alone.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {
                        txtPack.Text = DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();
                        // The first manufacturer whose name starts with the row's ColMfg text
                        // wins; if there is no match, the manufacturer is cleared.
                        DataRow[] drMfg = dtLoginCompMfg.Select("MfgName like '" + DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (drMfg.Length > 0)
                        {
                            mfgid = Convert.ToInt32(drMfg[0]["mfgid"].ToString());
                            txtMfgName.Text = drMfg[0]["mfgname"].ToString();
                        }
                        else
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }
                        // The group list is narrowed to names starting with the row's ColVat text.
                        dvGrp.RowFilter = "StkGrpName like '" + DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                catch
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // If the prefix filter matches no group, it widens back to the whole branch so the
                // combo is not left empty.
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }

                // The combo is rebound only when the purchase grid has rows; otherwise it keeps
                // whatever data source it had before.
                CmbGrpName.DataSource = dvGrp;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
            }
            DisplayProductInfoPanel();
            // Disabling the main panels means input goes only to the product info panel.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            
            // The default group comes from settings. If that id is not in the filtered list,
            // SelectedValue stays null and the first listed group is chosen.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            if (CmbGrpName.SelectedValue == null && CmbGrpName.Items.Count > 0)
            {
                CmbGrpName.SelectedIndex = 0;
            }
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            // These settings are used directly as combo indexes, so each stored value must fall
            // inside the combo's item range.
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));
            // The saved default manufacturer is applied last, so it replaces any manufacturer
            // found from the purchase row above; with no match, the manufacturer is cleared.
            DataRow[] drMnf = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
            if (drMnf.Length > 0)
            {
                mfgid = Convert.ToInt32(drMnf[0]["mfgid"].ToString());
                txtMfgName.Text = drMnf[0]["mfgname"].ToString();
            }
            else
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }
        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            // If the selected DGV_Prd row has no sysprd value, sysprdGlobal keeps its earlier
            // value before PrdEditData runs.
            if (DGV_Prd.Rows.Count > 0 && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            PrdEditData();
        }
        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // Keys.N and Keys.E have the same numeric values as the characters 'N' and 'E', so the
            // conversion compares the letter directly. Only Ctrl with no other modifier matches.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                NewProductInfo();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                EditProductInfo();
            }
        }
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }
        #endregion
    }
}
