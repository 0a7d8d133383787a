/*
 * Lets the user edit per-size rows of a purchase-return line in the DGV_SizeD grid and then copies
 * those rows into the main DGV_Purchase grid. Ending an edit in a size row first derives dependent
 * rates from the purchase rate, MRP or retail rate using each row's mode and percent cells, then
 * recomputes tax through taxcal and the line total. btnOk_Click then writes the first size row
 * over the current purchase row and appends one purchase row per remaining size row, copying
 * product id, name and pack from that first row. The handlers share the form fields flgTax, CIndex
 * and RIndex, and read cmbSaletype and txtDiscp. Small handlers open a barcode print window, hide
 * a panel, and chain keyboard focus through the detail window's fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.ExceptionServices;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        #region Event
        /// <summary>
        /// Moves every DGV_SizeD row into DGV_Purchase, hides the size panel and puts the cursor on
        /// the last purchase row. With three size rows and a non-empty purchase grid, the current
        /// row is overwritten and two rows are appended.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // These hold the product id, name and pack read from the current purchase row in the
            // first pass, so appended rows inherit them. If the purchase grid was empty, no row is
            // read and they stay empty.
            string Sysprd = "";
            string Prd = "";
            string Pack = "";
            for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                // Only the first size row reuses the current purchase row. Every other size row
                // takes the else branch, and so does the first one when DGV_Purchase has no rows.
                if (i == 0 && DGV_Purchase.Rows.Count > 0)
                {
                    
                        DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnRetRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                        // The tax type cell must hold a value here, because ToString is called on
                        // it before trimming.
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
                        DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;

                        // These are read after the copy, from cells the copy does not touch, so
                        // the appended rows get the same product as the row the size panel was
                        // opened for.
                        Sysprd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        Prd = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                        Pack= DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }
                else
                {
                    // After Add, Index equals the new row count, so Index - 1 addresses the new
                    // row and Index is its 1-based serial number. For example, with four rows the
                    // new row is at position 3 and gets serial 4.
                    DGV_Purchase.Rows.Add(1);
                    int Index = DGV_Purchase.Rows.Count;
                    // Stock details for Sysprd are loaded into the new row before the size values
                    // are copied in. Any cell that call fills and that is also copied below is
                    // therefore replaced by the size row's value.
                    GetDataFromStockInfo(DGV_Purchase, Sysprd, "",Index - 1);
                    DGV_Purchase.Rows[Index-1].Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnRetRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnRetRate3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
                    DGV_Purchase.Rows[Index-1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.Rows[Index-1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // The serial number is the row's 1-based position, which keeps serials
                    // continuous with the existing rows.
                    DGV_Purchase.Rows[Index - 1].Cells["ColumnSlNo"].Value = Index;
                    DGV_Purchase.Rows[Index - 1].Cells["ColumnSysprd"].Value = Sysprd;
                    DGV_Purchase.Rows[Index - 1].Cells["ColumnPrdName"].Value = Prd;
                    DGV_Purchase.Rows[Index - 1].Cells["ColPrdPack"].Value = Pack;
                }
            }
            
            // Once the panel is hidden, focus returns to the purchase grid so editing carries on
            // there.
            PanelSize.Visible = false;
            DGV_Purchase.Focus();
            // The cursor lands on the last row's mark cell when that column is shown, and
            // otherwise on its quantity cell. The chosen column and row are kept in CIndex and
            // RIndex.
            if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count-1].Cells["ColumnMark"].Visible)
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                CIndex = DGV_Purchase.Columns["ColumnMark"].Index;
                RIndex = DGV_Purchase.Rows.Count - 1;
            }
            else
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                RIndex = DGV_Purchase.Rows.Count - 1;
            }
        }
        /// <summary>
        /// Recomputes one size row after an edit ends: first the derived rates when a price cell
        /// was edited, then tax, discount and total when the column is in the range checked below.
        /// Because the rate step runs first, the totals step reads the rates it just wrote.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {

                // Turning off the new-row placeholder keeps Rows.Count equal to the real size rows
                // that btnOk_Click loops over.
                DGV_SizeD.AllowUserToAddRows = false;
                // Rates are derived only when the cell being left is the purchase rate, MRP or
                // retail rate of this row.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"]
                    || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"]
                    || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"])
                {
                    flgTax = 1;

                    double p1 = 0;
                    double p2 = 0;
                    double p3 = 0;

                    // Each r value says which price a derived rate is based on: 1 means the
                    // purchase rate, 2 the MRP and 3 the retail rate. The matching s value is the
                    // percent applied. The retail, stock, transfer, rate 1 and rate 2 cells each
                    // have their own pair.
                    double r1 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    double r2 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    double r3 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    double r4 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    double r5 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                    double s1 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    double s2 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    double s3 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    double s4 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    double s5 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        p1 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        p3 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value) != 0)
                    {
                        p2 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value);
                    }
                    // When the purchase rate is edited, mode-1 rates are a markup on it. For
                    // example, purchase rate 100 with s1 = 20 gives a retail rate of 120.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                    {
                        if (r1 == 1 && s1 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value = Convert.ToDouble(p1 + p1 * (s1 / 100));
                        }
                        if (r2 == 1 && s2 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(p1 + p1 * (s2 / 100));
                        }
                        if (r3 == 1 && s3 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(p1 + p1 * (s3 / 100));
                        }
                        if (r4 == 1 && s4 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(p1 + p1 * (s4 / 100));
                        }
                        if (r5 == 1 && s5 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(p1 + p1 * (s5 / 100));
                        }
                    }

                    // When the MRP is edited, mode-2 rates are a discount off it. For example, MRP
                    // 200 with s2 = 10 gives a stock rate of 180.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])
                    {
                        if (r1 == 2 && s1 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value = Convert.ToDouble(p3 - p3 * (s1 / 100));
                        }
                        if (r2 == 2 && s2 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(p3 - p3 * (s2 / 100));
                        }
                        if (r3 == 2 && s3 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(p3 - p3 * (s3 / 100));
                        }
                        if (r4 == 2 && s4 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(p3 - p3 * (s4 / 100));
                        }
                        if (r5 == 2 && s5 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(p3 - p3 * (s5 / 100));
                        }
                    }

                    // When the retail rate is edited, mode-3 rates are a discount off it. If r1 is
                    // 3, the retail rate is rewritten from its own entered value, so an entry of
                    // 100 with s1 = 10 becomes 90.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"])
                    {
                        if (r1 == 3 && s1 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value = Convert.ToDouble(p2 - p2 * (s1 / 100));
                        }
                        if (r2 == 3 && s2 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(p2 - p2 * (s2 / 100));
                        }
                        if (r3 == 3 && s3 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(p2 - p2 * (s3 / 100));
                        }
                        if (r4 == 3 && s4 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(p2 - p2 * (s4 / 100));
                        }
                        if (r5 == 3 && s5 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(p2 - p2 * (s5 / 100));
                        }
                    }
                    // The colour checks use p1, p2 and p3 as read before the derivations above.
                    // The MRP turns pink when it is below the purchase rate, which includes an
                    // empty MRP on a row with a positive purchase rate.
                    if(p3<p1)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }
                    // The retail rate turns pink when it is below the purchase rate, or above the
                    // MRP when an MRP is set.
                    if (p2 < p1 || (p3 < p2 && p3 != 0))
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Style.BackColor = Color.White;
                    }
                }
                // Tax and totals are recomputed only for columns at positions 2 through 13.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    decimal p1 = 0;
                    decimal p2 = 0;
                    decimal p3 = 0;
                    decimal p4 = 0;
                    decimal p5 = 0;
                    decimal p6 = 0;
                    decimal p7 = 0;
                    decimal p8 = 0;
                    decimal p9 = 0;
                    decimal aQty;
                    decimal q1 = 0;
                    decimal q2 = 0;
                    Int32 TaxId = 0;
                    int print = 0;
                    int id = 1;
                    // The sale type passed to taxcal is 1-based, taken from the selected index of
                    // cmbSaletype plus one.
                    Int32 SalTyp = cmbSaletype.SelectedIndex + 1;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        TaxId = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }
                    // The sale type stored on the row defaults to 0 when its cell is empty.
                    int ST = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        ST = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }
                    SalTyp = cmbSaletype.SelectedIndex + 1;
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        p1 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        p3 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value) != 0)
                    {
                        p2 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                    {
                        p5 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    }
                    
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                    {
                        p7 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    }

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                    {
                        p8 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    }
                    // aQty counts billed and free units together and is passed to taxcal. The
                    // gross amount p10 below uses only the billed quantity p7.
                    aQty = p7 + p8;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        q1 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        q2 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    }
                    // TaxId is read again with no null check, and Convert.ToInt32 gives 0 for an
                    // empty cell.
                    TaxId = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value);
                    decimal p10 = new decimal(0);
                    p10 = p1 * p7;

                    // The discount amount is always recomputed from the percent, replacing any
                    // value typed into ColumnDiscAmt3. For example, a gross of 500 at 10% gives
                    // 50.
                    q2 = p10 * (q1 / 100);
                    // p4, p6 and p9 are passed as 0, print as 0 and id as 1. The returned tax is
                    // stored in the row as text.
                    decimal Gst = taxcal(p2, p3, p1, p5, p4, p6, p9, p7, aQty, q2, TaxId, print, id, ST, SalTyp);
                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = Gst.ToString();
                    // Dis2 is the header-level discount percent from txtDiscp.
                    decimal Dis2 = Convert.ToDecimal(txtDiscp.Value);
                    // With no line discount percent, q2 is 0, so the total is the gross plus tax
                    // and Dis2 is not applied.
                    if (q1 == 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = p10 + Gst - q2;
                    }
                    else
                    {
                        // The line discount is applied first and the header discount second, then
                        // tax is added. For example, gross 500 with q1 = 10 gives 450, and Dis2 =
                        // 5 then gives 427.5 plus tax.
                        decimal DisC = p10 - (p10 * (q1 / 100));
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = DisC - (DisC * (Dis2 / 100)) + Gst;
                        q2 = p10 * (q1 / 100);
                        // The discount amount cell is written only in this branch.
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = q2;
                    }


                }
            }
        }
        /// <summary>
        /// Each click opens another barcode print window with Show, which does not block this form.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            BarcodePrint BP = new BarcodePrint();
            BP.Show();
        }

        /// <summary>
        /// Closing from this menu item only hides PanelChkLDgv and leaves its contents as they are.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        #endregion

        #region Detail  Window
        /// <summary>
        /// Each key press in a detail field is passed to GlobalClass.navi together with the next
        /// field. This group runs purchase rate, sale rate, MRP, transfer rate, stock rate, opening
        /// stock and then the save button.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }



        /// <summary>
        /// A second chain pairs each rate-basis combo with its percent box: sale, stock and
        /// transfer in turn, ending at cmbR1Rt.
        /// </summary>
        private void cmbSRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSlrt);
        }

        private void txtSlrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbStkRt);
        }

        private void cmbStkRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStkrt);
        }

        private void txtStkrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);
        }

        #endregion
    }
}
