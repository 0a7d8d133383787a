/*
 * Moves size-level rows from the DGV_SizeD grid into the DGV_Purchase grid, recalculates derived
 * rates and the discount amount as a size row is edited, and chains keyboard movement through the
 * product entry fields. DGV_SizeD_CellEndEdit runs first, while the user edits a size row: it
 * fills the ReRate, StkRate, TrRate, Rate1 and Rate2 columns from whichever of the PRate, MRP or
 * ReRate cells was just edited, then recomputes the row's discount amount. btnOk_Click then copies
 * every size row across. The first overwrites the current purchase row, and each later one becomes
 * a new purchase row that takes its product id, name and pack from that first row. It ends by
 * hiding PanelSize and placing the cursor, storing the position in the form-level CIndex and
 * RIndex fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Walks DGV_SizeD in order, and the order matters: row 0 is handled first and is the only
        /// place id, prd and pck are captured, and every later row reuses them. The same 22 columns
        /// are copied in both branches, mapped by name from the "3"-suffixed size columns to the
        /// purchase columns. A change to one branch's column list has to be made in the other as
        /// well.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // These hold the product identity of the current purchase row. If DGV_Purchase has no
            // rows, row 0 goes through the else branch too, and these stay empty strings for every
            // added row.
            string id="";
            string prd="";
            string pck="";

            for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                // The first size row updates the purchase row the user is already on instead of
                // appending one, so a single-size entry adds no extra line.
                if (i == 0 && DGV_Purchase.Rows.Count>0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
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
                    // These three come from the purchase row, not the size grid. They are read
                    // after the copy and must be non-null, or ToString throws a
                    // NullReferenceException.
                    id = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    prd = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    pck=DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }
                else
                {
                    // Tsn is read after the add, so Tsn - 1 is the last row and Tsn is also its
                    // 1-based serial number. For example, with 3 rows after the add, index 2 gets
                    // ColumnSlNo 3.
                    DGV_Purchase.Rows.Add(1);

                    int Tsn = DGV_Purchase.Rows.Count;
                    // GetDataFromStockInfo is called with the captured id before the per-size
                    // copies. Any of these cells it fills are then overwritten by the size-row
                    // values that follow.
                    GetDataFromStockInfo(DGV_Purchase, id,"", Tsn - 1);
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // Serial number and the inherited product id, name and pack make each added
                    // row a sibling of the first one.
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnSlNo"].Value = Tsn;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnSysprd"].Value = id;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColumnPrdName"].Value = prd;
                    DGV_Purchase.Rows[Tsn - 1].Cells["ColPrdPack"].Value = pck;

                }
            }
            // The size panel is closed before focus returns to the purchase grid, so the grid can
            // take the keyboard.
            PanelSize.Visible = false;
            DGV_Purchase.Focus();

           
            // DGV_Purchase must have at least one row here, or index Count - 1 is -1 and throws.
            // The cursor goes to ColumnMark when that column is shown, otherwise to ColumnQnty,
            // and CIndex and RIndex record the same cell.
            if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible == true)
            {
                this.DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                CIndex = DGV_Purchase.Columns["ColumnMark"].Index; RIndex = DGV_Purchase.Rows.Count - 1;
            }
            else
            {
                this.DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                CIndex = DGV_Purchase.Columns["ColumnQnty"].Index; RIndex = DGV_Purchase.Rows.Count - 1;
            }
        }
        /// <summary>
        /// Handles two independent steps on the edited row. Step one runs only for PRate, MRP or
        /// ReRate and derives other rates. Step two runs for columns 2 to 13 and recomputes
        /// ColumnDiscAmt3.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Turning off AllowUserToAddRows removes the grid's blank new-row placeholder, so
                // e.RowIndex always points at a real size row.
                DGV_SizeD.AllowUserToAddRows = false;
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                {
                    // Sets the form-level flgTax field to 1 whenever one of the three base rates
                    // is edited.
                    flgTax = 1;
                    double CalP = 0;
                  
                        double CalPR = 0;
                        double CalMR = 0;
                        double SlRateon = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                        double StkRateon = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                        double TrnRateon = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                        double R1Rateon = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                        double R2Rateon = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                        // Percentages applied to the chosen base. A zero percentage also skips the
                        // target, so an existing value is kept rather than replaced by the bare
                        // base.
                        double SlRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                        double StkRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                        double TrnRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                        double R1Rate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                        double R2Rate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);

                        // A blank or zero cell leaves its base at 0. This matters for the colour
                        // checks below, where an MRP of 0 is treated as "not set".
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        {
                            CalP = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                        }
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        {
                            CalMR = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                        }
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                        {
                            CalPR = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                        }

                        // Markup from purchase rate. With PRate 100, SlRateon 1 and SlRate 20,
                        // ColumnReRate3 becomes 100 + 100 × 0.20 = 120.
                        if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                        {
                            if (SlRateon == 1 && SlRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(CalP + (CalP * (SlRate / 100)));
                            }
                            if (StkRateon == 1 && StkRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(CalP + (CalP * (StkRate / 100)));
                            }
                            if (TrnRateon == 1 && TrnRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(CalP + (CalP * (TrnRate / 100)));
                            }
                            if (R1Rateon == 1 && R1Rate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(CalP + (CalP * (R1Rate / 100)));
                            }
                            if (R2Rateon == 1 && R2Rate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(CalP + (CalP * (R2Rate / 100)));
                            }
                        }
                        // Markdown from MRP. With MRP 200, StkRateon 2 and StkRate 10,
                        // ColumnStkRate3 becomes 200 − 200 × 0.10 = 180.
                        if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])
                        {
                            if (SlRateon == 2 && SlRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(CalMR - (CalMR * (SlRate / 100)));
                            }
                            if (StkRateon == 2 && StkRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(CalMR - (CalMR * (StkRate / 100)));
                            }
                            if (TrnRateon == 2 && TrnRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(CalMR - (CalMR * (TrnRate / 100)));
                            }
                            if (R1Rateon == 2 && R1Rate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(CalMR - (CalMR * (R1Rate / 100)));
                            }
                            if (R2Rateon == 2 && R2Rate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(CalMR - (CalMR * (R2Rate / 100)));
                            }
                        }
                        // Markdown from ReRate. When SlRateon is 3, ColumnReRate3 is rewritten
                        // from its own value: 150 with SlRate 10 becomes 135. CalPR keeps the
                        // value read before that write (150), and the colour check below uses that
                        // value.
                        if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                        {
                            if (SlRateon == 3 && SlRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(CalPR - (CalPR * (SlRate / 100)));
                            }
                            if (StkRateon == 3 && StkRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(CalPR - (CalPR * (StkRate / 100)));
                            }
                            if (TrnRateon == 3 && TrnRate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(CalPR - (CalPR * (TrnRate / 100)));
                            }
                            if (R1Rateon == 3 && R1Rate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(CalPR - (CalPR * (R1Rate / 100)));
                            }
                            if (R2Rateon == 3 && R2Rate != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(CalPR - (CalPR * (R2Rate / 100)));
                            }
                        }

                        // Colours compare the values read before recalculation. MRP below PRate
                        // turns pink, and so does an MRP of 0 when PRate is above 0.
                        if (CalMR < CalP)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                        }
                        // ReRate turns pink when it is below PRate, or above an MRP that is set.
                        // With PRate 100 and ReRate 90 it is pink. With ReRate 120 and MRP 0, the
                        // MRP test is skipped and the cell stays white.
                        if (CalPR < CalP || ((CalMR < CalPR) && CalMR != 0))
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                        }
                    
                }
                // Columns are matched by position, not by name. Reordering DGV_SizeD columns in
                // the designer changes which edits trigger the discount recalculation.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    Decimal PRate = 0;
                    Decimal Rrt = 0;
                    Decimal MRP = 0;
                    Decimal SRT = 0;
                    Decimal Qnty = 0;
                    Decimal Free = 0;
                    Decimal TotQnty;
                    Decimal Discp = 0;
                    Decimal DiscAmt = 0;
                    int taxid = 0;
                    // The combo index is 0-based, so the first item gives 1. With nothing
                    // selected, SelectedIndex is -1 and SaleType is 0.
                    int SaleType = cmbSaletype.SelectedIndex + 1;
                    // Tax id and SType are read only when their cells hold a value. The cell value
                    // must parse as an integer, or Convert.ToInt32 throws.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }
                    int SType = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        SType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }
                    SaleType = cmbSaletype.SelectedIndex + 1;

                    // Rates use the same zero-or-blank rule as above: a null cell converts to 0
                    // and leaves the local at 0.
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        PRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        MRP = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        Rrt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                    {
                        SRT = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    }
                    // Quantity, free, discount percent and discount amount are checked only for
                    // null. A non-numeric string in any of them makes Convert.ToDecimal throw a
                    // FormatException.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                    {
                        Qnty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    }
                    // Free quantity is added here, but the line total below uses Qnty alone, so
                    // free items carry no value.
                    TotQnty = Qnty + Free;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        Discp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        DiscAmt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                        taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    Decimal Total = 0;
                    // Discount is a percentage of PRate × Qnty. With PRate 50, Qnty 10 and Discp
                    // 5, Total is 500, DiscAmt is 25 and TotalAfterdisc is 475. Only DiscAmt is
                    // written back, replacing whatever the cell held before.
                    Total = PRate * Qnty;
                    DiscAmt = Total * (Discp / 100);
                    // Dispper reads the form-wide discount from txtDiscp. The row's own Discp
                    // drives the amount written below.
                    Decimal Dispper = Convert.ToDecimal(txtDiscp.Value);
                    Decimal TotalAfterdisc = Total - (Total * (Discp / 100));
                    DiscAmt = Total * (Discp / 100);
                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = DiscAmt;
                }

            }

        }
        /// <summary>
        /// Opens a new BarcodePrint form with Show, so it is modeless and this form stays usable.
        /// Each click creates another instance.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            BarcodePrint fr = new BarcodePrint();
            fr.Show();
        }
        /// <summary>
        /// Hides PanelChkLDgv without changing any grid data.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        /// <summary>
        /// These handlers form a fixed Enter-key chain: numPRate, numSaleRate, numMrp, numTrRate,
        /// numStkRate, numOpStk, then btnSavePrd. Each passes the key event and the next control to
        /// GlobalClass.navi.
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
        /// The last field of the rate chain hands off to btnSavePrd. Inserting a field means
        /// changing the target here and in the handler before it.
        /// </summary>
        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }

        /// <summary>
        /// A second chain alternates combo and text pairs: cmbSRt, txtSlrt, cmbStkRt, txtStkrt,
        /// cmbTrRt, txtTrnRt, cmbR1Rt, txtR1Rt, cmbR2Rt, then txtR2Rt.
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

        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);
        }

        /// <summary>
        /// This is the last link defined in this part of the class. txtR2Rt is the target here and
        /// has no handler of its own among these methods.
        /// </summary>
        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }



    }
}
