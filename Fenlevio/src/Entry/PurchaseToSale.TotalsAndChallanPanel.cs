/*
 * Shows an invoice's subtotal and adjustment figures and runs the pop-up panels of the purchase
 * screen. The subtotal is summed from DGV_Purchase rows by their ColSType code and pushed into
 * txtsubtotal. Four value-change handlers recompute txtAdjustment from the bill total, subtotal,
 * debit amount and credit amount, so the figure stays current whichever input moves. The sale-type
 * picker, party entry, batch panel dragging and invoice stepping are driven by keyboard and mouse
 * handlers. For challans, rows ticked in dgvChallanInv build a sysno list that filters
 * DvAllChallan into dgvChallanDtls, and the AddItems mode decides both how the details are marked
 * and which routine the Add button runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using DevComponents.DotNetBar;


namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region DispSubTotalValue

        /// <summary>
        /// Sums ColumnTotal over rows whose ColSType is "6" or "4" and skips rows with no type.
        /// Quantity plus free counts only for "6" rows, e.g. rows of qty 10 + free 2 and qty 5 +
        /// free 0 give "Total Qnty : 17". A "4" row adds its total as stored, so any sign it
        /// carries goes straight into the subtotal.
        /// </summary>
        private void DispSubTotalValue()
        {
            decimal subTotal = 0;
            decimal totQty = 0;
            decimal totAdj = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "6") // for purchase add row value add
                    {
                        subTotal = subTotal + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        totQty = totQty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    else if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4") // for purchase return
                    {
                        subTotal = subTotal + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
            }
            // Setting the subtotal box lets txtsubtotal_ValueChanged recompute the adjustment from
            // the new figure.
            txtsubtotal.Value = Convert.ToDouble(subTotal);
            lblMsg.Text = "Total Qnty : " + totQty.ToString();
        }
        #endregion

        #region Detail_RowPostPaint

        /// <summary>
        /// Runs the free-row colouring for the detail grid after each row paint, so the colours
        /// come back whenever the grid redraws.
        /// </summary>
        private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DetalsPrdHistFreeRowColor();
        }
        #endregion

        #region DGV_Purchase_KeyUp
        /// <summary>
        /// Ctrl+S toggles the sale-type picker. On opening, the picker's first row is preselected
        /// for a type "6" line and its second row for a type "4" line. Any other type leaves the
        /// picker's current cell where it was.
        /// </summary>
        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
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
        #endregion
        #region bill amt
        /// <summary>
        /// Adjustment = bill total - subtotal - debit amount + credit amount. For example, 1000 -
        /// 950 - 20 + 10 gives 40.
        /// </summary>
        private void txttot_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();

            // With a credit note number entered, the credit amount is set to the purchase amount
            // minus the bill total. For example, a purchase amount of 1050 and a total of 1000
            // give 50.
            if (txtCrNote.Text!="")

                txtCrAmt.Value =-Convert.ToDouble(txttot.Value - txtPurAmt.Value);
        }

        /// <summary>
        /// Uses the same formula as the other three value-change handlers, so the adjustment
        /// follows whichever of the four inputs changed.
        /// </summary>
        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        #endregion

        #region DgvStype_KeyDown

        /// <summary>
        /// Enter confirms the chosen sale type by its "Type" text. PurStypeRowsFlg is true only for
        /// "Purchase Return" and false for "Purchase" and "Replacement" before PurStypeRow runs.
        /// Text matching none of these skips PurStypeRow, but the picker still closes.
        /// </summary>
        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                GlobalStypeString = DgvStype.CurrentRow.Cells["Type"].Value.ToString();

                if (GlobalStypeString == "Purchase")
                {
                    PurStypeRowsFlg = false;
                    PurStypeRow();           //Read new Purchase row

                }
                else if (GlobalStypeString == "Purchase Return")
                {
                    PurStypeRowsFlg = true;
                    PurStypeRow();           //Read Purchase Return row
                }
                else if (GlobalStypeString == "Replacement")
                {
                    PurStypeRowsFlg = false;
                    PurStypeRow();
                }

                // After the picker closes, focus goes back to the purchase grid. The quantity cell
                // of the current row is made editable and opened for editing, so the user can type
                // the quantity straight away.
                panelStype.Visible = false;

                DGV_Purchase.Focus();
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
                DGV_Purchase.BeginEdit(false);
                DGV_Purchase.Focus();
            }
        }
        #endregion

        #region Party Name_KeyUp
        /// <summary>
        /// Ctrl+N in the party name box opens the party panel in new-party mode. The list grid is
        /// hidden, the entry panel fills the area and its fields are cleared. The button reads
        /// "&amp;Save", which gives it Alt+S, and editing is disabled so only a new party can be
        /// entered.
        /// </summary>
        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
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
        }
        #endregion

        #region DgvStype_RowPostPaint
        /// <summary>
        /// Colours the second type row pink and the fourth light green. These match the row
        /// positions the picker uses for its types.
        /// </summary>
        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DgvStype.Rows.Count > 0)
            {
                DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.Pink;
                DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
            }
      
        }
        #endregion

        #region DGV_Purchase_EditingControlShowing

        /// <summary>
        /// Forces upper case while typing in the product code, type, size, mark and HSN code
        /// columns. Other columns keep the casing as typed.
        /// </summary>
        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index ||
               DGV_Purchase.CurrentCell.ColumnIndex ==DGV_Purchase.Columns["ColumnType"].Index ||
               DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index ||
               DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index ||
               DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnHSNCode"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }
        #endregion

        #region PanelFind_VisibleChanged
        /// <summary>
        /// The find panel and the note panel take turns. The analysis and rate checklist buttons
        /// are shown only while find is open.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible)
            {
                panelNote.Visible = false;
                btnAnalysis.Visible = true;
                btnRateChklist.Visible = true;
            }
            else
            {
                panelNote.Visible = true;
                btnAnalysis.Visible = false;
                btnRateChklist.Visible = false;
            }
        }
        #endregion

        #region DGV_SizeD_EditingControlShowing
        /// <summary>
        /// Upper-cases typed text in the type and size columns of the size grid.
        /// </summary>
        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnType3"].Index ||
               DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnSize3"].Index )
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }
        #endregion

        #region btnPrevious_Click
        /// <summary>
        /// CurRowIndex is shared with btnNext_Click. This handler moves to the next higher row of
        /// DGV_Invoice and loads that invoice by its sysno. Past the end the index is clamped to
        /// the last row and nothing is reloaded: with 5 rows at index 4, it becomes 5 and is set
        /// back to 4. On an empty grid it becomes -1.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            CurRowIndex++;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex < DGV_Invoice.Rows.Count)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
                CurRowIndex = DGV_Invoice.Rows.Count - 1;
        }
        #endregion

        #region btnNext_Click
        /// <summary>
        /// Moves to the next lower row of DGV_Invoice and loads it. Below zero the index is clamped
        /// to 0 and nothing is reloaded.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            CurRowIndex--;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex >= 0)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
                 CurRowIndex = 0;
        }
        #endregion

        #region CmbGrpName_Enter
        /// <summary>
        /// On entry the group combo preselects the group stored in the "PrdFixGrpName" setting,
        /// which defaults to 0. If no item carries that value, SelectedValue comes back null and
        /// the first item is chosen instead.
        /// </summary>
        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            if (CmbGrpName.SelectedValue == null && CmbGrpName.Items.Count > 0)
            {
                CmbGrpName.SelectedIndex = 0;
            }
        }
        #endregion

        #region DGV_Purchase_RowPostPaint
        /// <summary>
        /// Recomputes the subtotal over the whole grid on every row paint, so it follows edits
        /// without a separate call. Unlike DispSubTotalValue, quantity and free are kept apart for
        /// the label.
        /// </summary>
        private void DGV_Purchase_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            #region For subtotal Sale Field
            if (DGV_Purchase.Rows.Count > 0)
            {
                decimal subvall = 0;
                decimal totQty = 0;
                decimal totFree = 0;
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                        if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "6")
                        {
                            subvall = subvall + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            totQty = totQty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            totFree = totFree + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);

                        }
                        else if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4")
                        {
                            subvall = subvall + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        }
                    // A row is highlighted when its ColumnChladjsysid is non-zero and differs from
                    // its own ColumnSysno. A row of any type other than "9" is coloured across the
                    // whole row.
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString()!="9" && DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString() != DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() && DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                    {
                        DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                    }
                    else if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9" && DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString() != DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() && DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                    {
                        DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Style.BackColor = Color.LightYellow;
                        DGV_Purchase.Rows[i].Cells["ColPrdPack"].Style.BackColor = Color.LightYellow;
                        DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Style.BackColor = Color.LightYellow;
                        DGV_Purchase.Rows[i].Cells["ColUnit"].Style.BackColor = Color.LightYellow;
                    }
                }
                txtsubtotal.Value = Convert.ToDouble(subvall);
                // For example, 3 rows totalling qty 15 with 2 free read "Total Row(s) 3 of Qnty :
                // 15 + 2".
                lblMsg.Text = "Total Row(s) " + DGV_Purchase.Rows.Count.ToString() + " of Qnty : " + totQty.ToString() +" + "+ totFree.ToString();
            }         
            #endregion
        }
        #endregion

        #region Batch Panel
        #region panelEx13(Batch Panel) - MouseDown
        /// <summary>
        /// Records the cursor in screen coordinates, so later moves are measured against the screen
        /// and not against the panel that is moving.
        /// </summary>
        private void panelEx13_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true; //Boolean variable
            dragposition = Cursor.Position;
        }
        #endregion

        #region panelEx13(Batch Panel) - MouseMove
        private void panelEx13_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Shifts the batch panel by the cursor's movement since the last event. For
                // example, a cursor going from (100,100) to (110,95) moves a panel at (50,60) to
                // (60,55).
                panelClStBatch.Location = new Point(panelClStBatch.Location.X - dragposition.X + Cursor.Position.X, panelClStBatch.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Resetting the reference point makes each move apply only the newest step, not
                // the total movement since MouseDown.
                dragposition = Cursor.Position;
            }
        }
        #endregion

        #region panelEx13(Batch Panel) - MouseUp
        private void panelEx13_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false; //Boolean variable
        }
        #endregion
        #endregion

        #region Dr Amt_Leave
        /// <summary>
        /// With no debit note number, the debit amount is zeroed on leaving the box. That change in
        /// turn feeds back into the adjustment.
        /// </summary>
        private void txtDrAmt_Leave(object sender, EventArgs e)
        {
            if (txtDrNote.Text == "")
            {
                txtDrAmt.Value = 0;
            }
        }
        #endregion

        #region Cr Amt_Leave
        /// <summary>
        /// With no credit note number, the credit amount is zeroed on leaving the box.
        /// </summary>
        private void txtCrAmt_Leave(object sender, EventArgs e)
        {
            if (txtCrNote.Text == "")
            {
                txtCrAmt.Value = 0;
            }
        }
        #endregion

        #region Dr Amt_Value change
        private void txtDrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();   
        }
        #endregion

        #region Cr Amt_Value change
        private void txtCrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();  
        }
        #endregion

        #region panelChallan_VisibleChanged
        /// <summary>
        /// The main button panel is disabled while the challan panel is open, so its buttons cannot
        /// be used until the challan panel is closed.
        /// </summary>
        private void panelChallan_VisibleChanged(object sender, EventArgs e)
        {
            if (panelChallan.Visible)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }
        #endregion

        #region btnChalItemCancel_Click
        /// <summary>
        /// Hiding the challan panel re-enables the button panel through
        /// panelChallan_VisibleChanged, and focus then goes to the bill number.
        /// </summary>
        private void btnChalItemCancel_Click(object sender, EventArgs e)
        {
            panelChallan.Visible = false;
            txtBillNo.Focus();
        }
        #endregion

        #region dgvChallanInv_RowPostPaint
        /// <summary>
        /// Gathers the Sysno of every ticked challan into SelectSysno, which starts from the "0"
        /// sentinel. Ticking Sysno 12 and 15 gives "12,15", and the filter becomes "sysno in
        /// (12,15)". With nothing ticked it stays "0", and the filter becomes "sysno in (0)".
        /// </summary>
        private void dgvChallanInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int k = 0; k < dgvChallanInv.Rows.Count; k++)
            {
                if ((dgvChallanInv.Rows[k].Cells["ColChalCheck"].Value) != null && (dgvChallanInv.Rows[k].Cells["ColChalCheck"].Value.ToString()) == "1")
                {
                    if (SelectSysno == "0")
                    {
                        SelectSysno = dgvChallanInv.Rows[k].Cells["Sysno"].Value.ToString();
                    }
                    else
                    {
                        SelectSysno = (SelectSysno + "," + dgvChallanInv.Rows[k].Cells["Sysno"].Value);
                    }
                }
            }

            // Unbinds the grid before the view's filter changes, so it is rebound to the freshly
            // filtered rows.
            dgvChallanDtls.DataSource = null;

            if (AddItems == "Challanitems")
            {
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                // Resetting to "0" keeps the next paint from appending to this round's list.
                SelectSysno = "0";
            }
            else if (AddItems == "Replaceitems")
            {
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                SelectSysno = "0";

                decimal TotAmt = 0;
                decimal TotNonAmt = 0;

                // In replacement mode, a detail row with a non-zero, non-empty chladjsysid is
                // ticked, shown green and counted as settled. Every other row is unticked, shown
                // white and counted as unsettled.
                for (int j = 0; j < dgvChallanDtls.Rows.Count; j++)
                {
                    if (dgvChallanDtls.Rows[j].Cells["chladjsysid"].Value != null && dgvChallanDtls.Rows[j].Cells["chladjsysid"].Value.ToString() != "0" && dgvChallanDtls.Rows[j].Cells["chladjsysid"].Value.ToString() != "")
                    {
                        dgvChallanDtls.Rows[j].Cells["ColChalDtlsCheck"].Value = 1;
                        dgvChallanDtls.Rows[j].DefaultCellStyle.BackColor = Color.LightGreen;
                        TotAmt = TotAmt + Convert.ToDecimal(dgvChallanDtls.Rows[j].Cells["amt"].Value);
                    }
                    else
                    {
                        dgvChallanDtls.Rows[j].Cells["ColChalDtlsCheck"].Value = 0;
                        dgvChallanDtls.Rows[j].DefaultCellStyle.BackColor = Color.White;
                        TotNonAmt = TotNonAmt + Convert.ToDecimal(dgvChallanDtls.Rows[j].Cells["amt"].Value);
                    }
                }
                // Formatting with "0.00" and parsing back rounds each total to two decimals, e.g.
                // 123.456 shows as 123.46.
                panelChalnDown.Text = "Settlement amount : " + Convert.ToDecimal(String.Format("{0:0.00}", TotAmt)) + ", Nonsettlement amount : " + Convert.ToDecimal(String.Format("{0:0.00}", TotNonAmt));
            }

                // Runs after either mode. It hides the key and party columns, sets headers, locks
                // the display columns and sizes them.
                if (dgvChallanDtls.Rows.Count > 0)
                {
                    dgvChallanDtls.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    dgvChallanDtls.Columns["batchid"].Visible = false;
                    dgvChallanDtls.ColumnHeadersVisible = true;
                    dgvChallanDtls.Columns["sysrec"].Visible = false;
                    dgvChallanDtls.Columns["sysno"].Visible = false;
                    dgvChallanDtls.Columns["chladjsysid"].Visible = false;
                    dgvChallanDtls.Columns["Name"].Visible = false;
                    dgvChallanDtls.Columns["Town"].Visible = false;
                    dgvChallanDtls.Columns["Invno"].Visible = false;
                    dgvChallanDtls.Columns["Invdt"].Visible = false;

                    dgvChallanDtls.Columns["PrdName"].HeaderText = "Products";
                    dgvChallanDtls.Columns["PrdPack"].HeaderText = "Pack";
                    dgvChallanDtls.Columns["Batchno"].HeaderText = "Batch";
                    dgvChallanDtls.Columns["expmnth"].HeaderText = "Exp";
                    dgvChallanDtls.Columns["Qty"].HeaderText = "Qty";
                    dgvChallanDtls.Columns["Free"].HeaderText = "Free";
                    dgvChallanDtls.Columns["Mrp"].HeaderText = "MRP";


                    dgvChallanDtls.Columns["PrdName"].ReadOnly = true;
                    // Column lookups by name in a DataGridView ignore case, so "Prdpack" and
                    // "PrdPack" refer to the same column.
                    dgvChallanDtls.Columns["Prdpack"].ReadOnly = true;
                    dgvChallanDtls.Columns["Qty"].ReadOnly = true;
                    dgvChallanDtls.Columns["free"].ReadOnly = true;
                    dgvChallanDtls.Columns["expmnth"].ReadOnly = true;
                    dgvChallanDtls.Columns["mrp"].ReadOnly = true;
                    dgvChallanDtls.Columns["Batchno"].ReadOnly = true;

                    dgvChallanDtls.Columns["PrdName"].Width = 120;
                    dgvChallanDtls.Columns["Prdpack"].Width = 60;
                    dgvChallanDtls.Columns["Qty"].Width = 60;
                    dgvChallanDtls.Columns["free"].Width = 40;
                    dgvChallanDtls.Columns["expmnth"].Width = 40;
                    dgvChallanDtls.Columns["mrp"].Width = 80;
                    dgvChallanDtls.Columns["Batchno"].Width = 100;

                    // invamt, prate and amt are adjusted only when the bound view has them. Every
                    // other column named here must be present.
                    if (dgvChallanDtls.Columns.Contains("invamt"))
                    {
                        dgvChallanDtls.Columns["invamt"].Width = 80;
                        dgvChallanDtls.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }

                    dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Format = "#########.";
                    dgvChallanDtls.Columns["Free"].DefaultCellStyle.Format = "#########.";

                    dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvChallanDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvChallanDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    if (dgvChallanDtls.Columns.Contains("prate"))
                    {
                        dgvChallanDtls.Columns["prate"].Width = 60;
                        dgvChallanDtls.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    if (dgvChallanDtls.Columns.Contains("amt"))
                    {
                        dgvChallanDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    } 
                }

                else
                {
                    // With no rows the headers are hidden, so the empty grid shows nothing.
                    dgvChallanDtls.ColumnHeadersVisible = false;
                }           
        }
        #endregion

        #region dgvChallanInv_CellClick
        /// <summary>
        /// A click on the header row (index -1) hands the whole grid and its tick column to
        /// GlobalClass.AllCheck.
        /// </summary>
        private void dgvChallanInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvChallanInv, "ColChalCheck");
            }
        }
        #endregion

        #region dgvChallanDtls_CellClick
        private void dgvChallanDtls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvChallanDtls, "ColChalDtlsCheck");
            }
        }
        #endregion

        #region btnChalItemAdd_Click
        /// <summary>
        /// The Add button follows the same AddItems mode as the details display. Challan items go
        /// to SaveChalToPurch and replacement items go to PurRtnReplaceInPurch. Any other mode does
        /// nothing.
        /// </summary>
        private void btnChalItemAdd_Click(object sender, EventArgs e)
        {
            if (AddItems == "Challanitems")
            {
                SaveChalToPurch();
            }

            else if (AddItems == "Replaceitems")
            {
                PurRtnReplaceInPurch();
            }
        }

        #endregion

    }
}
