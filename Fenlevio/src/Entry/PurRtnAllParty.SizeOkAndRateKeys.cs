/*
 * Moves per-size lines from the size panel grid into the purchase-return grid, recalculates rates,
 * tax and totals in the size grid after cell edits, and chains keyboard navigation between entry
 * controls. btnOk_Click copies every DGV_SizeD row. The first row overwrites the current
 * DGV_Purchase row. Each later row is appended, filled by GetDataFromStockInfo, and given the
 * product key, name and pack read from that first row. DGV_SizeD_CellEndEdit derives dependent
 * rates from per-rate percentage settings, colours inconsistent prices, then prices the row
 * through taxcal. CIndex and RIndex are class fields that btnOk_Click sets to the cell it leaves
 * current.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Copies the size grid into the purchase grid and then hides the size panel. The order
        /// matters: later rows depend on product fields captured while row 0 is handled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // These hold the product key, name and pack from the current purchase row. They are
            // set only in the i == 0 branch, so if DGV_Purchase starts empty they stay "" for
            // every appended row.
            string PrdSys = "";
            string ProdName = "";
            string PckName = "";
            for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                // Row 0 is written into the already selected purchase row instead of a new one,
                // but only when the purchase grid has rows; otherwise row 0 is appended like the
                // rest.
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
                    // The tax type is trimmed before it is stored. The cell must hold a value
                    // here, because ToString is called on it.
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
                    // These are read after the copies above and are not among the copied columns,
                    // so they keep the product originally chosen on the current row. The key, name
                    // and pack cells must not be null.
                    PrdSys = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    ProdName = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    PckName = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }
                else
                {
                    // One row is added, and rowindex - 1 is taken as its index. For example, with
                    // 3 rows before the add, Count becomes 4 and the values go to row 3.
                    DGV_Purchase.Rows.Add(1);
                    int rowindex = DGV_Purchase.Rows.Count;
                    // Stock data is loaded before the size-grid copies below, so the size-grid
                    // values are the ones left in any column that both write.
                    GetDataFromStockInfo(DGV_Purchase, PrdSys, "", rowindex - 1);
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;

                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnRetRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnRetRate3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;

                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();

                    DGV_Purchase.Rows[rowindex - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;

                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // The serial number is the 1-based row count, so the fourth row gets 4.
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnSlNo"].Value = rowindex;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnSysprd"].Value = PrdSys;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColumnPrdName"].Value = ProdName;
                    DGV_Purchase.Rows[rowindex - 1].Cells["ColPrdPack"].Value = PckName;
                }
            }
            // The panel is hidden before focus returns to the purchase grid. The cursor lands on
            // the last row: on the mark column if it is visible, otherwise on quantity.
            PanelSize.Visible = false;
            DGV_Purchase.Focus();
            if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible)
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                // Records the column and row of the cell just made current in the class-level
                // index fields.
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
        /// Runs two independent blocks for the edited row. The first derives rates when the current
        /// cell is purchase rate, MRP or retail rate. The second recomputes tax and total when the
        /// edited column index is between 2 and 13.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Once any edit ends, the new-row placeholder is switched off, so the user can no
                // longer add rows by typing.
                DGV_SizeD.AllowUserToAddRows = false;
                // The derivation is chosen by comparing CurrentCell, not e.ColumnIndex, so it
                // depends on the current cell still being the cell that was edited.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"])
                {
                    flgTax = 1;
                    double PRte = 0;
                    double SaleMrp = 0;
                    double SaleRate = 0;
                    // Each RtOn code picks the base a derived rate follows: 1 marks up the
                    // purchase rate, 2 marks down the MRP, 3 marks down the retail rate. The
                    // matching per column holds the percentage.
                    double SlRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    double StkRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    double TrnRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    double rt1rton = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    double rt2rton = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                    double slrtper = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    double STkper = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    double trnper = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    double rt1per = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    double rt2per = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);


                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        PRte = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        SaleMrp = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value) != 0)
                        SaleRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value);


                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                    {
                        // Example: PRte 100 with slrtper 20 gives a retail rate of 100 + 100 ×
                        // 0.20 = 120. A zero percentage leaves the target cell untouched.
                        if (SlRtOn == 1 && slrtper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value = Convert.ToDouble(PRte + PRte * (slrtper / 100));
                        if (StkRtOn == 1 && STkper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(PRte + PRte * (STkper / 100));
                        if (TrnRtOn == 1 && trnper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(PRte + PRte * (trnper / 100));
                        if (rt1rton == 1 && rt1per != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(PRte + PRte * (rt1per / 100));
                        if (rt2rton == 1 && rt2per != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(PRte + PRte * (rt2per / 100));

                    }

                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])
                    {
                        // Example: MRP 200 with slrtper 10 gives 200 − 20 = 180.
                        if (SlRtOn == 2 && slrtper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value = Convert.ToDouble(SaleMrp - SaleMrp * (slrtper / 100));
                        if (StkRtOn == 2 && STkper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(SaleMrp - SaleMrp * (STkper / 100));
                        if (TrnRtOn == 2 && trnper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(SaleMrp - SaleMrp * (trnper / 100));
                        if (rt1rton == 2 && rt1per != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(SaleMrp - SaleMrp * (rt1per / 100));
                        if (rt2rton == 2 && rt2per != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(SaleMrp - SaleMrp * (rt2per / 100));

                    }

                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"])
                    {
                        // With code 3 the retail rate is derived from itself. Editing it to 150
                        // with 10% stores 135, and each later edit of that cell applies the cut
                        // again to the value entered.
                        if (SlRtOn == 3 && slrtper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value = Convert.ToDouble(SaleRate - SaleRate * (slrtper / 100));
                        if (StkRtOn == 3 && STkper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(SaleRate - SaleRate * (STkper / 100));
                        if (TrnRtOn == 3 && trnper != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(SaleRate - SaleRate * (trnper / 100));
                        if (rt1rton == 3 && rt1per != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(SaleRate - SaleRate * (rt1per / 100));
                        if (rt2rton == 3 && rt2per != 0)
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(SaleRate - SaleRate * (rt2per / 100));
                    }
                    // The check uses values read before the derivations above, so a retail rate
                    // computed in this same pass is not what gets compared. Example: PRte 100 and
                    // MRP 90 turn the MRP cell pink.
                    if (SaleMrp < PRte)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.Pink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }
                    // The retail rate turns pink if it is below the purchase rate, or above an MRP
                    // that is not 0. An MRP of 0 skips the second test.
                    if (SaleRate < PRte || (SaleMrp < SaleRate && SaleMrp != 0))
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Style.BackColor = Color.Pink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Style.BackColor = Color.White;
                    }


                }
                


                // The range is tested by column position, so reordering the grid's columns changes
                // which edits trigger repricing.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    // This block recomputes tax, discount and total for the row after an edit in
                    // the rate to mark columns (2 to 13).
                    decimal PRte = 0, SaleRate = 0, MRP = 0;
                    decimal Qty = 0, Free = 0, Tqnty = 0, Disper = 0, Totdis = 0;
                    decimal StkRate = 0, TrRate = 0, Rtrate1 = 0, Rtrate2 = 0;

                    // Txmethod stays 0 and PurOrSle stays 1 on every call. TrRate, Rtrate1 and
                    // Rtrate2 are never read from the row, so taxcal always receives 0 for them.
                    int TaxId = 0, Txmethod = 0, PurOrSle = 1, SType = 0, SaleType = 0;


                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        TaxId = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                        SType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    // The sale type is the combo's 1-based position, so the first item gives 1.
                    SaleType = cmbSaletype.SelectedIndex + 1;
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        PRte = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        MRP = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value) != 0)
                        SaleRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRetRate3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                        StkRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                        Qty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                        Free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    // Free quantity counts toward the total quantity passed to taxcal, but Amt
                    // below uses only Qty.
                    Tqnty = Qty + Free;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                        Disper = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                        Totdis = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    // TaxId is read again without the null guard used above, so the tax id cell
                    // must hold a value at this point.
                    TaxId = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    decimal Amt = 0;
                    Amt = PRte * Qty;
                    // The line discount is recomputed from the percentage, replacing any amount
                    // read from ColumnDiscAmt3. Example: Amt 500 and Disper 10 give 50.
                    Totdis = Amt * (Disper / 100);
                    // The tax amount from taxcal is stored as text in the tax cell.
                    decimal TaxAmt = taxcal(SaleRate, MRP, PRte, StkRate, TrRate, Rtrate1, Rtrate2, Qty, Tqnty, Totdis, TaxId, Txmethod, PurOrSle, SType, SaleType);
                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = TaxAmt.ToString();
                    // The form-level discount percentage is applied only in the discounted branch
                    // below.
                    decimal dis = Convert.ToDecimal(txtDiscp.Value);
                    if (Disper == 0)
                    {
                        // Here Disper is 0, so Totdis is also 0 and the total is Amt + TaxAmt.
                        // Example: 500 + 25 = 525.
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = ((Amt + TaxAmt) - Totdis);
                    }
                    else
                    {
                        // Example: PRte 50, Qty 10, Disper 10 and a header discount of 2 give Amt
                        // 500 and Amtnew 450. The total is 450 − 9 + TaxAmt = 441 + TaxAmt, and
                        // the stored discount amount is 50, the line discount only.
                        decimal Amtnew = Amt - (Amt * Disper / 100);
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = ((Amtnew - (Amtnew * (dis / 100))) + TaxAmt);
                        Totdis = Amt * (Disper / 100);
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = Totdis;
                    }
                }
            }
        }
        /// <summary>
        /// Opens a new BarcodePrint window without waiting for it; no data is saved in this
        /// handler.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            BarcodePrint bp = new BarcodePrint();
            bp.Show();
        }
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only hides the panel; nothing in it is cleared.
            PanelChkLDgv.Visible = false;
        }
        /// <summary>
        /// Each key press handler passes its event and the next control to GlobalClass.navi. This
        /// chain runs from numPRate to numSaleRate, numMrp, numTrRate, numStkRate, numOpStk and
        /// then btnSavePrd.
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
        /// A second chain runs from cmbSRt to txtSlrt, cmbStkRt, txtStkrt, cmbTrRt, txtTrnRt and
        /// then cmbR1Rt.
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
    }
}
