/*
 * Handles an Enter press in the sale form's barcode box by turning a scanned code or a chosen
 * product into rows on DGV_Sale. Enterfnc behaves as a small state machine on focpos. At 0 it
 * looks up batches, by barcode prefix when bartf is 0 or by product and account year when bartf is
 * 1. One match is added straight to the sale grid, while several are shown in DGV_Batch and focpos
 * moves to 1, so the next Enter confirms the picked batch. ChkBatchId is consulted before each
 * add, so a batch already on the grid gets its quantity raised instead of a second row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// sysprd is read only in the bartf 1 branch; the barcode branch reads txtBarcdPrd instead.
        /// </summary>
        void Enterfnc(string sysprd)
        {
            // An empty box only resets the search state and keeps focus there; nothing is looked
            // up.
            if (txtBarcdPrd.Text == "")
            {
                gbstr = "";
                BarSearch = 0;                
                txtBarcdPrd.Focus();
            }
            else
            {
                RowIndex = 0;
                // focpos 0 means a fresh look-up; focpos 1 means the batch list from an earlier
                // Enter is open and this Enter confirms the highlighted batch.
                if (focpos == 0)
                {
                    if (bartf == 0)
                    {
                        // The batches the scanned code names, read in full: the look-up as it was typed kept their codes alone.
                        DvFilterBatchs = new DataView(DtFilterBatchs = GlobalClass.ScannedBatches(txtBarcdPrd.Text.Trim()));
                        // Prefix match against the batches already loaded in DvFilterBatchs, so
                        // "890" also matches "8901234". A quote is doubled, and the filter's own
                        // characters *, %, [ and ] are bracketed so that they match as typed.
                        DvFilterBatchs.RowFilter = "barcode like '" + System.Text.RegularExpressions.Regex.Replace(txtBarcdPrd.Text.Trim().Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%' ";

                        // Several matching batches are left for the user to pick, and focpos 1
                        // routes the next Enter to the confirm branch below.
                        if (DvFilterBatchs.Count > 1)
                        {
                            DGV_Batch.DataSource = DvFilterBatchs;
                            batchshow();
                            focpos = 1;
                            txtBatch.Focus();
                            return;
                        }
                        else
                        {
                            // Reached with zero or one row. With none, nothing is added and
                            // control falls through to the reset below. With one, the batch is
                            // either merged into an existing row by ChkBatchId or appended as a
                            // new row.
                            foreach (DataRowView row in DvFilterBatchs)
                            {
                                bool exists = ChkBatchId(row["batchid"].ToString());
                                if (!exists)
                                {
                                    DGV_Sale.Rows.Add(1);
                                    // The new row is made current before GetDataFromBatchInfo, so
                                    // it and x both point at the last row.
                                    DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                    x = DGV_Sale.Rows.Count - 1;
                                    GetDataFromBatchInfo(row["batchid"].ToString(), x);
                                    // flgTax is raised only around the tax and refresh calls and
                                    // lowered right after them.
                                    flgTax = 1;
                                    TaxCalculation(x);
                                    Refresh1();
                                    flgTax = 0;
                                    x = x + 1;
                                }
                                focus();
                            }
                        }
                    }
                    else if (bartf == 1)
                    {
                            // Batches of the given product in the current account year, joined to
                            // the product's stock and stock-group rows.
                            string qstr = @"select bt.retrate, Batchno, expmnth, bt.mrp," +
" dbo.q2l(bt.clstk,@unitid,3) clstk,bt.barcode,batchid," +
"bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1," +
"bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname," +
"prdpack,mfgid,Ssysid,Staxid, stockInfo.stkgrpid,box," +
"stockinfo.unitid from Batchinfo as bt,stockInfo,StkGroup where " +
"acyear =@acyear and BT.sysprd  = @sysprd " +
"and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid";
                        SqlDataAdapter Batadap = new SqlDataAdapter(qstr, GlobalClassSqlSev.Sqlcon);
                        Batadap.SelectCommand.Parameters.AddWithValue("@unitid", (object)UnitIdGlobal ?? DBNull.Value);
                        Batadap.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                        Batadap.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
                        DtFilterBatchs = new DataTable();
                        Batadap.Fill(DtFilterBatchs);
                        DvFilterBatchs = new DataView(DtFilterBatchs);
                        // Sorting by closing stock descending puts the batch with the most stock
                        // first in the picker.
                        DvFilterBatchs.Sort = "clstk desc";
                        // With no batch this stops with a message, reopens the panel and clears
                        // the box, so nothing below runs.
                        if (DvFilterBatchs.Count == 0)
                        {
                            MessageBox.Show("No batches found");
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                            expandablePanel1.Expanded = true;
                            gbstr = "";
                            BarSearch = 0;
                            return;
                        }
                        else if (DvFilterBatchs.Count > 1)
                        {
                            DGV_Batch.DataSource = null;
                            DGV_Batch.DataSource = DvFilterBatchs;
                            batchshow();
                            focpos = 1;
                            txtBatch.Focus();
                            return;
                        }
                        else
                        {
                            // Unlike the barcode branch, this single-batch path calls Refresh1
                            // without TaxCalculation, and any exception from handling the row is
                            // caught and ignored.
                            foreach (DataRowView row in DvFilterBatchs)
                            {
                                try
                                {
                                    bool exists = ChkBatchId(row["batchid"].ToString());
                                    if (!exists)
                                    {
                                        DGV_Sale.Rows.Add(1);
                                        DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                        x = DGV_Sale.Rows.Count - 1;
                                        GetDataFromBatchInfo(row["batchid"].ToString(), x);
                                        flgTax = 1;
                                        Refresh1();
                                        flgTax = 0;
                                        x = x + 1;
                                    }
                                    
                                    focus();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                else if (focpos == 1)
                {
                    // Confirm branch: the picker panel is hidden before Fillgrd runs, and focus
                    // then moves to the sale grid.
                    panelBat.Visible = false;
                    Fillgrd();
                    focus();
                    DGV_Sale.Focus();
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        // A false result from CheckExpiry zeroes the current row's quantity and
                        // sends the user back to the barcode box. Otherwise the quantity cell is
                        // unlocked and made current for typing.
                        bool exists1 = CheckExpiry(DGV_Sale.CurrentRow.Index);
                        if (!exists1)
                        {
                            DGV_Sale.CurrentRow.Cells["ColQnty"].Value = "0";
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                            return;
                        }
                        txtBarcdPrd.Text = "";
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        return;
                    }
                    else
                    {
                        // With an empty sale grid, focpos returns to 0 and control falls through
                        // to the reset below.
                        expandablePanel1.Expanded = true;
                        focpos = 0;
                    }
                }
                // When txtMrk is shown it takes focus and the search state is kept. Otherwise the
                // state is reset and the box cleared for the next scan.
                if (txtMrk.Visible)
                {
                    txtMrk.Focus();
                }
                if (!txtMrk.Visible)
                {
                    gbstr = "";
                    BarSearch = 0;
                    txtBarcdPrd.Text = "";
                    txtBarcdPrd.Focus();
                }

                RowIndex = 0;
                // Puts the item grid's first row on its barcode cell, or on prdname if that fails.
                // If both fail, for instance with no rows or with neither column present, the
                // error is ignored.
                try
                {
                    itemgrd.Rows[RowIndex].Cells["barcode"].Selected = true;
                    itemgrd.CurrentCell = itemgrd.Rows[RowIndex].Cells["barcode"];
                }
                catch
                {
                    try
                    {
                        itemgrd.Rows[RowIndex].Cells["prdname"].Selected = true;
                        itemgrd.CurrentCell = itemgrd.Rows[RowIndex].Cells["prdname"];
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the batch is already on DGV_Sale in a row whose ColSType is "1". Each
        /// such row has its quantity raised by one ColUnit, so ColQnty 2 with ColUnit 1 becomes 3,
        /// and is then checked for expiry and re-taxed. The loop does not stop at the first match,
        /// so every matching row is raised. Rows of another ColSType don't count, so the caller
        /// adds a new row for them.
        /// </summary>
        public bool ChkBatchId(string Batchid)
        {
            bool exists = false;
            int inserted = 0, rowIndex = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DGV_Sale.Rows)
                {
                    rowIndex = row.Index;
                    if (row.Cells["ColBatchID"].Value.ToString().Equals(Batchid) && row.Cells["ColSType"].Value.ToString() == "1")
                    {
                        DGV_Sale.Rows[rowIndex].Cells["ColQnty"].Value = Convert.ToDecimal(DGV_Sale.Rows[rowIndex].Cells["ColQnty"].Value) + Convert.ToDecimal(DGV_Sale.Rows[rowIndex].Cells["ColUnit"].Value);
                        bool exists1 = CheckExpiry(rowIndex);

                        // Even after an expiry failure zeroes the quantity, the steps below still
                        // run, so the row stays current with an editable quantity and is re-taxed.
                        if (!exists1)
                        {
                            DGV_Sale.Rows[rowIndex].Cells["ColQnty"].Value = "0";
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                        }
                        txtBarcdPrd.Text = "";
                        DGV_Sale.CurrentCell = DGV_Sale.Rows[rowIndex].Cells["ColQnty"];
                        DGV_Sale.Rows[rowIndex].Cells["ColQnty"].ReadOnly = false;

                        flgTax = 1;
                        TaxCalculation(rowIndex);
                        inserted = 1;
                        exists = true;
                    }
                }

                if (inserted == 0)
                {
                    exists = false;
                }
            }
            else
            {
                exists = false;
            }
            return exists;
        }
    }
}
