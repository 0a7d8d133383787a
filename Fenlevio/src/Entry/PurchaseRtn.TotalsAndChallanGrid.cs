/*
 * Keeps the purchase-return form's totals, grid colours, pop-up panels and challan picker in step
 * with what the user does. Every few key, value-change and paint events rebuild figures from the
 * DGV_Purchase rows: sub-total and quantity, then the adjustment from txttot, txtsubtotal,
 * txtDrAmt and txtCrAmt. The S-type panel is opened with Ctrl+S and picked with Enter, which sets
 * PurStypeRowsFlg before calling PurStypeRow. In the challan panel, the invoices ticked in
 * dgvChallanInv are joined in SelectSysno into a filter on DvAllChallan. The Add button then hands
 * the chosen lines to SaveChalToPurch or PurRtnReplaceInPurch, depending on AddItems.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Rows whose ColSType is "6" add both their total and quantity plus free quantity; rows
        /// with "4" add only their total; every other type, or a null type, is skipped. Null cells
        /// convert to zero. For example, a "6" row with total 120, quantity 10 and free 2, plus a
        /// "4" row with total 30, gives a sub-total of 150 and a quantity of 12.
        /// </summary>
        private void DispSubTotalValue()
        {
            decimal Tot = 0; decimal Qty = 0;

            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "6")
                    {
                        Tot = Tot + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        // Free units are folded into the single quantity figure here, whereas the
                        // row-paint handler reports them separately.
                        Qty = Qty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    else if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4")
                    {
                        Tot = Tot + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                }
            }
            // Setting the sub-total fires txtsubtotal_ValueChanged, which recomputes the
            // adjustment.
            txtsubtotal.Value = Convert.ToDouble(Tot);
            lblMsg.Text = "Total Qnty : " + Qty.ToString();
        }

        private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Recolouring of the detail grid is delegated so it reruns after each row is drawn.
            DetalsPrdHistFreeRowColor();
        }

        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData must equal exactly Ctrl+S, so Ctrl+Shift+S does not toggle the panel.
            if (e.KeyData == (Keys.S | Keys.Control))   //ctrl+s
            {
                if (panelStype.Visible == false)
                {
                    panelStype.Visible = true;
                    // The S-type list is preselected from the current row: type "6" picks list row
                    // 0, type "4" picks list row 1, and any other type leaves the list's current
                    // cell as it was.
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
            // The adjustment is total minus sub-total minus debit amount plus credit amount; for
            // example 1000 − 950 − 30 + 10 gives 30. The same formula is repeated in the four
            // value-change handlers, so any change to it must be made in all of them.
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }
        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The chosen row's Type text decides the flag: only "Purchase Return" sets
                // PurStypeRowsFlg to true. "Purchase" and "Replacement" set it to false, and any
                // other text skips PurStypeRow entirely, yet the panel still closes.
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
                // The quantity cell is unlocked and put into edit mode so the user can type the
                // quantity straight after choosing a type.
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
                DGV_Purchase.BeginEdit(false);
                DGV_Purchase.Focus();
            }
        }

        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the exact Ctrl+N combination shows the party panel; nothing here hides it
            // again.
            if (e.KeyData == (Keys.N | Keys.Control))   //ctrl+n
            {
                PanelParty.Visible = true;
            }
        }

        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Rows 1 and 3 are coloured by fixed position, so the list must hold at least four
            // rows whenever it has any.
            if (DgvStype.Rows.Count > 0)
            {
                DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.Pink;
                DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }
        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Code, type, size, mark and HSN cells force upper-case typing through the editing
            // TextBox, so these values are stored upper-cased.
            if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnHSNCode"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            // The note panel and the analysis button take turns: while the find panel is shown the
            // button appears and the note hides, and the reverse when it closes.
            if (PanelFind.Visible == true)
            {
                panelNote.Visible = false;
                btnAnalysis.Visible = true;
            }
            else
            {
                panelNote.Visible = true;
                btnAnalysis.Visible = false;
            }
        }
        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // As in the purchase grid, type and size entries in the size grid are typed in upper
            // case.
            if (DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnType3"].Index ||
                DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnSize3"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // This handler moves to a higher row index in DGV_Invoice and loads that invoice by
            // its sysno. Past the last row the index is clamped back to the last row and nothing
            // is reloaded.
            CurRowIndex++;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex < DGV_Invoice.Rows.Count)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
            {
                CurRowIndex = DGV_Invoice.Rows.Count - 1;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // This handler moves to a lower row index, stopping at zero. At index 0 a further
            // press clamps the index and leaves the shown invoice unchanged.
            CurRowIndex--;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex >= 0)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
            {
                CurRowIndex = 0;
            }
        }
        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
            // The stored PrdFixGrpName setting, default "0", is applied each time the combo gets
            // focus; a setting that is not numeric makes Convert.ToInt32 throw.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
        }
        private void DGV_Purchase_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // This runs on every row paint, so the sub-total and the status line stay current as
            // rows are edited. It repeats the type "6"/"4" rules of DispSubTotalValue but counts
            // free quantity apart from paid quantity.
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

                    // Rows linked to a different challan adjustment are highlighted: both sysno
                    // and chladjsysid must be present and differ, and chladjsysid must not be "0".
                    // Non-"9" rows get the whole row tinted; "9" rows get only four descriptive
                    // cells tinted. Colours are only set here, never cleared.
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() != "9" &&
                        DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value != null &&
                        DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString() != DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() &&
                        DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                    {
                        DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                    }
                    else if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9" &&
                        DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value != null &&
                        DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString() != DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() &&
                        DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                    {
                        DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Style.BackColor = Color.LightYellow;
                        DGV_Purchase.Rows[i].Cells["ColPrdPack"].Style.BackColor = Color.LightYellow;
                        DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Style.BackColor = Color.LightYellow;
                        DGV_Purchase.Rows[i].Cells["ColUnit"].Style.BackColor = Color.LightYellow;
                    }

                }

                txtsubtotal.Value = Convert.ToDouble(Tot);
                // The message reads, for example, "Total Row(s) 3 of Qnty : 10 + 2" for 10 paid
                // and 2 free units.
                lblMsg.Text = "Total Row(s) " + DGV_Purchase.Rows.Count.ToString() + " of Qnty : " + Qty.ToString() + " + " + Fqty.ToString();
            }
        }

        private void panelEx13_MouseDown(object sender, MouseEventArgs e)
        {
            // Positions are taken from the screen cursor, not the event arguments, so the drag
            // deltas stay in one coordinate space while the panel moves.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelEx13_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The batch panel is shifted by the cursor's movement since the last event. For
                // example, a panel at (100,50) with the cursor going from (400,300) to (410,295)
                // moves to (110,45).
                panelClStBatch.Location = new Point(panelClStBatch.Location.X - dragposition.X + Cursor.Position.X, panelClStBatch.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelEx13_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtDrAmt_Leave(object sender, EventArgs e)
        {
            // A debit amount with no debit-note text is reset to zero when focus leaves it; the
            // value change then recomputes the adjustment.
            if (txtDrNote.Text == "")
            {
                txtDrAmt.Value = 0;
            }
        }

        private void txtCrAmt_Leave(object sender, EventArgs e)
        {
            // The credit amount gets the same rule, zeroed when no credit-note text has been
            // entered.
            if (txtCrNote.Text == "")
            {
                txtCrAmt.Value = 0;
            }
        }

        private void txtDrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void txtCrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void panelChallan_VisibleChanged(object sender, EventArgs e)
        {
            if (panelChallan.Visible == true)
            {
                // The main button panel stays disabled while the challan picker is open, so no
                // other action can start until it closes.
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }

        private void btnChalItemCancel_Click(object sender, EventArgs e)
        {
            panelChallan.Visible = false;
            // Cancelling closes the picker, which re-enables the buttons, and returns focus to the
            // bill number.
            txtBillNo.Focus();
        }

        private void dgvChallanInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The sysno of each ticked invoice is appended to SelectSysno, where "0" marks an
            // empty list. For example, ticking invoices 12 and 15 turns "0" into "12,15", which
            // becomes the filter "sysno in (12,15)". With nothing ticked the filter is "sysno in
            // (0)".
            for (int i = 0; i < dgvChallanInv.Rows.Count; i++)
            {
                if (dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value != null && dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value.ToString() == "1")
                {
                    if (SelectSysno == "0")
                    {
                        SelectSysno = dgvChallanInv.Rows[i].Cells["Sysno"].Value.ToString();
                    }
                    else
                    {
                        SelectSysno = SelectSysno + "," + dgvChallanInv.Rows[i].Cells["Sysno"].Value.ToString();
                    }
                }
            }
            // The details grid is unbound before the view's filter changes and then rebound to the
            // filtered view.
            dgvChallanDtls.DataSource = null;
            if (AddItems == "Challanitems")
            {
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                // The list goes back to "0" after each use, so the next paint builds it from the
                // ticks again rather than adding to old values.
                SelectSysno = "0";
            }
            else if (AddItems == "Replaceitems")
            {
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                SelectSysno = "0";

                decimal SetladjAmt = 0, NSetladjAmt = 0;
                for (int i = 0; i < dgvChallanDtls.Rows.Count; i++)
                {
                    // In replace mode, lines that already carry a non-zero, non-empty chladjsysid
                    // are ticked and shaded green, and their MRP × quantity goes into the
                    // settlement sum. All other lines are unticked, shown in white, and summed as
                    // non-settlement. For example, MRP 12.50 × quantity 4 adds 50 to one of the
                    // two sums.
                    if (dgvChallanDtls.Rows[i].Cells["chladjsysid"].Value != null &&
                   dgvChallanDtls.Rows[i].Cells["chladjsysid"].Value.ToString() != "0" &&
                   dgvChallanDtls.Rows[i].Cells["chladjsysid"].Value.ToString() != "")
                    {
                        dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value = 1;
                        dgvChallanDtls.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        SetladjAmt = SetladjAmt + Convert.ToDecimal(dgvChallanDtls.Rows[i].Cells["mrp"].Value) * Convert.ToDecimal(dgvChallanDtls.Rows[i].Cells["qty"].Value);
                    }
                    else
                    {
                        dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value = 0;
                        dgvChallanDtls.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        NSetladjAmt = NSetladjAmt + Convert.ToDecimal(dgvChallanDtls.Rows[i].Cells["mrp"].Value) * Convert.ToDecimal(dgvChallanDtls.Rows[i].Cells["qty"].Value);
                    }
                }
                // Each sum is rounded to two decimals through a formatted string before display,
                // so 50.456 shows as 50.46.
                panelChalnDown.Text = "Settlement amount : " + Convert.ToDecimal(string.Format("{0:0.00}", SetladjAmt)).ToString()+", Nonsettlement amount : "+ Convert.ToDecimal(string.Format("{0:0.00}", NSetladjAmt)).ToString();
            }
            
            // Key and party columns are hidden and the visible ones are relabelled, locked and
            // sized only when rows exist; an empty result hides the headers instead.
            if (dgvChallanDtls.Rows.Count > 0)
            {
                dgvChallanDtls.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvChallanDtls.ColumnHeadersVisible = true;
                dgvChallanDtls.Columns["sysrec"].Visible = false;
                dgvChallanDtls.Columns["sysno"].Visible = false;
                dgvChallanDtls.Columns["chladjsysid"].Visible = false;
                dgvChallanDtls.Columns["Name"].Visible = false;
                dgvChallanDtls.Columns["Town"].Visible = false;
                dgvChallanDtls.Columns["Invno"].Visible = false;
                dgvChallanDtls.Columns["Invdt"].Visible = false;

                dgvChallanDtls.Columns["PrdName"].HeaderText = "Items";
                dgvChallanDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvChallanDtls.Columns["Batchno"].HeaderText = "Batch";
                dgvChallanDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvChallanDtls.Columns["Qty"].HeaderText = "Qty";
                dgvChallanDtls.Columns["Free"].HeaderText = "Free";
                dgvChallanDtls.Columns["Mrp"].HeaderText = "MRP";

                dgvChallanDtls.Columns["PrdName"].ReadOnly = true;
                dgvChallanDtls.Columns["Prdpack"].ReadOnly = true;
                dgvChallanDtls.Columns["Qty"].ReadOnly = true;
                dgvChallanDtls.Columns["free"].ReadOnly = true;
                dgvChallanDtls.Columns["expmnth"].ReadOnly = true;
                dgvChallanDtls.Columns["mrp"].ReadOnly = true;
                dgvChallanDtls.Columns["Batchno"].ReadOnly = true;

                dgvChallanDtls.Columns["PrdName"].Width = 150;
                dgvChallanDtls.Columns["Prdpack"].Width = 80;
                dgvChallanDtls.Columns["Qty"].Width = 50;
                dgvChallanDtls.Columns["free"].Width = 50;
                dgvChallanDtls.Columns["expmnth"].Width = 50;
                dgvChallanDtls.Columns["mrp"].Width = 50;
                dgvChallanDtls.Columns["PrdName"].Width = 250;
                dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Format = "#########.";
                dgvChallanDtls.Columns["Free"].DefaultCellStyle.Format = "#########.";
                dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvChallanDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvChallanDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
                dgvChallanDtls.ColumnHeadersVisible = false;
            }

        }

        private void dgvChallanInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (RowIndex −1) passes the invoice grid and its check column
            // to GlobalClass.AllCheck.
            if (e.RowIndex == -1) GlobalClass.AllCheck(dgvChallanInv, "ColChalCheck");
        }

        private void dgvChallanDtls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // In the same way, a header click on the details grid passes its check column to
            // GlobalClass.AllCheck.
            if (e.RowIndex == -1) GlobalClass.AllCheck(dgvChallanDtls, "ColChalDtlsCheck");
        }

        private void btnChalItemAdd_Click(object sender, EventArgs e)
        {
            // AddItems picks the handler for the chosen lines: challan items go to SaveChalToPurch
            // and replacement items go to PurRtnReplaceInPurch. Any other value does nothing.
            if (AddItems == "Challanitems")
            {
                SaveChalToPurch();
            }
            else if (AddItems == "Replaceitems")
            {
                PurRtnReplaceInPurch();
            }

        }
    }
}
