/*
 * Partial form code for a purchase debit-note entry screen: it totals the line grid, handles grid
 * and panel keystrokes, and writes line and invoice changes straight to the invtran and invmaster
 * tables over the shared GlobalClassSqlSev.Sqlcon connection. DispSubTotal feeds txtsubtotal and
 * txttot, whose change handlers keep txtAdjustment equal to their difference. The sale-type panel
 * (DgvStype) is opened with Ctrl+S from DGV_Purchase and closed with Enter, which sets
 * PurRtnRowsFlg and saves the current line. The invoice list (DGV_Invoice) drives navigation,
 * merging, batch removal and line deletion, each keyed on the row's sysno and, for merge and
 * removal, on the colinvChk tick.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Diagnostics; // Process
using System.Drawing.Imaging; // ImageFormat
using System.Drawing.Drawing2D;
using System.Web;
using System.IO.Compression;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sums ColumnTotal and ColumnQnty over every purchase row and shows them in txtsubtotal,
        /// txttot and lblMsg. For a saved document (sysnoGlobal not 0) it also writes to the
        /// database while it loops. Convert.ToDecimal turns a null cell into 0, so empty cells add
        /// nothing.
        /// </summary>
        private void DispSubTotal()
        {
            decimal Subtotal = 0;
            decimal qnty = 0;
            // The zero test below uses the running quantity, not this row's own quantity. With
            // quantities 0, 0, 5, rows one and two are detached and row three is not. With
            // quantities 5, -5, the second row is detached because the sum reaches 0 there.
            for (int Ro = 0; Ro < DGV_Purchase.Rows.Count; Ro++)
            {
                Subtotal = Subtotal + Convert.ToDecimal(DGV_Purchase.Rows[Ro].Cells["ColumnTotal"].Value);
                qnty = qnty + Convert.ToDecimal(DGV_Purchase.Rows[Ro].Cells["ColumnQnty"].Value); 
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                // Only a document that already has a sysno has rows in invtran to update.
                if (sysnoGlobal != 0)
                {
                    if (qnty == 0 && DGV_Purchase.Rows[Ro].Cells["ColumnQnty"].Value != null)
                    {
                        // Zeroes the line's qty and free, then sets its sysno to 0, so the line no
                        // longer belongs to any invoice. Both statements are matched on sysrec,
                        // taken from the row's ColumnId.
                        cmd = new SqlCommand("update invtran set qty=0,free=0 where sysrec=@sysrec;update invtran set sysno=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysrec", Convert.ToString(DGV_Purchase.Rows[Ro].Cells["ColumnId"].Value));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Both fields get the same value, so the ValueChanged handlers leave txtAdjustment at
            // 0 after a re-total.
            txtsubtotal.Value = Convert.ToDouble(Subtotal);
            txttot.Value = Convert.ToDouble(Subtotal);
            lblMsg.Text = "Total Qnty :" + qnty.ToString();
        }

        /// <summary>
        /// Each row repaint re-runs the colouring of DGV_Detail rows, which keeps the colours in
        /// place after scrolling or editing.
        /// </summary>
        private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DetalsPrdHistFreeRowColor();
        }

        /// <summary>
        /// Ctrl+S toggles the sale-type panel. When opening it on a non-empty grid, it puts the
        /// cursor on the DgvStype row that matches the current line's ColSType and gives that grid
        /// focus, so Enter can confirm it at once.
        /// </summary>
        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                if (!panelStype.Visible)
                {
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        panelStype.Visible = true;
                        // Position on the row of the current type for this doc
                        if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "6")
                        {
                            DgvStype.CurrentCell = DgvStype.Rows[0].Cells[0];
                        }
                        else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "4")
                        {
                            DgvStype.CurrentCell = DgvStype.Rows[1].Cells[0];
                        }
                        else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "12")
                        {
                            DgvStype.CurrentCell = DgvStype.Rows[2].Cells[0];
                        }
                        DgvStype.Focus();
                    }
                    else if (DGV_Purchase.Rows.Count == 0)
                    {
                        panelStype.Visible = true;
                    }
                }
                else
                {
                    panelStype.Visible = false;
                }
            }
        }

        private void DGV_Purchase_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// txtAdjustment is always txttot minus txtsubtotal, so both handlers compute the same
        /// thing. For example, a total of 1050 over a subtotal of 1000 shows 50.
        /// </summary>
        private void txttot_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
        }

        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
        }

        /// <summary>
        /// Enter confirms the highlighted sale type. It sets PurRtnRowsFlg to true only for
        /// "Purchase Return" and to false for the other three known types, then calls PurRtnRow. It
        /// then hides the panel and saves the current purchase line through UpdtSingleD.
        /// </summary>
        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The "Type" cell text is compared against fixed strings, so the labels in
                // DgvStype must match them exactly, including "Defactive". An unmatched label
                // skips PurRtnRow, but the line is still saved below.
                GlobalStypeString = DgvStype.CurrentRow.Cells["Type"].Value.ToString();

                if (GlobalStypeString == "Purchase")
                {
                    PurRtnRowsFlg = false;
                    PurRtnRow();
                }
                else if (GlobalStypeString == "Purchase Return")
                {
                    PurRtnRowsFlg = true;
                    PurRtnRow();
                }
                else if (GlobalStypeString == "Replacement")
                {
                    PurRtnRowsFlg = false;
                    PurRtnRow();
                }
                else if (GlobalStypeString == "Defactive")
                {
                    PurRtnRowsFlg = false;
                    PurRtnRow();
                }
                panelStype.Visible = false;
                string SysDate, NSyDate;
                // The two dates are built as month/day/year with no zero padding, so the 7th day
                // of month 3 becomes "3/7/" followed by the year. SysDate comes from the bill date
                // and NSyDate from Dt_InputC.
                SysDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                NSyDate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                // Saves the line at DGV_Purchase's current row under the current invoice's sysno,
                // then returns focus to the purchase grid.
                UpdtSingleD(sysnoGlobal, NSyDate, SysDate, DGV_Purchase.CurrentRow.Index);
                DGV_Purchase.Focus();
            }
        }

        /// <summary>
        /// Ctrl+N in the party name box opens the party panel. It is only shown here; this handler
        /// does not hide it.
        /// </summary>
        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                PanelParty.Visible = true;
            }
        }

        /// <summary>
        /// Colours rows 1 to 3 of the sale-type grid on every row paint, while row 0 keeps the
        /// default colour. The indexes are used directly, so when the grid has any rows it is
        /// expected to have at least four.
        /// </summary>
        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DgvStype.Rows.Count > 0)
            {
                DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
                DgvStype.Rows[2].DefaultCellStyle.BackColor = Color.Pink;
                DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// For the product code, batch type, size, mark and bill number columns, the edit box
        /// forces upper case as the user types. Other columns keep normal casing.
        /// </summary>
        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            bool val = DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index
                       || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index
                       || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index
                       || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index
                       || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColBillNo"].Index;


            if (val == true)
            {
                // The "as" cast gives null when the editing control is not a TextBox. These
                // columns are expected to use text-box cells.
                TextBox tb = e.Control as TextBox;

                tb.CharacterCasing = CharacterCasing.Upper;
            }

        }

        /// <summary>
        /// The find panel and the note panel take turns. While the find panel is open, the merge
        /// and invoice-remove buttons are shown, because both work on the ticked rows of the
        /// invoice list inside it.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible)
            {
                panelNote.Visible = false;
                btnMerge.Visible = true;
                btnInvDelete.Visible = true;
            }
            else
            {
                panelNote.Visible = true;
                btnMerge.Visible = false;
                btnInvDelete.Visible = false;
            }
        }

        /// <summary>
        /// Same upper-case rule as in DGV_Purchase, applied here to the type and size columns of
        /// the size detail grid.
        /// </summary>
        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnType3"].Index || DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnSize3"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// "Previous" moves to the next higher row index of DGV_Invoice and loads that invoice.
        /// Going past the last row clamps the index back to the last row without reloading. For 3
        /// rows and index 2, the index becomes 3, fails the test, and is reset to 2.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            CurRowIndex = CurRowIndex + 1;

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

        /// <summary>
        /// "Next" moves to the next lower row index and loads that invoice. Going below 0 clamps
        /// back to 0 without reloading. btnPrevious and btnNext share CurRowIndex and sysnoGlobal
        /// with the rest of the form.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            CurRowIndex = CurRowIndex - 1;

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

        private void panelClmSet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Merges the ticked invoices into the first ticked one. Nothing happens unless at least
        /// two rows are ticked, because MergeSysno fills MergeOutSysno only from the second ticked
        /// row on.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            MergeSysno();
            if (MergeInSysno != "" && MergeOutSysno != "")
            {
                if (MessageBox.Show(" Do You Want To Merge Selected Data ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    SqlCommand SqH = new SqlCommand();
                    SqH.Connection = GlobalClassSqlSev.Sqlcon;
                    // Each source sysno gets its own parameter (@out0, @out1, ...), and the IN
                    // list is built from those names. For "12,15" the list becomes "@out0,@out1".
                    string[] OutList = MergeOutSysno.Split(',');
                    string OutParams = "";
                    for (int k = 0; k < OutList.Length; k++)
                    {
                        OutParams = OutParams + (k > 0 ? "," : "") + "@out" + k;
                        SqH.Parameters.AddWithValue("@out" + k, OutList[k]);
                    }
                    SqH.Parameters.AddWithValue("@insysno", MergeInSysno);
                    // Moves the source invoices' lines under the target sysno and keeps each
                    // line's old sysno in locsys. It then sets brnid to 0 on the source invoice
                    // headers so they drop out of this branch. Both statements run as one batch.
                    SqH.CommandText = "update invtran  set locsys=sysno,sysno=@insysno where sysno in (" + OutParams + ");update invmaster set brnid=0 where sysno in (" + OutParams + ");";
                    SqH.ExecuteNonQuery();

                    // Reloads the invoice list, then re-colours it and resets the buttons, so the
                    // list reflects the merge.
                    Display();
                    FindGridRowColour();
                    BtnVisible();
                }
            }
        }

        /// <summary>
        /// Scans DGV_Invoice top to bottom. The first row with colinvChk equal to "1" becomes
        /// MergeInSysno, and every later ticked row is appended to MergeOutSysno, comma-separated.
        /// Both strings are reset first, so no ticks leaves both empty.
        /// </summary>
        private void MergeSysno()
        {
            MergeInSysno = ""; MergeOutSysno = "";
            for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
            {

                if (MergeInSysno == "" && DGV_Invoice.Rows[i].Cells["colinvChk"].Value != null && DGV_Invoice.Rows[i].Cells["colinvChk"].Value.ToString() == "1")
                {
                    MergeInSysno = DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString();
                }
                else if (DGV_Invoice.Rows[i].Cells["colinvChk"].Value != null && DGV_Invoice.Rows[i].Cells["colinvChk"].Value.ToString() == "1")
                {
                    if (MergeOutSysno == "")
                    {
                        MergeOutSysno = DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString();
                    }
                    else
                    {
                        MergeOutSysno = MergeOutSysno + "," + DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking the sysno box makes it editable. Nothing in this handler makes it
        /// read-only again.
        /// </summary>
        private void txtSys_DoubleClick_1(object sender, EventArgs e)
        {
            txtSys.ReadOnly = false;
        }

        /// <summary>
        /// Double-clicking a history row in DGV_Detail copies its bill number, bill date, expiry,
        /// batch id, product id and batch number into the current purchase line. If DGV_Purchase
        /// has no current row, CurrentRow is null here.
        /// </summary>
        private void DGV_Detail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Detail.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = DGV_Detail.CurrentRow.Cells["BillNo"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = DGV_Detail.CurrentRow.Cells["Bill Date"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = DGV_Detail.CurrentRow.Cells["Expiry"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_Detail.CurrentRow.Cells["batchid"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Detail.CurrentRow.Cells["Sysprd"].Value.ToString();
                // The history's batchno value goes into the purchase grid's ColumnType cell.
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_Detail.CurrentRow.Cells["batchno"].Value.ToString();

                // When the line already has a quantity other than "0", the cursor moves to the
                // quantity cell, which is unlocked and put into edit mode so the quantity can be
                // re-entered at once.
                if (DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value != null &&
                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value.ToString() != "0")
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                    DGV_Purchase.BeginEdit(true);
                    DGV_Purchase.BeginEdit(false);
                }
            }
        }

        /// <summary>
        /// Removes each ticked invoice from the branch by setting brnid, invamt and fn_sysid to 0.
        /// An invoice is skipped when the check query finds it as a vctype 10 invoice with invamt 0
        /// that has lines in invtran for this year and branch. So zero-amount invoices with lines
        /// stay, while invoices without lines, or with a non-zero amount, are removed.
        /// </summary>
        private void btnInvDelete_Click(object sender, EventArgs e)
        {
            string Query = "";
            SqlCommand SqH = new SqlCommand();
            SqH.Connection = GlobalClassSqlSev.Sqlcon;
            for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
            {
                if (DGV_Invoice.Rows[i].Cells["colInvChk"].Value != null && DGV_Invoice.Rows[i].Cells["colInvChk"].Value.ToString() == "1")
                {
                    string InvSysno = DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString();
                    SqlDataAdapter Da = new SqlDataAdapter("select invmaster.sysno from invmaster,invtran where invmaster.sysno=invtran.sysno"
                        + " and invmaster.vctype=10 and invmaster.acyear=@acyear and invmaster.brnid=@brnid  and invmaster.invamt=0"
                        + " and invmaster.sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    Da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    Da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    Da.SelectCommand.Parameters.AddWithValue("@sysno", InvSysno);
                    DataTable Dt = new DataTable();
                    Da.Fill(Dt);
                    if (Dt.Rows.Count == 0)
                    {
                        Query = Query + "update invmaster set brnid=0,invamt=0,fn_sysid=0 where invmaster.vctype=10"
                            + " and invmaster.acyear=@acyear and invmaster.brnid=@brnid"
                            + " and invmaster.sysno=@sysno" + i + ";";
                        SqH.Parameters.AddWithValue("@sysno" + i, InvSysno);
                    }
                }
            }
            // All queued updates run in one ExecuteNonQuery. When nothing qualifies, no command is
            // sent, but the list is still refreshed.
            if (Query != "")
            {
                SqH.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                SqH.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                SqH.CommandText = Query;
                SqH.ExecuteNonQuery();
            }
            Display();
            FindGridRowColour();
            BtnVisible();
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking this label shows or hides the default print-file box.
        /// </summary>
        private void labelX10_DoubleClick(object sender, EventArgs e)
        {
            if (!txtDfltPrintFlile.Visible)
            {
                txtDfltPrintFlile.Visible = true;
            }
            else
            {
                txtDfltPrintFlile.Visible = false;
            }
        }

        /// <summary>
        /// Rewrites every line's tax id and tax figures, then re-sums the grid, so the subtotal
        /// matches the rewritten lines.
        /// </summary>
        private void chkWithOutTax_CheckedChanged(object sender, EventArgs e)
        {
            GetTaxid();
            DispSubTotal();
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowGst();
        }

        /// <summary>
        /// Sets the tax on every purchase line and saves qty, free and the tax id to invtran for
        /// each line that has a ColumnId. Unchecked, every line gets the branch's zero-rate
        /// purchase tax (taxrate 0, taxtype 1). Checked, each product gets the purchase tax
        /// (ptaxid) of its stock group. GetTax is then called for each saved line.
        /// </summary>
        private void GetTaxid()
        {
            string gstTax = "0";
            if (chkWithOutTax.Checked == false)
            {
                DataTable Dt = new DataTable();
                SqlDataAdapter Da = new SqlDataAdapter("select taxdesc,taxid from taxmast where taxrate=0 and taxtype=1 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                Da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                Da.Fill(Dt);
                if (Dt.Rows.Count > 0)
                {
                    gstTax = Dt.Rows[0]["taxid"].ToString();
                }

                // In this branch, every row takes the first matching zero-rate tax, and the
                // per-row tax figures are cleared before GetTax recalculates them.
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = Dt.Rows[0]["taxdesc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = Dt.Rows[0]["taxid"].ToString();

                    DGV_Purchase.Rows[i].Cells["Columncgst"].Value = 0;
                    DGV_Purchase.Rows[i].Cells["Columnsgst"].Value = 0;
                    DGV_Purchase.Rows[i].Cells["Columnigst"].Value = 0;
                    DGV_Purchase.Rows[i].Cells["Columncess"].Value = 0;

                    // qnty and free default to 0 for empty cells. A non-numeric value makes
                    // Convert.ToInt32 throw.
                    int qnty = 0;
                    if (DGV_Purchase.Rows[i].Cells["Columnqnty"].Value != null && DGV_Purchase.Rows[i].Cells["Columnqnty"].Value.ToString() != "")
                    {
                        qnty = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnqnty"].Value);
                    }
                    int free = 0;
                    if (DGV_Purchase.Rows[i].Cells["Columnfree"].Value != null && DGV_Purchase.Rows[i].Cells["Columnfree"].Value.ToString() != "")
                    {
                        free = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnfree"].Value);
                    }
                    string taxid = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString() != "")
                    {
                        taxid = DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString();
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "")
                    {
                        string RtnId = DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                        SqlCommand insCmd = new SqlCommand("update invtran set qty=@qty,free=@free,taxid=@taxid"
                            + " where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        insCmd.Parameters.AddWithValue("@qty", qnty);
                        insCmd.Parameters.AddWithValue("@free", free);
                        // The update here uses gstTax, the branch zero-rate id, rather than the
                        // per-row taxid read just above.
                        insCmd.Parameters.AddWithValue("@taxid", gstTax);
                        insCmd.Parameters.AddWithValue("@sysrec", RtnId);
                        insCmd.ExecuteNonQuery();
                        GetTax(i);
                    }
                }
            }
            else if (chkWithOutTax.Checked == true)
            {
                DataTable Dt = new DataTable();
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    // gstTax is reset for each row, so a product with no matching group tax is
                    // written with tax id "0".
                    gstTax = "0";
                    string sysprd = "0";
                    if (DGV_Purchase.Rows[i].Cells["Columnsysprd"].Value != null)
                    {
                        sysprd = DGV_Purchase.Rows[i].Cells["Columnsysprd"].Value.ToString();
                    }
                    Dt = new DataTable();
                    // Joins the product to its stock group and that group's purchase tax within
                    // the current branch. A missing product id is sent as "0".
                    SqlDataAdapter Da = new SqlDataAdapter("select taxdesc,taxid from stockinfo,taxmast,stkgroup where stkgroup.BrnId=stockInfo.Brnid"
                                + " and taxmast.brnid = stockInfo.Brnid and stkgroup.stkgrpid = stockinfo.stkgrpid and stkgroup.ptaxid = taxmast.taxid and taxmast.taxtype=1"
                                + " and taxmast.brnid=@brnid and stockInfo.sysprd=@sysprd;", GlobalClassSqlSev.Sqlcon);
                    Da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    Da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                    Da.Fill(Dt);
                    if (Dt.Rows.Count > 0)
                    {
                        gstTax = Dt.Rows[0]["taxid"].ToString();
                    }

                    DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = Dt.Rows[0]["taxdesc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = gstTax.ToString();
                    int qnty = 0;
                    if (DGV_Purchase.Rows[i].Cells["Columnqnty"].Value != null && DGV_Purchase.Rows[i].Cells["Columnqnty"].Value.ToString() != "")
                    {
                        qnty = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnqnty"].Value);
                    }
                    int free = 0;
                    if (DGV_Purchase.Rows[i].Cells["Columnfree"].Value != null && DGV_Purchase.Rows[i].Cells["Columnfree"].Value.ToString() != "")
                    {
                        free = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnfree"].Value);
                    }
                    string taxid = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString() != "")
                    {
                        taxid = DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString();
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "")
                    {
                        string RtnId = DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                        SqlCommand insCmd = new SqlCommand("update invtran set qty=@qty,free=@free,taxid=@taxid"
                            + " where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        insCmd.Parameters.AddWithValue("@qty", qnty);
                        insCmd.Parameters.AddWithValue("@free", free);
                        // Here the saved id is taxid, read back from ColumnTaxid, which was set to
                        // gstTax two steps earlier.
                        insCmd.Parameters.AddWithValue("@taxid", taxid);
                        insCmd.Parameters.AddWithValue("@sysrec", RtnId);
                        insCmd.ExecuteNonQuery();
                        GetTax(i);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a per-tax summary of the current invoice (sysnoGlobal). Each row holds a tax id
        /// and description, the product value net of tax, and the summed CGST, SGST, IGST and cess.
        /// </summary>
        private void ShowGst()
        {
            // prdval is amt minus the four tax columns, so a line with amt 118 and taxsuf 9 plus
            // saltax 9 is counted as 100. Lines are grouped by tax id, so each tax rate gives one
            // summary row.
            SqlDataAdapter Da = new SqlDataAdapter("select sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.taxid,taxdesc, SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess"
                + " from Invtran, taxmast where sysno = @sysno and taxmast.taxid = Invtran.taxid group by sysno, invtran.taxid, taxdesc", GlobalClassSqlSev.Sqlcon);
            Da.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
            DataTable Dt = new DataTable();
            Da.Fill(Dt);
            // The grid is cleared only when the query returns rows. An invoice with no lines
            // leaves the earlier summary in place, but still shows the grid.
            if (Dt.Rows.Count > 0)
            {
                DGV_InvTax.Rows.Clear();
                DGV_InvTax.Rows.Add(Dt.Rows.Count);
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    DGV_InvTax.Rows[i].Cells["CTaxid"].Value = Dt.Rows[i]["taxid"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = Dt.Rows[i]["taxdesc"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = Dt.Rows[i]["prdval"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCgst"].Value = Dt.Rows[i]["cgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColSgst"].Value = Dt.Rows[i]["sgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColIgst"].Value = Dt.Rows[i]["igst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCess"].Value = Dt.Rows[i]["cess"].ToString();
                }
            }
            DGV_InvTax.Visible = true;
            DGV_InvTax.BringToFront();
        }

        private void groupPanel1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click in the ColDel column, once confirmed, empties the clicked invoice. Each of its
        /// lines keeps its old qty in tqty and its old sysno in locsys, then has sysno, qty and
        /// free set to 0. In SQL Server all right-hand sides read the values from before the
        /// update, so tqty and locsys get the old numbers.
        /// </summary>
        private void DGV_Invoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Invoice.CurrentCell.ColumnIndex == DGV_Invoice.Columns["ColDel"].Index)
            {
                if (MessageBox.Show("Do you want to delete all items ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlCommand sql = new SqlCommand("update invtran set tqty=qty,sysno=0,qty=0,free=0,locsys=sysno where invtran.sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    sql.Parameters.AddWithValue("@sysno", Convert.ToString(DGV_Invoice.CurrentRow.Cells["sysno"].Value));
                    sql.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Double-clicking the quantity label shows or hides the ColDel column, so line deletion is
        /// only reachable once it has been revealed this way.
        /// </summary>
        private void lblMsg_DoubleClick(object sender, EventArgs e)
        {
            if (!DGV_Invoice.Columns["ColDel"].Visible)
            {
                DGV_Invoice.Columns["ColDel"].Visible = true;
            }
            else
            {
                DGV_Invoice.Columns["ColDel"].Visible = false;
            }
        }

        /// <summary>
        /// The menu's save item only calls UpdateGst.
        /// </summary>
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            UpdateGst();
        }

    }
}
