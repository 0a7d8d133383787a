/*
 * Event handlers for the purchase challan form. They force uppercase input in code-like grid
 * columns and recompute the subtotal and quantity summary from rows whose ColSType is "6" or "4".
 * Four handlers keep txtAdjustment equal to total minus subtotal minus debit plus credit. Others
 * page through DGV_Invoice via CurRowIndex and sysnoGlobal, drag panelClStBatch, and choose a
 * line's type through the DgvStype picker opened with Ctrl+S. State is shared across handlers:
 * Dragging and dragposition persist between mouse events, and GlbBefCellVal, Rowindx and Clmindx
 * are captured when a purchase cell edit begins.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        // Rate-formula settings of the line being edited, read from the grid in DGV_Purchase_CellEndEdit.
        double sLRateOn, sStkRtOn, sTrnRtOn, sRt1RtOn, sRt2RtOn;
        double sLRt, sStkRt, sTrnRt, sRt1Rt, sRt2Rt;
        // The cell value and position before an edit starts.
        string GlbBefCellVal = "";
        /// <summary>
        /// Written only by DGV_Purchase_CellBeginEdit, together with GlbBefCellVal, so all three
        /// describe the same edit start.
        /// </summary>
        int Rowindx = 0;
        int Clmindx = 0;

        /// <summary>
        /// PanelFind and panelNote are shown alternately: showing the find panel hides the note
        /// panel, and hiding it shows the note panel again.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible == true)
            {
                panelNote.Visible = false;
            }
            else
            {
                panelNote.Visible = true;
            }
        }

        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the HSN, product code, type, size and mark columns change the editing control's
            // casing.
            if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnHsncode"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index)
            {
                TextBox tbx = e.Control as TextBox;
                tbx.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Runs on every row repaint and rescans all rows. A "6" row adds its total, quantity and
        /// free quantity, a "4" row adds only its total, and other or empty types are ignored.
        /// Example: a "6" row with total 100, qty 5, free 1 and a "4" row with total 20 give
        /// subtotal 120 and "Total Row(s) 2 of Qnty : 5 + 1". The row count includes every grid row
        /// whatever its type.
        /// </summary>
        private void DGV_Purchase_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                decimal Tot = 0; decimal Qty = 0; decimal Fqty = 0;

                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "6")
                        {
                            Tot = Tot + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            Qty = Qty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            Fqty = Fqty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                        }
                        else if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4")
                        {
                            Tot = Tot + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        }
                    }
                }

                // Changing the subtotal raises txtsubtotal_ValueChanged, which recomputes the
                // adjustment.
                txtsubtotal.Value = Convert.ToDouble(Tot);
                lblMsg.Text = "Total Row(s) " + DGV_Purchase.Rows.Count.ToString() + " of Qnty : " + Qty.ToString() + " + " + Fqty.ToString();
            }
        }

        /// <summary>
        /// Computes the same subtotal as DGV_Purchase_RowPostPaint, but folds free quantity into
        /// one figure: qty 5 and free 1 show "Total Qnty : 6".
        /// </summary>
        private void DispSubTotalValue()
        {
            decimal num1 = new decimal(0);
            decimal num2 = new decimal(0);
            for (int rowIndex = 0; rowIndex < DGV_Purchase.Rows.Count; ++rowIndex)
            {
                if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value != null)
                {
                    if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() == "6")
                    {
                        num1 = num1 + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                        num2 = num2 + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnQnty"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnFree"].Value);
                    }
                    else if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() == "4")
                        num1 = num1 + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                }
            }
            txtsubtotal.Value = (double)num1;
            lblMsg.Text = "Total Qnty : " + num2.ToString();
        }

        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next moves toward row 0 of DGV_Invoice. Stepping below 0, or an empty grid, puts the
            // index back to 0 without loading anything, so pressing Next at row 0 leaves the shown
            // invoice unchanged.
            --CurRowIndex;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex >= 0)
            {
                // The invoice is reloaded by its sysno cell, not by row position.
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
                CurRowIndex = 0;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Previous moves toward higher rows. Past the last row the index is clamped to Count -
            // 1, which is -1 when the grid is empty.
            ++CurRowIndex;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex < DGV_Invoice.Rows.Count)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
                CurRowIndex = DGV_Invoice.Rows.Count - 1;
        }

        private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The detail grid's colouring is reapplied on every row repaint.
            DetalsPrdHistFreeRowColor();
        }

        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            // Adjustment = txttot - txtsubtotal - txtDrAmt + txtCrAmt, repeated in all four value
            // handlers so a change to any term recomputes it. Example: 1000 - 950 - 30 + 10 = 30.
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void txtCrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void txtCrAmt_Leave(object sender, EventArgs e)
        {
            // A credit amount is kept only while a credit note is entered. Otherwise leaving the
            // field zeroes it, and if that changes the value, txtCrAmt_ValueChanged recomputes the
            // adjustment.
            if (!(txtCrNote.Text == ""))
                return;
            txtCrAmt.Value = 0.0;
        }

        private void txtDrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void txtDrAmt_Leave(object sender, EventArgs e)
        {
            // A debit amount is kept only while a debit note is entered. Otherwise it is zeroed,
            // with the same knock-on to the adjustment.
            if (!(txtDrNote.Text == ""))
                return;
            txtDrAmt.Value = 0.0;
        }

        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
            // Preselects the group id stored under "PrdFixGrpName", defaulting to 0. If the
            // selection reads back null and the list has items, the first item is chosen instead.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            if (CmbGrpName.SelectedValue != null || CmbGrpName.Items.Count <= 0)
                return;
            CmbGrpName.SelectedIndex = 0;
        }

        private void panelEx13_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            // Stores the screen cursor position as the reference point for the next move.
            dragposition = Cursor.Position;
        }

        private void panelEx13_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Shifts the panel by how far the cursor moved since the last event, then
                // re-bases. Example: the cursor going from (300,200) to (310,195) moves the panel
                // 10 right and 5 up.
                panelClStBatch.Location = new Point(panelClStBatch.Location.X - dragposition.X + Cursor.Position.X, panelClStBatch.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelEx13_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DgvStype.Rows.Count <= 0)
                return;
            // Assumes the picker has at least four rows once it has any, since rows 1 and 3 are
            // coloured by fixed index.
            DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.LightSalmon;
            DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
        }

        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Only "Purchase Return" sets PurStypeRowsFlg to true. Purchase and Replacement clear
            // it, and any other name skips PurStypeRow but still closes the picker.
            GlobalStypeString = DgvStype.CurrentRow.Cells["Type"].Value.ToString();
            if (GlobalStypeString == "Purchase")
            {
                PurStypeRowsFlg = false;
                PurStypeRow();
            }
            else if (GlobalStypeString == "Purchase Return")
            {
                PurStypeRowsFlg = true;
                PurStypeRow();
            }
            else if (GlobalStypeString == "Replacement")
            {
                PurStypeRowsFlg = false;
                PurStypeRow();
            }
            panelStype.Visible = false;
            DGV_Purchase.Focus();
            // After a type is chosen, a line with a non-zero quantity reopens its quantity cell
            // for editing.
            if (DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value != null && DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value.ToString() != "0")
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
                DGV_Purchase.BeginEdit(false);
            }
            DGV_Purchase.Focus();
        }

        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the new-party form filling the panel, hides the party list, turns the
            // button into Save with S as mnemonic and disables Edit.
            if (e.KeyData != (Keys.N | Keys.Control))
                return;
            PanelParty.Visible = true;
            PanelPart.Visible = true;
            DgvParty.Visible = false;
            PanelPart.Dock = DockStyle.Fill;
            PanelPart.BringToFront();
            btnNewParty.Text = "&Save";
            ClearParty();
            btnEditParty.Enabled = false;
            txtSuplName.Focus();
        }

        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // In the size grid only the type and size columns are forced to uppercase.
            if (DGV_SizeD.CurrentCell.ColumnIndex != DGV_SizeD.Columns["ColumnType3"].Index && DGV_SizeD.CurrentCell.ColumnIndex != DGV_SizeD.Columns["ColumnSize3"].Index)
                return;
            ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
        }

        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+S toggles the type picker. When opening, a "6" line puts the cursor on picker
            // row 0 and a "4" line on row 1; any other type leaves the picker's current cell as it
            // was.
            if (e.KeyData == (Keys.S | Keys.Control))   //ctrl+s
            {
                if (panelStype.Visible == false)
                {
                    panelStype.Visible = true;
                    if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "6")
                    {
                        DgvStype.CurrentCell = DgvStype.Rows[0].Cells[0];
                    }
                    else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "4")
                    {
                        DgvStype.CurrentCell = DgvStype.Rows[1].Cells[0];
                    }
                    DgvStype.Focus();
                }
                else
                {
                    panelStype.Visible = false;
                }
            }
        }

        private void txttot_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void DGV_Purchase_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Skipped only for cell (0,0). For example, row 0 column 3 is recorded, but at row 0
            // column 0 the earlier values are kept. A null cell is recorded as an empty string.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbBefCellVal = "";
                if (DGV_Purchase.CurrentCell.Value == null)
                {
                    GlbBefCellVal = "";
                }
                else
                {
                    GlbBefCellVal = DGV_Purchase.CurrentCell.Value.ToString();
                }
                Rowindx = e.RowIndex;
                Clmindx = e.ColumnIndex;
            }
        }
    }
}
