/*
 * Handles editing in the batch grid of the stock-adjustment form. Edited cells are tinted pink and
 * their row is flagged through the "locbatchid" cell, closing-stock entries are trimmed against
 * the product's unit threshold, and Enter walks across the visible columns and rows. Other
 * handlers open a stock-group tax lookup, show a draggable column-settings panel whose choices are
 * written back to the config table, and ask for a password when the form is locked. Rowindx and
 * Clmindx are shared cursor state: CellClick and KeyPress set them, and CellEndEdit and
 * EditCellColor read them. The lookups use GlobalClass.SetRowIndex as their selection index.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {
        // Methods
        private decimal ValidateClstk(decimal clvalue, int Unitid, int CompNDecimal)
        {
            // Stays zero for non-positive input, so the later comparison then depends only on
            // whether Unitid is zero or less.
            decimal fractionUnits = new decimal(0);

            // A CompNDecimal of 0, 1 or above 6 keeps the multiplier at 1. The fraction then stays
            // below 1, so any Unitid of 1 or more never causes truncation.
            int multiplier = 1;

            if (CompNDecimal == 2)
            {
                multiplier = 100;
            }
            else if (CompNDecimal == 3)
            {
                multiplier = 1000;
            }
            else if (CompNDecimal == 4)
            {
                multiplier = 10000;
            }
            else if (CompNDecimal == 5)
            {
                multiplier = 100000;
            }
            else if (CompNDecimal == 6)
            {
                multiplier = 1000000;
            }
            
            
            // Zero or negative quantities leave fractionUnits at 0, so they are truncated only when Unitid
            // is 0 or less.
            if (clvalue > 0)
            {
                // decimal.Truncate drops the fraction, so fractionUnits is the scaled fractional part.
                // Example with 3 decimals: 2.012 - 2 = 0.012, times 1000 = 12.
                fractionUnits = ((clvalue - decimal.Truncate(clvalue)) * multiplier);
            }
            // A scaled fraction at or above Unitid drops the fraction entirely. Example with 3
            // decimals and Unitid 12: 2.012 gives 12, so 2 is returned. With Unitid 20 the value
            // stays 2.012. Digits past the decimal count are kept in the comparison, so 2.0125
            // gives 12.5.
            if (fractionUnits >= Unitid)
            {
                return decimal.Truncate(clvalue);
            }
            return clvalue;
        }

        

        /// <summary>
        /// Compares the cell's text after editing with GlbBefCellVal. Both sides are strings and a
        /// null cell counts as "", so clearing a cell that was "" counts as no change. The target
        /// cell comes from Rowindx and Clmindx, not from CurrentCell.
        /// </summary>
        private void EditCellColor()
        {
            GlbAftCellVal = "";
            if (DgvBatch.CurrentCell.Value != null)
            {
                GlbAftCellVal = DgvBatch.CurrentCell.Value.ToString();
            }
            else
            {
                GlbAftCellVal = "";
            }
            if (GlbBefCellVal != GlbAftCellVal)
            {
                // Pink marks the edited cell on screen, and "1" in locbatchid marks the whole row
                // as changed.
                DgvBatch.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
                DgvBatch.Rows[Rowindx].Cells["locbatchid"].Value = "1";
            }
        }

        /// <summary>
        /// Runs after each cell edit. It stops the grid from adding a blank row, marks the change,
        /// applies column-specific checks, then moves focus with synthetic keystrokes.
        /// </summary>
        private void DgvBatch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvBatch.AllowUserToAddRows = false;
            EditCellColor();
            if (DgvBatch.CurrentCell == DgvBatch.Rows[Rowindx].Cells["ColExpmnth"])
            {
                CheckExpiry(e.RowIndex);
            }
            // The expiry column is tinted and flagged even when its value did not change, unlike
            // other columns, which EditCellColor handles only on a real change.
            if (DgvBatch.CurrentCell == DgvBatch.Rows[Rowindx].Cells["ColExpmnth"])
            {
                DgvBatch.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
                DgvBatch.Rows[Rowindx].Cells["locbatchid"].Value = "1";
            }

            // For both closing-stock columns, a blank or null entry becomes "0". Any other entry
            // goes through ValidateClstk, using the selected product's UnitId from DgvPrd and the
            // length of GlobalClass.QntyDecPp as the decimal count. The result is written back as
            // text.
            if (DgvBatch.CurrentCell == DgvBatch.Rows[Rowindx].Cells["ColClstk"])
            {
                if(DgvBatch.Rows[Rowindx].Cells["ColClstk"].Value!=null && DgvBatch.Rows[Rowindx].Cells["ColClstk"].Value.ToString()!="")
                DgvBatch.Rows[Rowindx].Cells["ColClstk"].Value = ValidateClstk(Convert.ToDecimal(DgvBatch.Rows[Rowindx].Cells["ColClstk"].Value), Convert.ToInt32(DgvPrd.CurrentRow.Cells["UnitId"].Value), (Convert.ToInt32(GlobalClass.QntyDecPp.Length))).ToString();
                else
                    DgvBatch.Rows[Rowindx].Cells["ColClstk"].Value = "0";

            }
            else if (DgvBatch.CurrentCell == DgvBatch.Rows[Rowindx].Cells["ColCldfstk"])
            {
                if (DgvBatch.Rows[Rowindx].Cells["ColCldfstk"].Value != null && DgvBatch.Rows[Rowindx].Cells["ColCldfstk"].Value.ToString()!="")
                DgvBatch.Rows[Rowindx].Cells["ColCldfstk"].Value = ValidateClstk(Convert.ToDecimal(DgvBatch.Rows[Rowindx].Cells["ColCldfstk"].Value), Convert.ToInt32(DgvPrd.CurrentRow.Cells["UnitId"].Value),(Convert.ToInt32(GlobalClass.QntyDecPp.Length))).ToString();
                else
                    DgvBatch.Rows[Rowindx].Cells["ColCldfstk"].Value = "0";

            }
            // On any row but the last, an Up keystroke is queued before Right, so focus goes back
            // up one row and then moves right. On the last row only Right is sent.
            if (((DgvBatch.Rows.Count > 0) && (DgvBatch.CurrentCell.RowIndex < (DgvBatch.RowCount - 1))))
            {
                SendKeys.Send("{up}");
            }
            SendKeys.Send("{right}");
        }

        /// <summary>
        /// Drives Enter navigation while Clmindx is within the column range. The column that ends a
        /// row is whichever is last of MRP, StkRate, TransRate, Rate1 and Rate2 that is still
        /// visible, so the checks below test each one against the visibility of the columns after
        /// it.
        /// </summary>
        private void DgvBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Clmindx < DgvBatch.Columns.Count)
            {
                if (e.KeyChar == '\r')
                {
                    // Enter on an empty batch-number cell ends entry. The cursor goes to the last
                    // row's batch cell and focus moves to the save button.
                    if ((DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColBatchno"]) && (DgvBatch.CurrentRow.Cells["ColBatchno"].Value == null))
                    {
                        DgvBatch.AllowUserToAddRows = false;
                        if (DgvBatch.Rows.Count > 0)
                        {
                            Rowindx = DgvBatch.Rows.Count - 1;
                            DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells["ColBatchno"];
                            Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                            DgvBatch.AllowUserToAddRows = false;
                            btnsave.Focus();
                            return;
                        }
                    }
                    if (DgvBatch.Rows.Count > 0)
                    {
                        // When MRP is the last visible entry column, Enter jumps to the next row's
                        // batch number. On the final row this block does nothing and control falls
                        // through to the column-advance step.
                        if (((DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColMRP"]) && !DgvBatch.Columns["ColStkRate"].Visible) && (!DgvBatch.Columns["ColTransRate"].Visible && !DgvBatch.Columns["ColRate1"].Visible) && !DgvBatch.Columns["ColRate2"].Visible)
                        {
                            if ((Rowindx + 1) < DgvBatch.Rows.Count)
                            {
                                Rowindx++;
                                DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells["ColBatchno"];
                                Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                DgvBatch.Focus();
                                return;
                            }
                        }
                        else
                        {
                            if (((DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColStkRate"]) && !DgvBatch.Columns["ColTransRate"].Visible) && (!DgvBatch.Columns["ColRate1"].Visible && !DgvBatch.Columns["ColRate2"].Visible))
                            {
                                // On the blank new row, Enter leaves the grid for the save button
                                // and the row cursor is reset to the last row.
                                if (DgvBatch.CurrentRow.IsNewRow)
                                {
                                    Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                    DgvBatch.AllowUserToAddRows = false;
                                    btnsave.Focus();
                                    Rowindx = DgvBatch.Rows.Count - 1;
                                    return;
                                }
                                // On the last real row, turning on AllowUserToAddRows appends the
                                // blank row, so the Rowindx++ below has a row to land on. Example:
                                // with rows 0–2, Enter on row 2 adds row 3, and Rowindx becomes 3.
                                if (DgvBatch.CurrentCell.RowIndex == (DgvBatch.Rows.Count - 1))
                                {
                                    DgvBatch.AllowUserToAddRows = true;
                                }
                                Rowindx++;
                                DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells["ColBatchno"];
                                Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                DgvBatch.Focus();
                                return;
                            }
                            // Same row-ending logic as the StkRate block, used when TransRate is
                            // the last visible rate column.
                            if ((((DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColTransRate"]) && !DgvBatch.Columns["ColRate1"].Visible) && !DgvBatch.Columns["ColRate2"].Visible))
                            {
                                if (DgvBatch.CurrentRow.IsNewRow)
                                {
                                    Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                    DgvBatch.AllowUserToAddRows = false;
                                    btnsave.Focus();
                                    Rowindx = DgvBatch.Rows.Count - 1;
                                    return;
                                }
                                if (DgvBatch.CurrentCell.RowIndex == (DgvBatch.Rows.Count - 1))
                                {
                                    DgvBatch.AllowUserToAddRows = true;
                                }
                                Rowindx++;
                                DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells["ColBatchno"];
                                Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                DgvBatch.Focus();
                                return;
                            }
                            // Same row-ending logic, used when Rate1 is the last visible rate
                            // column.
                            if ((DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColRate1"]) && !DgvBatch.Columns["ColRate2"].Visible)
                            {
                                if (DgvBatch.CurrentRow.IsNewRow)
                                {
                                    Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                    DgvBatch.AllowUserToAddRows = false;
                                    btnsave.Focus();
                                    Rowindx = DgvBatch.Rows.Count - 1;
                                    return;
                                }
                                if (DgvBatch.CurrentCell.RowIndex == (DgvBatch.Rows.Count - 1))
                                {
                                    DgvBatch.AllowUserToAddRows = true;
                                }
                                Rowindx++;
                                DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells["ColBatchno"];
                                Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                DgvBatch.Focus();
                                return;
                            }
                            // Rate2 is the final rate column, so reaching it always ends the row
                            // whatever is visible.
                            if (DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColRate2"])
                            {
                                if (DgvBatch.CurrentRow.IsNewRow)
                                {
                                    Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                    DgvBatch.AllowUserToAddRows = false;
                                    btnsave.Focus();
                                    Rowindx = DgvBatch.Rows.Count - 1;
                                    return;
                                }
                                if (DgvBatch.CurrentCell.RowIndex == (DgvBatch.Rows.Count - 1))
                                {
                                    DgvBatch.AllowUserToAddRows = true;
                                }
                                Rowindx++;
                                DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells["ColBatchno"];
                                Clmindx = DgvBatch.Columns["ColBatchno"].Index;
                                DgvBatch.Focus();
                                return;
                            }
                        }
                        // In the ordinary case Enter moves one column right, skipping hidden
                        // cells. It moves only while the column is before ColStkGrpName. Otherwise
                        // the current cell stays put, although Clmindx still advances.
                        Clmindx++;
                        if ((Rowindx < DgvBatch.Rows.Count) && (Clmindx < DgvBatch.Columns["ColStkGrpName"].Index))
                        {
                            while ((Clmindx < DgvBatch.Columns.Count) && !DgvBatch.Rows[Rowindx].Cells[Clmindx].Visible)
                            {
                                Clmindx++;
                            }
                            if (Clmindx < DgvBatch.Columns.Count)
                            {
                                DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells[Clmindx];
                            }
                        }
                    }
                }
                else if ((DgvBatch.Rows.Count > 0) && (DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColStkGrpName"]))
                {
                    // Any key other than Enter in the stock-group cell opens the tax lookup panel.
                    // The panel's selection index starts at row 0 and focus goes to its search
                    // box.
                    ShowTaxes();
                    this.panelTaxesOn.Visible = true;
                    GlobalClass.SetRowIndex = 0;
                    this.txtTaxesOnSrch.Focus();
                }
            }
        }

        /// <summary>
        /// Loads the distinct stock groups linked by ptaxid to type-1 taxes for the current branch.
        /// The DataView filter applies the same type and branch conditions again, on the loaded
        /// rows, and sorts by tax description. Every lookup column is hidden except stkgrpname.
        /// </summary>
        private void ShowTaxes()
        {
            DataTable dataTable = new DataTable();
            if (DgvBatch.CurrentCell == DgvBatch.CurrentRow.Cells["ColStkGrpName"])
            {
                SqlDataAdapter selectCommand = new SqlDataAdapter("select distinct stkgroup.stkgrpid,stkgroup.stkgrpname, taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo,stkgroup where taxmast.taxid = stkgroup.ptaxid and  taxmast.taxid=taxinfo.taxid and taxmast.taxtype=1 and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                selectCommand.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                selectCommand.Fill(dataTable);
                this.dvTaxesOn = new DataView(dataTable);
                this.dvTaxesOn.RowFilter = "taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "'";
                this.dvTaxesOn.Sort = "taxdesc";
                this.dgvTaxesOn.DataSource = this.dvTaxesOn;
                for (int i = 0; i < this.dgvTaxesOn.Columns.Count; i++)
                {
                    this.dgvTaxesOn.Columns[i].Visible = false;
                }
                this.dgvTaxesOn.Columns["stkgrpname"].Visible = true;
            }
        }

        /// <summary>
        /// Records the clicked position into Rowindx and Clmindx, which CellEndEdit and KeyPress
        /// use as the current cell.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvBatch.Rows.Count > 0)
            {
                Clmindx = e.ColumnIndex;
                Rowindx = e.RowIndex;
            }
        }

        
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            ShowClmSetting();
        }

        /// <summary>
        /// Toggles the column-settings panel. When shown, it is positioned from the grid size: an
        /// 800×600 grid puts it at (650, 200). When hidden, SetClmWidth runs first. Both ways, the
        /// checkboxes are refilled from configDtGlobal.
        /// </summary>
        private void ShowClmSetting()
        {
            if (!(PanelChkLDgv.Visible))
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.Location = new Point((DgvBatch.Width + 500) / 2, DgvBatch.Height / 3);
            }
            else
            {
                SetClmWidth();
                PanelChkLDgv.Visible = false;
            }
            int checkValue = 0;
            // Row i of configDtGlobal is written to row i of dgvClmSetting, so the two must hold
            // the same columns in the same order and dgvClmSetting needs at least as many rows.
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                if (configDtGlobal.Rows[i]["active"].ToString() == "1")
                {
                    checkValue = 1;
                    dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value =  checkValue;
                }
                else
                {
                    checkValue = 0;
                    dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value =  checkValue;
                }
            }
        }
        
        
        private void txtBarcdPrd_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// While the batch grid is visible, arrow and page keys move GlobalClass.SetRowIndex,
        /// clamped to the grid's rows.
        /// </summary>
        private void txtBarcdPrd_KeyDown(object sender, KeyEventArgs e)
        {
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
                    if (GlobalClass.SetRowIndex != (DgvBatch.Rows.Count - 1))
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
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex <= 0)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // PageDown steps 10 rows and stops at the last row. Example with 25 rows: 20
                    // becomes 30, which is clamped to 24.
                    GlobalClass.SetRowIndex += 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                if ((e.KeyCode == Keys.Return) && (txtBarcdPrd.Text.Trim() == ""))
                {
                    return;
                }
            }
            
        }
        
        private void btnChkClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void SaveClmSetting()
        {
            string str = "";
            int index = 0;
            SqlCommand command = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            command.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // The first pass stores each grid column's current DisplayIndex as its order, matched
            // by column name.
            while (index < DgvBatch.Columns.Count)
            {
                str = str + "update config set clmord=@ord" + index + " where vctype=4 and brnid=@brnid and ColName=@name" + index + ";";
                command.Parameters.AddWithValue("@ord" + index, DgvBatch.Columns[index].DisplayIndex.ToString());
                command.Parameters.AddWithValue("@name" + index, DgvBatch.Columns[index].Name);
                index++;
            }
            index = 0;
            // The second pass stores width and active state for each settings row with a non-blank
            // ColName. That name must also be a DgvBatch column name, because the width is read
            // from the column found by that name.
            while (index < dgvClmSetting.Rows.Count)
            {
                if (dgvClmSetting.Rows[index].Cells["ColName"].Value.ToString() != "")
                {
                    command.Parameters.AddWithValue("@size" + index, DgvBatch.Columns[dgvClmSetting.Rows[index].Cells["ColName"].Value.ToString()].Width.ToString());
                    command.Parameters.AddWithValue("@col" + index, dgvClmSetting.Rows[index].Cells["ColName"].Value.ToString());
                    // Only checked rows also update DisName. Unchecked rows set active=0 and leave
                    // DisName as it was.
                    if ((dgvClmSetting.Rows[index].Cells["ClmCheckRow"].Value != null) && (dgvClmSetting.Rows[index].Cells["ClmCheckRow"].Value.ToString() == "1"))
                    {
                        str = str + "update config set active=1,clmsize=@size" + index + ",DisName=@dis" + index + " where vctype=4 and brnid=@brnid and ColName=@col" + index + ";";
                        command.Parameters.AddWithValue("@dis" + index, dgvClmSetting.Rows[index].Cells["Disname"].Value.ToString());
                    }
                    else
                    {
                        str = str + "update config set active=0,clmsize=@size" + index + " where vctype=4 and brnid=@brnid and ColName=@col" + index + ";";
                    }
                }
                index++;
            }
            command.CommandText = str;
            command.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Dragging starts: the cursor's screen position is saved as the reference point for
        /// MouseMove.
        /// </summary>
        private void panelChkTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelChkTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel is shifted by the cursor's movement since the last event. Example: a
                // panel at (100,50) with the cursor moving from (300,200) to (310,195) goes to
                // (110,45).
                PanelChkLDgv.Location = new Point((PanelChkLDgv.Location.X - dragposition.X) + Cursor.Position.X, (PanelChkLDgv.Location.Y - dragposition.Y) + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelChkTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// When the form is locked, the middle panel stays disabled unless the entered text exactly
        /// equals prjset.paths for 'LockStockAdjust' in the current branch. A missing row counts as
        /// a wrong password.
        /// </summary>
        private void StockAdjustment_Shown(object sender, EventArgs e)
        {
            if (GlobalClass.LockStockAdjust)
            {
                this.PanelMiddle.Enabled = false;
                string input = "";
                GlobalClass.InputBox("Enter Password To Unlock", "Enter Password", ref input);
                DataTable dataTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter("select paths from prjset where sname='LockStockAdjust' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adapter.Fill(dataTable);
                if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["paths"].ToString() == input)
                {
                    this.PanelMiddle.Enabled = true;
                    this.txtProduct.Focus();
                }
                else
                {
                    MessageBox.Show("Invalid Password", "Message");
                    this.PanelMiddle.Enabled = false;
                }
            }else
                this.txtProduct.Focus();

        }

        /// <summary>
        /// Clears the batch grid and gbstr, empties the product box and returns focus there for a
        /// new product.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {

            DgvBatch.AllowUserToAddRows = false;
            DgvBatch.DataSource = null;
            gbstr = "";
            txtProduct.Text = "";
            txtProduct.Focus();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Turning on AllowUserToAddRows appends the blank new row, so Rows.Count - 1 points at
            // it. Its closing stock is preset to "0", and the batch-number cell is selected if
            // that column is visible.
            DgvBatch.AllowUserToAddRows = true;
            DgvBatch.Rows[(DgvBatch.Rows.Count - 1)].Cells["ColClstk"].Value = "0";
            if (DgvBatch.Rows[(DgvBatch.Rows.Count - 1)].Cells["ColBatchno"].Visible)
            {
                DgvBatch.CurrentCell = DgvBatch.Rows[(DgvBatch.Rows.Count - 1)].Cells["ColBatchno"];
            }
            DgvBatch.Focus();
        }

        

        private void panelChkTop_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Only a click on the checkbox column header is passed to GlobalClass.AllCheck; clicks on
        /// other headers are ignored.
        /// </summary>
        private void dgvClmSetting_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == dgvClmSetting.Columns["ClmCheckRow"].Index)
            {
                GlobalClass.AllCheck(dgvClmSetting, "ClmCheckRow");
            }
        }

        
    }
}
