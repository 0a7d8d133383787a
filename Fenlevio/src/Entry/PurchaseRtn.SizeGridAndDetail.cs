/*
 * Copies the rows of a size grid (DGV_SizeD) into the main entry grid (DGV_Purchase) and keeps
 * derived rates in the size grid in step as its cells are edited. On confirmation, btnOk_Click
 * fills the main grid's current row from the first size row and appends one new row for each later
 * size, reusing the product identity read from that current row. It then hides the size panel and
 * records the landing cell in CIndex and RIndex. DGV_SizeD_CellEndEdit recomputes stock, transfer
 * and other rates from ColumnPRate3, ColumnMRP3 or ColumnReRate3 according to each rate's mode
 * cell, and tints MRP and ColumnReRate3 when they are out of order. The remaining handlers open a
 * barcode form, hide a panel, and pass keystrokes to GlobalClass.navi together with the next
 * control in a fixed sequence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Walks the size rows in order, so the first pass decides whether the current main row is
        /// overwritten or a new row is appended. Every later pass depends on prodsysno, prodName
        /// and prodPack having been captured in that first pass.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // These hold the product identity taken from the main grid's current row. If the main
            // grid has no rows, size row 0 goes to the else branch while they are still empty
            // strings, so GetDataFromStockInfo receives an empty product key.
            string prodsysno = "";
            string prodName = "";
            string prodPack = "";

            for (int y = 0; y < DGV_SizeD.Rows.Count; y++)
            {
                // Only size row 0 reuses the current main row, and only when that grid already has
                // rows. CurrentRow is dereferenced without a check, so a current row must exist
                // whenever the main grid has rows.
                if (y == 0 && DGV_Purchase.Rows.Count > 0)
                {                   

                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = (DGV_SizeD.Rows[y].Cells["ColumnType3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = (DGV_SizeD.Rows[y].Cells["ColumnSize3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnPRate3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = (DGV_SizeD.Rows[y].Cells["ColumnMRP3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnReRate3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnStkRate3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTrRate3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTaxid3"].Value);
                    // The tax type is trimmed on copy, so surrounding spaces in the size row never
                    // reach the main grid. A null value in ColumnTaxType3 throws from ToString at
                    // this point.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTaxType3"].Value).ToString().Trim();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = (DGV_SizeD.Rows[y].Cells["ColPSys3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (DGV_SizeD.Rows[y].Cells["ColSType3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = (DGV_SizeD.Rows[y].Cells["ColumnNB3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = (DGV_SizeD.Rows[y].Cells["ColumnBatchId3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = (DGV_SizeD.Rows[y].Cells["ColumnSysno3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = (DGV_SizeD.Rows[y].Cells["ColumnId3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTaxAmt3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = (DGV_SizeD.Rows[y].Cells["ColumnMark3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = (DGV_SizeD.Rows[y].Cells["ColumnQnty3"].Value);
                    // The quantity cell is made current and put into edit mode before Free,
                    // Discount, Total and DiscAmt are copied, so those later assignments happen
                    // while the grid is editing the quantity cell.
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    DGV_Purchase.BeginEdit(true);
                    DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = (DGV_SizeD.Rows[y].Cells["ColumnFree3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = (DGV_SizeD.Rows[y].Cells["ColumnDiscp3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTotal3"].Value);
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = (DGV_SizeD.Rows[y].Cells["ColumnDiscAmt3"].Value);

                    // These three cells are not copied from the size grid. They come from the main
                    // row itself and are stamped onto every row appended for a later size, so all
                    // sizes share one product.
                    prodsysno = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    prodName = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    prodPack = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();

                }
                else
                {



                    // Add(1) appends one blank row, and rowNum is the count after that. The code
                    // treats rowNum - 1 as the added row's index and rowNum as its serial number;
                    // when the count becomes 4, the row at index 3 gets ColumnSlNo 4.
                    DGV_Purchase.Rows.Add(1);
                    int rowNum = DGV_Purchase.Rows.Count;
                    // GetDataFromStockInfo fills the new row for the shared product key.
                    // ColumnSysno is then set from sysnoGlobal, but the size row's own
                    // ColumnSysno3 replaces it below. sysnoGlobal, not that cell, is what
                    // UpdtSingleD receives.
                    GetDataFromStockInfo(DGV_Purchase, prodsysno, "", rowNum - 1);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnSysno"].Value = sysnoGlobal;

                    // The size grid's values overwrite anything already in these cells, so code,
                    // size, rates, tax, batch and quantities always come from the size row.
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnPrdCode"].Value = (DGV_SizeD.Rows[y].Cells["ColumnType3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnSize"].Value = (DGV_SizeD.Rows[y].Cells["ColumnSize3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnPRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnPRate3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnMRP"].Value = (DGV_SizeD.Rows[y].Cells["ColumnMRP3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnReRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnReRate3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnStkRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnStkRate3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnTrRate"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTrRate3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnTaxid"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTaxid3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnTaxType"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTaxType3"].Value).ToString().Trim();
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColPSys"].Value = (DGV_SizeD.Rows[y].Cells["ColPSys3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColSType"].Value = (DGV_SizeD.Rows[y].Cells["ColSType3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnNB"].Value = (DGV_SizeD.Rows[y].Cells["ColumnNB3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnBatchId"].Value = (DGV_SizeD.Rows[y].Cells["ColumnBatchId3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnSysno"].Value = (DGV_SizeD.Rows[y].Cells["ColumnSysno3"].Value);

                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnId"].Value = (DGV_SizeD.Rows[y].Cells["ColumnId3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnTaxAmt"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTaxAmt3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnMark"].Value = (DGV_SizeD.Rows[y].Cells["ColumnMark3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnQnty"].Value = (DGV_SizeD.Rows[y].Cells["ColumnQnty3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnFree"].Value = (DGV_SizeD.Rows[y].Cells["ColumnFree3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnDiscp"].Value = (DGV_SizeD.Rows[y].Cells["ColumnDiscp3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnTotal"].Value = (DGV_SizeD.Rows[y].Cells["ColumnTotal3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnDiscAmt"].Value = (DGV_SizeD.Rows[y].Cells["ColumnDiscAmt3"].Value);
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnSlNo"].Value = rowNum;
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnSysprd"].Value = prodsysno;
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColumnPrdName"].Value = prodName;
                    DGV_Purchase.Rows[rowNum - 1].Cells["ColPrdPack"].Value = prodPack;
                    // Both dates are assembled as month/day/year from the DateTime parts, with no
                    // zero padding on month or day, so they do not depend on the current culture's
                    // date format.
                    string cc = "" + txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
                    string dc = "" + Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
                    // UpdtSingleD receives the index of the grid's current row, not rowNum - 1.
                    // Afterwards the current cell is set to that row's quantity cell and edit mode
                    // is reopened.
                    UpdtSingleD(sysnoGlobal, dc, cc, DGV_Purchase.CurrentRow.Index);
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    DGV_Purchase.BeginEdit(true);

                }
            }
            // After all sizes are placed, the size panel is hidden and focus returns to the main
            // grid.
            PanelSize.Visible = false;
            DGV_Purchase.Focus();

            // The landing cell is the last row's ColumnMark when that column is shown, otherwise
            // its quantity cell. The same position is stored in the form's CIndex and RIndex
            // fields.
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
        /// Reacts to each finished edit in the size grid in two independent steps. The first
        /// derives rates and highlights cells when the edited cell is one of three rate cells. The
        /// second rebuilds quantity and discount figures for the column range noted below. Nothing
        /// runs while the grid has no rows.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                DateTime todaydate = Convert.ToDateTime(GlobalClass.YYYY_MM_DD(txtBillDt));
                // Turning off AllowUserToAddRows removes the blank entry row. Rows.Count then
                // counts only real sizes when btnOk_Click walks them.
                DGV_SizeD.AllowUserToAddRows = false;

                // The test compares the grid's CurrentCell with cells of the edited row, so it
                // relies on CurrentCell still being the cell whose edit just ended.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                {
                    flgTax = 1;
                    double dbl_PRate = 0; double dbl_MRP = 0; double dbl_Rate = 0; double SlRtOn = 0; double stkRtOn = 0; double trnRtOn = 0; double rt1RtOn = 0; double rt2RtOn = 0;
                    double SlRt = 0; double stkRt = 0; double trnRt = 0; double rt1Rt = 0; double rt2Rt = 0;
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        dbl_PRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        dbl_MRP = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        dbl_Rate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }
                    // The On cells choose the base for each derived rate: 1 marks up the purchase
                    // rate, 2 marks down from MRP, and 3 marks down from ColumnReRate3. Any other
                    // mode, or a zero percentage in the matching Rt cell, leaves that derived rate
                    // untouched.
                    SlRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    stkRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    trnRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    rt1RtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    rt2RtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                    SlRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    stkRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    trnRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    rt1Rt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    rt2Rt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);

                    // Mode 1 applies only when the purchase rate is edited, as rate = PRate × (1 +
                    // pct/100). With PRate 100 and ColSlRt3 20, ColumnReRate3 becomes 120; with
                    // ColStkRt3 5, ColumnStkRate3 becomes 105.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                    {
                        if (SlRtOn == 1 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(dbl_PRate + (dbl_PRate * (SlRt / 100)));
                        }
                        if (stkRtOn == 1 && stkRt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(dbl_PRate + (dbl_PRate * (stkRt / 100)));
                            }
                        }

                        if (trnRtOn == 1 && trnRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(dbl_PRate + (dbl_PRate * (trnRt / 100)));
                        }
                        if (rt1RtOn == 1 && rt1Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(dbl_PRate + (dbl_PRate * (rt1Rt / 100)));
                        }
                        if (rt2RtOn == 1 && rt2Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(dbl_PRate + (dbl_PRate * (rt2Rt / 100)));
                        }
                    }
                    // Mode 2 applies only when MRP is edited and discounts from it, as rate = MRP
                    // × (1 − pct/100). With MRP 200 and ColTrnRt3 10, ColumnTrRate3 becomes 180.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])
                    {
                        if (SlRtOn == 2 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(dbl_MRP - (dbl_MRP * (SlRt / 100)));
                        }
                        if (stkRtOn == 2 && stkRt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(dbl_MRP - (dbl_MRP * (stkRt / 100)));
                            }
                        }

                        if (trnRtOn == 2 && trnRt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(dbl_MRP - (dbl_MRP * (trnRt / 100)));
                            }
                        }
                        if (rt1RtOn == 2 && rt1Rt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(dbl_MRP - (dbl_MRP * (rt1Rt / 100)));
                            }
                        }
                        if (rt2RtOn == 2 && rt2Rt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(dbl_MRP - (dbl_MRP * (rt2Rt / 100)));
                            }
                        }
                    }
                    // Mode 3 applies when ColumnReRate3 itself is edited, and the other rates are
                    // derived from the value just entered. For the selling percentage, this
                    // rewrites the edited cell from its own value: entering 150 with ColSlRt3 10
                    // leaves 135 in the cell.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                    {
                        if (SlRtOn == 3 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(dbl_Rate - (dbl_Rate * (SlRt / 100)));
                        }
                        if (stkRtOn == 3 && stkRt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(dbl_Rate - (dbl_Rate * (stkRt / 100)));
                            }
                        }
                        if (trnRtOn == 3 && trnRt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(dbl_Rate - (dbl_Rate * (trnRt / 100)));
                            }
                        }
                        if (rt1RtOn == 3 && rt1Rt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(dbl_Rate - (dbl_Rate * (rt1Rt / 100)));
                            }
                        }
                        if (rt2RtOn == 3 && rt2Rt != 0)
                        {
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(dbl_Rate - (dbl_Rate * (rt2Rt / 100)));
                            }
                        }
                    }
                    // Highlighting uses the values read before the derivations above, so a
                    // ColumnReRate3 that mode 1 or 3 just rewrote is judged by its earlier value.
                    // MRP turns pink when it is below the purchase rate, which includes an empty
                    // MRP against any positive purchase rate.
                    if (dbl_MRP < dbl_PRate)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }
                    // ColumnReRate3 turns pink when it is below the purchase rate or above a
                    // non-zero MRP. For example, PRate 100, MRP 120 and rate 130 give pink, while
                    // a zero MRP skips the upper check.
                    if (dbl_Rate < dbl_PRate || (dbl_MRP < dbl_Rate && dbl_MRP != 0))
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                    }
                }
                // This block runs after an edit in the rate to mark columns (2 to 13).
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    // Each edit in that range rebuilds these figures from the row's cells. A null
                    // cell leaves its decimal at 0, and the rate cells go through the same zero
                    // test used above.
                    decimal Rat = 0; decimal Rat1 = 0; decimal Rat2 = 0; decimal stockRt = 0; decimal Qty = 0; decimal FQty = 0; decimal totalQty; decimal DisPer = 0; decimal DiscAmt = 0;
                    int taxid = 0;
                    int saletype = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }
                    int SType = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        SType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }
                    // saletype is the combo's selection shifted to start at 1, so the first item
                    // gives 1 and no selection (index -1) gives 0.
                    saletype = cmbSaletype.SelectedIndex + 1;
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        Rat = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        Rat1 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        Rat2 = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                    {
                        stockRt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                    {
                        Qty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                    {
                        FQty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    }
                    // totalQty adds free units to billed ones; 10 billed and 2 free give 12.
                    totalQty = Qty + FQty;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        DisPer = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        DiscAmt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    }

                    // Unlike the guarded read above, this read calls ToString on the cell value
                    // directly, so a null ColumnTaxid3 raises an exception here.
                    taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    decimal netAmt = 0;
                    // The net amount uses billed quantity only, not totalQty. The discount amount
                    // read from the cell is then replaced by one derived from the percentage: Rat
                    // 50 and Qty 4 give netAmt 200, and DisPer 5 makes DiscAmt 10.
                    netAmt = Rat * Qty;
                    DiscAmt = netAmt * (DisPer / 100);
                    decimal Roff = Convert.ToDecimal(txtDiscp.Value);
                }
            }
        }

        /// <summary>
        /// Opens a new BarcodePrint window with Show, which is modeless, so this form stays usable
        /// while it is open. Each click creates a further instance.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            BarcodePrint bc = new BarcodePrint();
            bc.Show();
           
        }

       
        /// <summary>
        /// Only hides PanelChkLDgv; nothing inside the panel is reset here.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

       
      


        /// <summary>
        /// Each KeyPress handler in this group passes its key event, together with the next
        /// control, to GlobalClass.navi. The order is numPRate, numSaleRate, numMrp, numTrRate,
        /// numStkRate, numOpStk and then btnSavePrd.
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

        /// <summary>
        /// The last field in the chain hands btnSavePrd to navi, so the sequence ends at the save
        /// button.
        /// </summary>
        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }
      

        /// <summary>
        /// A second chain runs cmbSRt, txtSlrt, cmbStkRt and then txtStkrt, again delegating each
        /// keystroke to GlobalClass.navi.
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
       
       
    }
}
