/*
 * Keeps a purchase-entry form's running totals and helper panels in step with its grids. Row edits
 * feed DGV_Purchase; DispSubTotalValue and the grid's RowPostPaint sum its lines into txtsubtotal
 * and lblMsg, and the ValueChanged handlers turn the subtotal, bill total and debit/credit amounts
 * into txtAdjustment. DisplayDetails loads a product's earlier purchases into DGV_Detail, and
 * Ctrl+O then copies the selected batch into the current purchase row. Ctrl+S opens a sale-type
 * picker whose Enter key sets PurStypeRowsFlg before calling PurStypeRow. The remaining handlers
 * move between invoices, drag a batch panel, force upper case in some columns and switch panels on
 * or off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Sets both purchase rate and retail rate to MRP less the stock discount percent. An empty
        /// MRP or discount cell counts as 0. For example, MRP 200 with a discount of 10 gives 200 -
        /// 200 * 0.10 = 180 in both cells, and a blank discount leaves both equal to MRP.
        /// </summary>
        private void AutoCalPrateAndSRate(DataGridViewCellEventArgs e)
        {
            decimal rowMrp = new decimal(0);
            decimal stockDiscPct = new decimal(0);
            if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value != null)
                rowMrp = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
            if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStkDis"].Value != null)
                stockDiscPct = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColStkDis"].Value);
            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value = rowMrp - rowMrp * (stockDiscPct / new decimal(100));
            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value = rowMrp - rowMrp * (stockDiscPct / new decimal(100));
        }

        /// <summary>
        /// Subtotal counts line totals only for rows whose ColSType is "6" or "4", while quantity
        /// plus free counts only "6" rows. For example, a "6" row with total 500, qty 10 and free 2
        /// plus a "4" row with total 100 gives subtotal 600 and "Total Qnty : 12". Rows with any
        /// other or empty type are left out.
        /// </summary>
        private void DispSubTotalValue()
        {
            decimal linesTotal = new decimal(0);
            decimal qtyWithFree = new decimal(0);
            for (int rowIndex = 0; rowIndex < DGV_Purchase.Rows.Count; ++rowIndex)
            {
                if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value != null)
                {
                    if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() == "6")
                    {
                        linesTotal = linesTotal + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                        qtyWithFree = qtyWithFree + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnQnty"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnFree"].Value);
                    }
                    else if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() == "4")
                        linesTotal = linesTotal + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                }
            }
            // txtsubtotal_ValueChanged recomputes the adjustment from this new value.
            txtsubtotal.Value = (double)linesTotal;
            lblMsg.Text = "Total Qnty : " + qtyWithFree.ToString();
        }

        /// <summary>
        /// Repaints the highlighting of free rows in the history grid on every row paint;
        /// DetalsPrdHistFreeRowColor holds the rule.
        /// </summary>
        private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DetalsPrdHistFreeRowColor();
        }

        /// <summary>
        /// Lists every purchase line (vctype 5) of every batch of the given product, newest invoice
        /// first. Style 103 formats the bill date as dd/mm/yyyy. Afterwards the tax grid is hidden
        /// so that the details panel takes its place.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dataTable = new DataTable();
            string selectCommandText = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd,batchinfo.Batchid,batchinfo.Acyear,batchinfo.size,batchinfo.prdbarcd,batchinfo.stkrate " + " FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
            // The product key goes in as a parameter, and a null key is sent as DBNull. Since "=
            // NULL" matches nothing in SQL, a null key yields an empty table.
            adapter.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            adapter.Fill(dataTable);
            DGVDetailData(dataTable);
            panel_InTaxGrid.Visible = false;
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
        }

        /// <summary>
        /// Ctrl+S opens or closes the sale-type picker, and Ctrl+O pulls the selected history batch
        /// into the current row.
        /// </summary>
        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                if (!panelStype.Visible)
                {
                    panelStype.Visible = true;
                    // Preselects the picker row that matches the line's current type: row 0 for
                    // "6", row 1 for "4". Any other type leaves the picker's selection as it was.
                    if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "6")
                        DgvStype.CurrentCell = DgvStype.Rows[0].Cells[0];
                    else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "4")
                        DgvStype.CurrentCell = DgvStype.Rows[1].Cells[0];
                    DgvStype.Focus();
                    // Returns early so that the close below only runs when the picker was already
                    // open.
                    return;
                }
                panelStype.Visible = false;
            }
            else if (e.KeyData == (Keys.O | Keys.Control))
                CallBatchIdDtls();
        }

        /// <summary>
        /// Needs at least one history row with an expiry, or nothing is copied. The history Batchno
        /// goes into ColumnType, and the other values go into the columns named after them.
        /// </summary>
        private void CallBatchIdDtls()
        {
            if (DGV_Detail.Rows.Count <= 0 || DGV_Detail.CurrentRow.Cells["Expiry"].Value == null)
                return;
            DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = DGV_Detail.CurrentRow.Cells["Expiry"].Value.ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Detail.CurrentRow.Cells["MRP"].Value.ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_Detail.CurrentRow.Cells["Batchno"].Value.ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Detail.CurrentRow.Cells["PRate"].Value.ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Detail.CurrentRow.Cells["Retrate"].Value.ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Detail.CurrentRow.Cells["StkRate"].Value.ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_Detail.CurrentRow.Cells["size"].Value.ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Detail.CurrentRow.Cells["prdbarcd"].Value.ToString();
            // Batchid is copied only when the batch belongs to the current accounting year.
            // Otherwise ColumnBatchId keeps its earlier value.
            if (DGV_Detail.CurrentRow.Cells["acyear"].Value.ToString() == GlobalClass.GlobalAcYear.ToString())
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_Detail.CurrentRow.Cells["Batchid"].Value.ToString();
            DGV_Purchase.Focus();
        }

        /// <summary>
        /// Adjustment = total - subtotal - debit + credit. For example, 1000 - 980 - 30 + 5 = -5.
        /// </summary>
        private void txttot_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
            // With a credit note entered, the credit amount becomes purchase amount minus total,
            // so a total of 1000 against a purchase amount of 1100 gives 100. The adjustment above
            // still used the old credit amount; txtCrAmt_ValueChanged recomputes it.
            if (!(txtCrNote.Text != ""))
                return;
            txtCrAmt.Value = -Convert.ToDouble(txttot.Value - txtPurAmt.Value);
        }

        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        /// <summary>
        /// Reacts only to Enter. Only "Purchase Return" sets PurStypeRowsFlg to true. A type text
        /// that matches none of the three branches skips PurStypeRow but still closes the picker.
        /// </summary>
        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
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
            // When the line already has a non-zero quantity, the quantity cell is unlocked and
            // opened for editing so the user can confirm or change it at once.
            if (DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value != null && DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value.ToString() != "0")
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
                DGV_Purchase.BeginEdit(false);
            }
            DGV_Purchase.Focus();
        }

        /// <summary>
        /// Ctrl+N opens the party panel in new-party mode: it fills the form, clears the fields and
        /// turns the new button into Save with an Alt+S mnemonic. Edit stays disabled until the
        /// save is done.
        /// </summary>
        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Runs on every row paint and colours picker rows 1 and 3, which only exist when the
        /// picker has at least four rows.
        /// </summary>
        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DgvStype.Rows.Count <= 0)
                return;
            DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.LightSalmon;
            DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Upper-cases text typed into the code, type, size, mark, HSN, rack and remarks columns.
        /// The cast takes the editing control to be a TextBox in those columns.
        /// </summary>
        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_Purchase.CurrentCell.ColumnIndex != DGV_Purchase.Columns["ColumnPrdCode"].Index && DGV_Purchase.CurrentCell.ColumnIndex != DGV_Purchase.Columns["ColumnType"].Index && (DGV_Purchase.CurrentCell.ColumnIndex != DGV_Purchase.Columns["ColumnSize"].Index && DGV_Purchase.CurrentCell.ColumnIndex != DGV_Purchase.Columns["ColumnMark"].Index) && (DGV_Purchase.CurrentCell.ColumnIndex != DGV_Purchase.Columns["ColumnHSNCode"].Index && DGV_Purchase.CurrentCell.ColumnIndex != DGV_Purchase.Columns["ColumnRack"].Index && DGV_Purchase.CurrentCell.ColumnIndex != DGV_Purchase.Columns["ColumnRemarks"].Index))
                return;
            ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// The note panel and the two find-related buttons swap places, so that only one set shows
        /// at a time.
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

        /// <summary>
        /// Upper-cases the ColumnType3 and ColumnSize3 entries of the size grid.
        /// </summary>
        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_SizeD.CurrentCell.ColumnIndex != DGV_SizeD.Columns["ColumnType3"].Index && DGV_SizeD.CurrentCell.ColumnIndex != DGV_SizeD.Columns["ColumnSize3"].Index)
                return;
            ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// "Previous" steps CurRowIndex up through DGV_Invoice and loads that invoice. Stepping
        /// past the end puts it back on the last row: with 5 rows, index 4 becomes 5, which fails
        /// the check and is reset to 4. An empty grid leaves it at -1.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            ++CurRowIndex;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex < DGV_Invoice.Rows.Count)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
                CurRowIndex = DGV_Invoice.Rows.Count - 1;
        }

        /// <summary>
        /// "Next" steps CurRowIndex down. Going below 0 clamps it to 0 without loading anything.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            --CurRowIndex;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex >= 0)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
                CurRowIndex = 0;
        }

        /// <summary>
        /// Selects the group saved in the settings, defaulting to 0. If no item has that value,
        /// SelectedValue stays null and the first item is chosen instead, provided the list has
        /// any.
        /// </summary>
        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            if (CmbGrpName.SelectedValue != null || CmbGrpName.Items.Count <= 0)
                return;
            CmbGrpName.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on every row paint and scans all rows. It recomputes the same subtotal as
        /// DispSubTotalValue, but reports paid and free quantity separately, e.g. "Total Row(s) 3
        /// of Qnty : 10 + 2", and it also applies the row colours.
        /// </summary>
        private void DGV_Purchase_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DGV_Purchase.Rows.Count <= 0)
                return;
            decimal linesTotal = new decimal(0);
            decimal paidQty = new decimal(0);
            decimal freeUnits = new decimal(0);
            for (int rowIndex = 0; rowIndex < DGV_Purchase.Rows.Count; ++rowIndex)
            {
                if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value != null)
                {
                    if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() == "6")
                    {
                        linesTotal = linesTotal + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                        paidQty = paidQty + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnQnty"].Value);
                        freeUnits = freeUnits + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnFree"].Value);
                    }
                    else if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() == "4")
                        linesTotal = linesTotal + Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                }
                // A row whose ColumnChladjsysid is non-zero and differs from its own ColumnSysno
                // is highlighted. Rows of types other than "9" get a whole light-yellow row, while
                // "9" rows get only the four cells below.
                if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value != null && DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() != "9" && (DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value != null && DGV_Purchase.Rows[rowIndex].Cells["ColumnChladjsysid"].Value != null) && (DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value.ToString() != DGV_Purchase.Rows[rowIndex].Cells["ColumnChladjsysid"].Value.ToString() && DGV_Purchase.Rows[rowIndex].Cells["ColumnChladjsysid"].Value.ToString() != "0"))
                DGV_Purchase.Rows[rowIndex].DefaultCellStyle.BackColor = Color.LightYellow;
                else if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value != null && DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value.ToString() == "9" && (DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value != null && DGV_Purchase.Rows[rowIndex].Cells["ColumnChladjsysid"].Value != null) && (DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value.ToString() != DGV_Purchase.Rows[rowIndex].Cells["ColumnChladjsysid"].Value.ToString() && DGV_Purchase.Rows[rowIndex].Cells["ColumnChladjsysid"].Value.ToString() != "0"))
                {
                    DGV_Purchase.Rows[rowIndex].Cells["ColumnPrdName"].Style.BackColor = Color.LightYellow;
                    DGV_Purchase.Rows[rowIndex].Cells["ColPrdPack"].Style.BackColor = Color.LightYellow;
                    DGV_Purchase.Rows[rowIndex].Cells["ColumnSlNo"].Style.BackColor = Color.LightYellow;
                    DGV_Purchase.Rows[rowIndex].Cells["ColUnit"].Style.BackColor = Color.LightYellow;
                }
                // This runs after the yellow highlight and overrides ColPrdPack: white when the
                // product category is empty or "0", grey otherwise. So the pack cell never stays
                // yellow.
                if (DGV_Purchase.Rows[rowIndex].Cells["ColumnPrdCat"].Value == null || DGV_Purchase.Rows[rowIndex].Cells["ColumnPrdCat"].Value.ToString() == "0")
                    DGV_Purchase.Rows[rowIndex].Cells["ColPrdPack"].Style.BackColor = Color.White;
                else
                    DGV_Purchase.Rows[rowIndex].Cells["ColPrdPack"].Style.BackColor = Color.LightGray;
            }
            txtsubtotal.Value = (double)linesTotal;
            lblMsg.Text = "Total Row(s) " + DGV_Purchase.Rows.Count.ToString() + " of Qnty : " + paidQty.ToString() + " + " + freeUnits.ToString();
        }

        /// <summary>
        /// Drag starts by storing the screen cursor position. Using screen coordinates keeps the
        /// offset unaffected by the panel's own movement.
        /// </summary>
        private void panelEx13_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelEx13_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Moves panelClStBatch by the cursor's change since the last event. A move from
                // (100,100) to (110,95) shifts the panel by +10 and -5.
                panelClStBatch.Location = new Point(panelClStBatch.Location.X - dragposition.X + Cursor.Position.X, panelClStBatch.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelEx13_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Without a debit note, any debit amount is dropped to 0 when focus leaves.
        /// </summary>
        private void txtDrAmt_Leave(object sender, EventArgs e)
        {
            if (!(txtDrNote.Text == ""))
                return;
            txtDrAmt.Value = 0.0;
        }

        /// <summary>
        /// Without a credit note, any credit amount is dropped to 0 when focus leaves.
        /// </summary>
        private void txtCrAmt_Leave(object sender, EventArgs e)
        {
            if (!(txtCrNote.Text == ""))
                return;
            txtCrAmt.Value = 0.0;
        }

        private void txtDrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        private void txtCrAmt_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
        }

        /// <summary>
        /// The main buttons stay disabled while the challan panel is shown.
        /// </summary>
        private void panelChallan_VisibleChanged(object sender, EventArgs e)
        {
            if (panelChallan.Visible)
                panelBtn.Enabled = false;
            else
                panelBtn.Enabled = true;
        }

        /// <summary>
        /// Closes the challan panel, which re-enables the buttons, and moves focus back to the bill
        /// number.
        /// </summary>
        private void btnChalItemCancel_Click(object sender, EventArgs e)
        {
            panelChallan.Visible = false;
            txtBillNo.Focus();
        }
    }
}
