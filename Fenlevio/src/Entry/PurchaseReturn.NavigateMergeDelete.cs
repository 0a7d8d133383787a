/*
 * Drives the purchase-return form's grid behaviour: running totals, sale-type selection, tax
 * reassignment, the GST summary, browsing between saved invoices, and merging or deleting invoices
 * listed in DGV_Invoice. Most handlers read cells of DGV_Purchase or DGV_Invoice and write
 * straight to the invtran and invmaster tables through the shared connection
 * GlobalClassSqlSev.Sqlcon, which must already be open. Form fields such as sysnoGlobal,
 * CurRowIndex, GlobalStypeString, PurRtnRowsFlg, MergeInSysno and MergeOutSysno carry state
 * between handlers. After changing invoices in the database, the merge and delete paths call
 * Display, FindGridRowColour and BtnVisible in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using RtnPrice;
using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Sums ColumnTotal and ColumnQnty over every purchase row and shows the sums in the
        /// subtotal, total and message label. Null cells convert to 0. While an invoice is loaded
        /// (sysnoGlobal not 0) it also writes to invtran inside the loop: when the accumulated
        /// quantity is zero at a row whose ColumnQnty cell holds a value, that row's invtran record
        /// (keyed by ColumnId as sysrec) gets qty and free set to 0 and then sysno set to 0.
        /// </summary>
        private void DispSubTotal()
        {
            decimal sum = 0,qty=0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                 sum = sum + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                 qty = qty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);

                SqlCommand cmd3 = new SqlCommand();
                cmd3.Connection = GlobalClassSqlSev.Sqlcon;
                if (sysnoGlobal != 0)
                    if (qty == 0 && DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        cmd3 = new SqlCommand("update invtran set qty=0,free=0 where sysrec=@sysrec;"
                            + "update invtran set sysno=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd3.Parameters.AddWithValue("@sysrec", Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value));
                        cmd3.ExecuteNonQuery();
                    }
            }
            // Subtotal is set before total, so txtsubtotal_ValueChanged first computes the
            // adjustment against the old total and txttot_ValueChanged then recomputes it. Once
            // both hold the same sum, the adjustment works out to 0.
            txtsubtotal.Value = Convert.ToDouble(sum);
            txttot.Value = Convert.ToDouble(sum);
            lblMsg.Text = "Total Qnty :" + qty.ToString();
        }
        /// <summary>
        /// Runs once for each painted row of the detail grid, so DetalsPrdHistFreeRowColor is
        /// invoked once per row paint rather than once per refresh.
        /// </summary>
        private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DetalsPrdHistFreeRowColor();
        }
        /// <summary>
        /// Ctrl+S toggles the sale-type panel. When the panel opens over a non-empty grid, the
        /// current row's ColSType preselects a DgvStype row: "6" selects row 0, "4" row 1 and "12"
        /// row 2. Any other value leaves the selection as it was.
        /// </summary>
        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                if (!panelStype.Visible && DGV_Purchase.Rows.Count > 0)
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
                    else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "12")
                    {
                        DgvStype.CurrentCell = DgvStype.Rows[2].Cells[0];
                    }
                    DgvStype.Focus();

                }
                else if (!panelStype.Visible && DGV_Purchase.Rows.Count == 0)
                {
                    panelStype.Visible = true;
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
        private void txttot_ValueChanged(object sender, EventArgs e)
        {
            // The adjustment is total minus subtotal, so a total of 1050 and a subtotal of 1000
            // give 50. Both handlers compute the same difference, so a change to either box keeps
            // it current.
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - (Convert.ToDecimal(txtsubtotal.Value))).ToString();
        }
        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
        }
        /// <summary>
        /// Enter commits the highlighted sale type and stores its Type text in GlobalStypeString.
        /// PurRtnRowsFlg is set true only for "Purchase Return" and false for "Purchase",
        /// "Replacement" and "Defactive", and PurRtnRow is called for those four. Any other text
        /// neither sets the flag nor calls PurRtnRow, but the panel is still hidden and focus still
        /// returns to the purchase grid.
        /// </summary>
        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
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
                string sDate, rDate;
                sDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                rDate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

                // When the current line already has a quantity, the cursor goes to that cell and
                // editing starts with its text selected, so the user can retype the quantity at
                // once.
                if (DGV_Purchase.Rows.Count > 0)
                    if (DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value != null)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                        DGV_Purchase.BeginEdit(true);
                    }
                DGV_Purchase.Focus();


            }
        }
        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                PanelParty.Visible = true;

            }
        }
        /// <summary>
        /// Colors rows 1 to 3 on every row paint, and row 0 keeps the default color. These are the
        /// row indexes that DGV_Purchase_KeyUp preselects, row 1 for ColSType "4" and row 2 for
        /// "12".
        /// </summary>
        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
           if(DgvStype.Rows.Count>0)
            {
                DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.LightSalmon;
                DgvStype.Rows[2].DefaultCellStyle.BackColor = Color.Pink;
                DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }
        /// <summary>
        /// Forces upper-case input in the code, type, size, mark and bill-number cells. Other
        /// columns keep the editing control's default casing.
        /// </summary>
        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index ||
             DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index ||
             DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index ||
             DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index||
             DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColBillNo"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }
        /// <summary>
        /// The merge and delete buttons appear only while the find panel is open, because both act
        /// on checked rows of DGV_Invoice. Otherwise the note panel takes their place.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible == true)
            {
                panelNote.Visible = false;
                btnMerge.Visible = true;
                btnInvDelete.Visible = true;
            }
            else
            {
                panelNote.Visible = true;
                btnMerge.Visible = false ;
                btnInvDelete.Visible = false;
            }
        }
        /// <summary>
        /// Applies the same upper-case rule to the type and size columns of the size grid.
        /// </summary>
        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnType3"].Index ||
            DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnSize3"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }
        /// <summary>
        /// Moves CurRowIndex one row forward through DGV_Invoice, stores that row's sysno in
        /// sysnoGlobal and displays that invoice. Past the end the index is pinned to the last row
        /// and nothing is reloaded: with 5 rows and index 4, a click makes it 5, fails the bound
        /// check and resets it to 4. On an empty grid the index becomes -1.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            CurRowIndex = CurRowIndex+1;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex < DGV_Invoice.Rows.Count)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
            {
                CurRowIndex = DGV_Invoice.Rows.Count-1;
            }
                
        }
        /// <summary>
        /// Moves one row backward, the mirror of btnPrevious_Click. At index 0 a click gives -1,
        /// which fails the check, so the index resets to 0 and nothing is reloaded.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            CurRowIndex = CurRowIndex -1;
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
        private void btnMerge_Click(object sender, EventArgs e)
        {
            MergeSysno();
            if (MergeInSysno != "" && MergeOutSysno != "")
            {
                if (MessageBox.Show(" Do You Want To Merge Selected Data ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    SqlCommand cmd3 = new SqlCommand();
                    cmd3.Connection = GlobalClassSqlSev.Sqlcon;
                    string[] outSysnos = MergeOutSysno.Split(',');
                    string inList = "";
                    for (int k = 0; k < outSysnos.Length; k++)
                    {
                        string parName = "@out" + k;
                        inList = inList + (k > 0 ? "," : "") + parName;
                        cmd3.Parameters.AddWithValue(parName, outSysnos[k]);
                    }
                    cmd3.Parameters.AddWithValue("@insys", MergeInSysno);
                    // Within one UPDATE, SQL Server reads right-hand sides from the row's old
                    // values. So locsys receives the line's previous sysno before sysno is
                    // replaced by the target, and the source invoice headers are then given brnid
                    // 0.
                    cmd3.CommandText = "update invtran  set locsys=sysno,sysno=@insys where sysno in (" + inList + ");"
                        + "update invmaster set brnid=0 where sysno in (" + inList + ");";
                    cmd3.ExecuteNonQuery();
                    Display();
                    FindGridRowColour();
                    BtnVisible();
                }
            }
        }
        /// <summary>
        /// Walks the checked invoice rows (colinvChk equal to "1") in grid order. The first becomes
        /// MergeInSysno and later ones are joined with commas into MergeOutSysno. For checked
        /// sysnos 40, 41 and 45 the result is "40" and "41,45"; with only one checked row,
        /// MergeOutSysno stays empty.
        /// </summary>
        private void MergeSysno()
        {
            MergeInSysno = "";
            MergeOutSysno = "";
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
        private void txtSys_DoubleClick_1(object sender, EventArgs e)
        {
            txtSys.ReadOnly = false;
        }
        /// <summary>
        /// Copies the bill number, bill date, expiry, batch id, product id and batch number (into
        /// ColumnType) from the detail row under the cursor to the current purchase line. The
        /// quantity cell is unlocked and put into edit mode only when the line's quantity is set
        /// and is not "0".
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
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_Detail.CurrentRow.Cells["batchno"].Value.ToString();
                if (DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value != null && DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value.ToString()!= "0")
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                    DGV_Purchase.BeginEdit(true);
                    DGV_Purchase.BeginEdit(false);
                }
            }
        }
        /// <summary>
        /// Clears invoice headers for the checked rows of DGV_Invoice in one batch. For each
        /// checked sysno, a lookup searches for a vctype 10 invoice of the current year and branch
        /// that has invamt 0 and invtran lines. An update is appended only when that lookup returns
        /// nothing.
        /// </summary>
        private void btnInvDelete_Click(object sender, EventArgs e)
        {
            string UpStr = "";
            List<SqlParameter> UpParams = new List<SqlParameter>();
            for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
            {
                if (DGV_Invoice.Rows[i].Cells["colInvChk"].Value != null && DGV_Invoice.Rows[i].Cells["colInvChk"].Value.ToString() == "1")
                {
                    SqlDataAdapter da = new SqlDataAdapter("select invmaster.sysno from invmaster,invtran where invmaster.sysno=invtran.sysno and invmaster.vctype=10 and invmaster.acyear=@acyear and invmaster.brnid=@brnid and invmaster.invamt=0 and invmaster.sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@sysno", DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString());
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        // Each appended statement gets its own parameter named by row index, so
                        // rows 2 and 5 give @sysno2 and @sysno5. @acyear and @brnid are added once
                        // and shared by every statement.
                        UpStr = UpStr + "update invmaster set brnid=0,invamt=0,fn_sysid=0 where invmaster.vctype=10 and invmaster.acyear=@acyear and invmaster.brnid=@brnid and invmaster.sysno=@sysno" + i + ";";
                        UpParams.Add(new SqlParameter("@sysno" + i, DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString()));
                    }
                }
            }
            if (UpStr != "")
            {
                SqlCommand cmd = new SqlCommand(UpStr, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.Parameters.AddRange(UpParams.ToArray());
                cmd.ExecuteNonQuery();
            }
            // These three calls run even when no update was issued.
            Display();
            FindGridRowColour();
            BtnVisible();

        }
        /// <summary>
        /// Sets the Defactive type and calls PurRtnRow directly, leaving PurRtnRowsFlg at whatever
        /// value it already had.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            GlobalStypeString = "Defactive";
            PurRtnRow();
        }
        /// <summary>
        /// Double-clicking the label shows or hides the default print file box.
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
        /// Tax is reassigned and written to invtran first, and only then are totals recomputed. So
        /// DispSubTotal reads line totals after GetTax has run on each saved line.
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
        /// Assigns a tax code to every purchase line based on chkWithOutTax. When unchecked, every
        /// line gets the branch's zero-rate tax of type 1, and its CGST, SGST, IGST and cess cells
        /// are zeroed. When checked, each line's product is looked up through its stock group's
        /// ptaxid to find its type 1 tax. Lines with a ColumnId are saved records: their invtran
        /// row gets qty, free and taxid updated, and then GetTax recalculates that line.
        /// </summary>
        private void GetTaxid()
        {
            string StrTax = "0";
            if (!chkWithOutTax.Checked)
            {
                DataTable tc = new DataTable();
                SqlDataAdapter ad = new SqlDataAdapter("select taxdesc,taxid from taxmast where taxrate=0 and taxtype=1 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                ad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                ad.Fill(tc);
                if (tc.Rows.Count > 0) { StrTax = tc.Rows[0]["taxid"].ToString(); }
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = tc.Rows[0]["taxdesc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = tc.Rows[0]["taxid"].ToString();
                    DGV_Purchase.Rows[i].Cells["Columncgst"].Value = 0;
                    DGV_Purchase.Rows[i].Cells["Columnsgst"].Value = 0;
                    DGV_Purchase.Rows[i].Cells["Columnigst"].Value = 0;
                    DGV_Purchase.Rows[i].Cells["Columncess"].Value = 0;
                    int Qnty = 0;
                    // Empty or null quantity and free cells are written back as 0.
                    if (DGV_Purchase.Rows[i].Cells["Columnqnty"].Value != null && DGV_Purchase.Rows[i].Cells["Columnqnty"].Value.ToString() != "") { Qnty = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnqnty"].Value); }
                    int free = 0;
                    if (DGV_Purchase.Rows[i].Cells["Columnfree"].Value != null && DGV_Purchase.Rows[i].Cells["Columnfree"].Value.ToString() != "") { free = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnfree"].Value); }
                    string taxid = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString() != "") { taxid = DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString(); }
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "")
                    {
                        string Strsysrec = DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                        SqlCommand cmd = new SqlCommand("update invtran set qty=@qty,free=@free,taxid=@taxid where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@qty", Qnty);
                        cmd.Parameters.AddWithValue("@free", free);
                        // The database receives StrTax: the zero-rate taxid found above, or "0" if
                        // the branch has none.
                        cmd.Parameters.AddWithValue("@taxid", StrTax);
                        cmd.Parameters.AddWithValue("@sysrec", Strsysrec);
                        cmd.ExecuteNonQuery();

                        GetTax(i);
                    }
                }
            }
            else if (chkWithOutTax.Checked)
            {
                DataTable tc = new DataTable();
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    // StrTax is reset for each row, so a line whose product has no tax match
                    // starts from "0" rather than from the previous line's tax.
                    StrTax = "0";
                    string SysPrd = "0";
                    if (DGV_Purchase.Rows[i].Cells["Columnsysprd"].Value != null)
                    {
                        SysPrd = DGV_Purchase.Rows[i].Cells["Columnsysprd"].Value.ToString();
                    }
                    tc = new DataTable();
                    SqlDataAdapter ad = new SqlDataAdapter("select taxdesc,taxid from stockinfo,taxmast,stkgroup where stkgroup.BrnId=stockInfo.Brnid and taxmast.brnid = stockInfo.Brnid and stkgroup.stkgrpid = stockinfo.stkgrpid and stkgroup.ptaxid = taxmast.taxid and taxmast.taxtype=1 and taxmast.brnid=@brnid and stockInfo.sysprd=@sysprd;", GlobalClassSqlSev.Sqlcon);
                    ad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    ad.SelectCommand.Parameters.AddWithValue("@sysprd", SysPrd);
                    ad.Fill(tc);
                    if (tc.Rows.Count > 0) { StrTax = tc.Rows[0]["taxid"].ToString(); }
                    DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = tc.Rows[0]["taxdesc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = StrTax.ToString();
                    int Qnty = 0;
                    if (DGV_Purchase.Rows[i].Cells["Columnqnty"].Value != null && DGV_Purchase.Rows[i].Cells["Columnqnty"].Value.ToString() != "") { Qnty = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnqnty"].Value); }
                    int free = 0;
                    if (DGV_Purchase.Rows[i].Cells["Columnfree"].Value != null && DGV_Purchase.Rows[i].Cells["Columnfree"].Value.ToString() != "") { free = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["Columnfree"].Value); }
                    string taxid = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString() != "") { taxid = DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value.ToString(); }
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "")
                    {
                        string Strsysrec = DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                        SqlCommand cmd = new SqlCommand("update invtran set qty=@qty,free=@free,taxid=@taxid where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@qty", Qnty);
                        cmd.Parameters.AddWithValue("@free", free);
                        // The taxid written here is re-read from ColumnTaxid, which was just set
                        // to StrTax, so the grid and the database hold the same value.
                        cmd.Parameters.AddWithValue("@taxid", taxid);
                        cmd.Parameters.AddWithValue("@sysrec", Strsysrec);
                        cmd.ExecuteNonQuery();
                        GetTax(i);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the GST summary for the invoice in sysnoGlobal, with one row per tax code. prdval
        /// is the line amount minus its four tax parts: amt 1180 with taxsuf 90 and saltax 90 gives
        /// 1000. taxsuf, saltax, othtax and edcess are shown as CGST, SGST, IGST and cess.
        /// </summary>
        private void ShowGst()
        {
            SqlDataAdapter da = new SqlDataAdapter("select sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.taxid,taxdesc," 
                + " SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess from Invtran, taxmast where sysno = @sysno and taxmast.taxid = Invtran.taxid group by sysno, " 
                +" invtran.taxid, taxdesc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal.ToString());
            DataTable dt = new DataTable();
            da.Fill(dt);
            // The grid is rebuilt only when the query returns rows. An invoice with no lines
            // leaves the previous contents in place, though the panel is still shown.
            if (dt.Rows.Count > 0)
            {
                DGV_InvTax.Rows.Clear();
                DGV_InvTax.Rows.Add(dt.Rows.Count);
           
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dt.Rows[i]["taxid"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dt.Rows[i]["taxdesc"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dt.Rows[i]["prdval"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCgst"].Value = dt.Rows[i]["cgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColSgst"].Value = dt.Rows[i]["sgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColIgst"].Value = dt.Rows[i]["igst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCess"].Value = dt.Rows[i]["cess"].ToString();
                }

            }
            panel_InTaxGrid.Visible = true;
            DGV_InvTax.Visible = true;
        }
        private void groupPanel1_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Clicking the delete cell of an invoice, after confirmation, detaches all its invtran
        /// lines: tqty keeps the old qty, locsys keeps the old sysno, and sysno, qty and free
        /// become 0. Right-hand sides see pre-update values, so locsys=sysno stores the original
        /// sysno even though the same statement zeroes sysno. The invoice header is left unchanged
        /// and no redisplay follows.
        /// </summary>
        private void DGV_Invoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Invoice.CurrentCell.ColumnIndex == DGV_Invoice.Columns["ColDel"].Index)
            {
                if (MessageBox.Show("Do you want to delete all items ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    SqlCommand cmd = new SqlCommand("update invtran set tqty=qty,sysno=0,qty=0,free=0,locsys=sysno where invtran.sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@sysno", Convert.ToString(DGV_Invoice.CurrentRow.Cells["sysno"].Value));
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Double-clicking the message label shows or hides the ColDel column that
        /// DGV_Invoice_CellContentClick acts on.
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
    }
}
