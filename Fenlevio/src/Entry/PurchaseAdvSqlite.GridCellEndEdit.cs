/*
 * Reacts to the end of a cell edit in the purchase entry grid DGV_Purchase and derives the
 * dependent values of the edited row. After taxcal runs for the row, an edited purchase rate, MRP
 * or retail rate feeds percentage formulas that fill the other rate columns and colour
 * out-of-range prices. A cleared discount percent zeroes the discount amount, and a size range
 * typed into the size column is expanded into one DGV_SizeD row per size. The handler then picks
 * the next cell to focus and stores it in the form fields RIndex and CIndex, which the next call's
 * guard compares against. ShowTaxes separately fills dgvTaxesOn with branch tax groups for the tax
 * type column, read through the SQLite connection con.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finisar.SQLite;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;
using System.Linq;
using Ionic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Net.Mail;


namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region dgvpurchase

        /// <summary>
        /// Runs once per finished edit; the field flag is reset to 0 at the end, so a value of 50
        /// set before an edit ends makes only that one call skip its main body.
        /// </summary>
        private void DGV_Purchase_CellEndEdit(Object Sender, DataGridViewCellEventArgs e)
        {
            // flgTax is set to 1 on every call before any check, and again inside the rate and
            // discount branches below.
            flgTax = 1;
            // EditCellColor is skipped only for the cell at row 0, column 0, since either index
            // being above zero is enough to pass.
            if ((e.ColumnIndex > 0) || (e.RowIndex > 0))
            {
                EditCellColor();
            }

            try
            {
                // RIndex still holds the row stored by the previous call, so the body is skipped
                // when the grid is empty, when the current cell is that row's product name cell,
                // or when flag is 50.
                if ((DGV_Purchase.Rows.Count > 0) && (DGV_Purchase.CurrentCell != DGV_Purchase.Rows[this.RIndex].Cells["ColumnPrdName"]) && (this.flag != 50))
                {
                    if (DGV_Purchase.CurrentCell.Selected)
                    {
                        // Tax is computed from the row as it stands before the rate and discount
                        // updates below, and adding rows is turned off so that only the quantity
                        // branch further down turns it back on.
                        taxcal(e.RowIndex);
                        this.DGV_Purchase.AllowUserToAddRows = false;

                        // From here RIndex and CIndex hold the edited cell, and every later check
                        // compares CurrentCell with a named cell of this row.
                        this.RIndex = e.RowIndex;
                        this.CIndex = e.ColumnIndex;

                        #region Adding Rows To DGV
                        // Adding New Rows To DGV Depending Upon The QTY
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnTotal"])
                        {
                            if ((DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"].Value == null) && (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"].Value) == 0) && (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnFree"].Value) == 0))
                            {
                                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"];
                                this.CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                            }
                            // A row with both a quantity and a product counts as complete, so a
                            // new blank row is allowed and the product picker panel is shown with
                            // the batch grid hidden, ready for the next item.
                            if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"].Value != null)
                            {
                                if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnPrdName"].Value != null)
                                {
                                    this.DGV_Purchase.AllowUserToAddRows = true;
                                    this.SelRowIndex = 0;
                                    this.PanelPrd.Visible = true;
                                    this.DgvBatch.Visible = false;
                                    DGV_Prd.BringToFront();
                                    this.DGV_Purchase.Focus();

                                }
                            }
                        }
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnExDt"])
                        {
                            // A failed expiry check leaves the method at once, skipping the rate,
                            // size and navigation steps and the final reset of flag.
                            if (!CheckExpiry(this.RIndex)) return;
                        }
                        #endregion

                        #region Rate Calculation
                        // Each of the five target rates has a basis code and a percentage read
                        // from cells of the same row; the code 1, 2 or 3 decides whether that rate
                        // follows the purchase rate, the MRP or the retail rate.
                        if ((DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"]) || (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"]) || (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"]))
                        {
                            flgTax = 1;
                            Double PRate = 0;
                            Double MRP = 0;
                            Double ReRate = 0;
                            Double RateOn1 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColSlRtOn"].Value);
                            Double RateOn2 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColStkRtOn"].Value);
                            Double RateOn3 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRtOn"].Value);
                            Double RateOn4 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt1RtOn"].Value);
                            Double RateOn5 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt2RtOn"].Value);
                            double Per1 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColSlRt"].Value);
                            double Per2 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColStkRt"].Value);
                            double Per3 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRt"].Value);
                            double Per4 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt1Rt"].Value);
                            double Per5 = Convert.ToDouble(this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt2Rt"].Value);
                            // Zero or empty cells leave the local value at 0; these locals are
                            // read once here, so values written by the formulas below do not
                            // change them.
                            if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value) != 0)
                            {
                                PRate = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value);
                            }
                            if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value) != 0)
                            {
                                MRP = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value);
                            }
                            if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value) != 0)
                            {
                                ReRate = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value);
                            }
                            // rate calculation using pertages 
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"])
                            {
                                // Basis 1 marks a rate up from the purchase rate: with PRate 80
                                // and Per1 25 the retail rate becomes 80 + 80 * 25 / 100 = 100. A
                                // percentage of 0 leaves the target cell untouched.
                                if (RateOn1 == 1 && Per1 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(PRate + ((PRate * Per1) / 100));
                                }
                                if (RateOn2 == 1 && Per2 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(PRate + ((PRate * Per2) / 100));
                                }
                                if (RateOn3 == 1 && Per3 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(PRate + ((PRate * Per3) / 100));
                                }
                                if (RateOn4 == 1 && Per4 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(PRate + ((PRate * Per4) / 100));
                                }
                                if (RateOn5 == 1 && Per5 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(PRate + ((PRate * Per5) / 100));
                                }
                                // A positive FixMrpPercntFormula setting also derives MRP from the
                                // purchase rate, while the default "0" turns this off; with PRate
                                // 100 and a setting of 25, MRP becomes 125.
                                Double Perc = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                                if (Perc > 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(PRate + ((PRate * Perc) / 100));
                                }
                            }
                            // rate calculation using mrp
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"])
                            {
                                // Basis 2 marks a rate down from MRP: with MRP 100 and Per2 10 the
                                // stock rate becomes 100 - 100 * 10 / 100 = 90.
                                if (RateOn1 == 2 && Per1 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(MRP - ((MRP * Per1) / 100));
                                }
                                if (RateOn2 == 2 && Per2 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(MRP - ((MRP * Per2) / 100));
                                }
                                if (RateOn3 == 2 && Per3 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(MRP - ((MRP * Per3) / 100));
                                }
                                if (RateOn4 == 2 && Per4 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(MRP - ((MRP * Per4) / 100));
                                }
                                if (RateOn5 == 2 && Per5 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(MRP - ((MRP * Per5) / 100));
                                }
                            }
                            // rate calculation using retailrate
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"])
                            {
                                // Basis 3 marks a rate down from the retail rate; for the first
                                // target this writes into the retail rate cell itself, so the
                                // edited value is replaced by the reduced one.
                                if (RateOn1 == 3 && Per1 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(ReRate - ((ReRate * Per1) / 100));
                                }
                                if (RateOn2 == 3 && Per2 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(ReRate - ((ReRate * Per2) / 100));
                                }
                                if (RateOn3 == 3 && Per3 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(ReRate - ((ReRate * Per3) / 100));
                                }
                                if (RateOn4 == 3 && Per4 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(ReRate - ((ReRate * Per4) / 100));
                                }
                                if (RateOn5 == 3 && Per5 != 0)
                                {
                                    this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(ReRate - ((ReRate * Per5) / 100));
                                }
                            }
                            // The colour checks use the locals read before the formulas ran, so an
                            // MRP just derived from the purchase rate is judged by its earlier
                            // value; an MRP below the purchase rate is shown pink.
                            if (MRP < PRate)
                            {
                                this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                            }
                            // The retail rate turns pink when it is below the purchase rate, or
                            // above MRP when MRP is non-zero; an MRP of 0 means no upper bound is
                            // checked.
                            if ((ReRate < PRate) || ((ReRate > MRP) && (MRP != 0)))
                            {
                                this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
                            }
                        }
                        #endregion
                        double dis = 0;
                        // Only a zero or empty discount percent touches the discount amount,
                        // clearing it; a non-zero percent leaves the amount as it was.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"])
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"].Value) != 0)
                            {
                                dis = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"].Value);
                            }
                            if (dis == 0)
                            {
                                DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscAmt"].Value = 0;
                            }
                        }
                        #region Size DRCR
                        // The size grid is cleared first, then the size text is split on '-' and
                        // ',' into a start, an end and an optional step. An empty cell or fewer
                        // than two parts throws, and the outer catch ends this step with the size
                        // grid left empty.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"])
                        {
                            try
                            {
                                DGV_SizeD.Rows.Clear();
                                string Size = DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"].Value.ToString();
                                String[] SizeArr = null;
                                SizeArr = Size.Split(new Char[] { '-', ',' });
                                int x = Convert.ToInt32(SizeArr[0]);
                                int y = Convert.ToInt32(SizeArr[1]);
                                int z = 0;
                                try
                                {
                                    // A missing or non-numeric third part leaves the step at 0.
                                    z = Convert.ToInt32(SizeArr[2]);
                                }
                                catch { }

                                // Bounds typed in reverse are swapped, so "14-10" is handled like
                                // "10-14".
                                if (x > y)
                                {
                                    int A = x;
                                    x = y;
                                    y = A;
                                }
                                PanelSize.Visible = true;
                                PanelSize.Dock = System.Windows.Forms.DockStyle.Right;
                                int n = y - x;
                                int j = 0;
                                // Both the for increment and the body advance i, so consecutive
                                // sizes differ by z + 1, or by 2 when no step is given: "10-14"
                                // yields 10, 12, 14 and "10-16,2" yields 10, 13, 16. Equal bounds
                                // add no rows.
                                for (int i = x; i < y; i++)
                                {
                                    // Each size row copies the parent row's type, HSN code, rates,
                                    // tax fields, batch, ids, mark and rate formula settings, with
                                    // ColumnNB3 fixed at 1.
                                    DGV_SizeD.Rows.Add(1);
                                    DGV_SizeD.Rows[j].Cells["ColumnType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnType"].Value;
                                    if (j == 0)
                                    {
                                        DGV_SizeD.Rows[j].Cells["ColumnSize3"].Value = i;
                                    }
                                    else
                                    {
                                        if (z > 0)
                                        {
                                            DGV_SizeD.Rows[j].Cells["ColumnSize3"].Value = i + z;
                                            i = i + z;
                                        }
                                        else
                                        {
                                            DGV_SizeD.Rows[j].Cells["ColumnSize3"].Value = i + 1;
                                            i = i + 1;
                                        }

                                    }
                                    DGV_SizeD.Rows[j].Cells["ColumnHsncode3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnHSNcode"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnReRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxid"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxType"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColPSys3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColPSys"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColSType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColSType"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnNB3"].Value = 1;
                                    DGV_SizeD.Rows[j].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnBatchId"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysno"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnId3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxAmt"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnMark"].Value;

                                    DGV_SizeD.Rows[j].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColSlRtOn"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColStkRtOn"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRtOn"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColRt1RtOn"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColRt2RtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColRt2RtOn"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColSlRt"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColStkRt"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRt"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColRt1Rt"].Value;
                                    DGV_SizeD.Rows[j].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColRt2Rt"].Value;

                                    this.PanelSize.Size = new System.Drawing.Size(550, 60);
                                    j = j + 1;
                                }
                                // If no rows were added, the Rows[0] access throws after focus has
                                // already moved, and the outer catch swallows it.
                                this.PanelSize.Focus();
                                this.DGV_SizeD.Focus();
                                DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnType3"];

                            }
                            catch { }

                        }

                        #endregion
                        #region New Cell Navigation Checking

                        // Finishing the total column moves to the product name cell of the next
                        // row, which relies on a new row having been allowed above.
                        if (DGV_Purchase.Columns["ColumnTotal"].Index == this.CIndex)
                        {
                            this.RIndex = this.RIndex + 1;
                            this.CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                        }
                        else
                        {
                            // A positive discount percent skips ahead to the special discount
                            // column when it is visible, or else to the total; finishing either
                            // discount amount column also goes to the total.
                            if ((DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"]) && (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"].Value) > 0))
                            {
                                if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnSDisc"].Visible)
                                {
                                    this.CIndex = DGV_Purchase.Columns["ColumnSDisc"].Index;
                                }
                                else
                                {
                                    this.CIndex = DGV_Purchase.Columns["ColumnTotal"].Index;
                                }
                                flgTax = 1;
                            }
                            else if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnSDisc"])
                            {
                                this.CIndex = DGV_Purchase.Columns["ColumnTotal"].Index;
                                flgTax = 1;
                            }
                        }
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[this.RIndex].Cells[this.CIndex];

                        // When FlgEdit is 0 and SetEnter is set, the target is recomputed as the
                        // next visible column after the edited one, stopping at the total column,
                        // and it is applied only when the edited row is the last row of the grid.
                        if (this.FlgEdit == 0 && this.SetEnter)
                        {
                            this.CIndex = e.ColumnIndex;
                            this.RIndex = e.RowIndex;
                            this.CIndex = this.CIndex + 1;
                            while (!DGV_Purchase.Columns[this.CIndex].Visible && this.CIndex < DGV_Purchase.Columns["ColumnTotal"].Index)
                            {
                                this.CIndex = this.CIndex + 1;
                            }
                            if (this.RIndex == DGV_Purchase.Rows.Count - 1)
                            {
                                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[this.RIndex].Cells[this.CIndex];
                            }
                        }
                        #endregion


                        // The final focused cell is stored so the guard of the next call compares
                        // against this row.
                        this.CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
                        this.RIndex = DGV_Purchase.CurrentRow.Index;
                        string col = DGV_Purchase.Columns[CIndex].Name;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is shown in full to the user rather than
                // rethrown, and flag is still reset afterwards.
                MessageBox.Show(ex.ToString());
            }
            this.flag = 0;
        }
        /// <summary>
        /// Does nothing unless the tax type cell of the current row is the focused cell.
        /// </summary>
        private void ShowTaxes()
        {
            DataTable dtait = new DataTable();
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
            {
                // Joins type 1 tax masters of the current branch with their tax details and with
                // the stock groups whose ptaxid points at them; single quotes in the branch id are
                // doubled before it goes into the SQL text.
                SQLiteDataAdapter da = new SQLiteDataAdapter("select distinct stkgroup.stkgrpid,stkgroup.stkgrpname, taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo,stkgroup where taxmast.taxid = stkgroup.ptaxid and  taxmast.taxid=taxinfo.taxid and taxmast.taxtype=1 and taxmast.Brnid='" + Convert.ToString(GlobalClass.GlobalBrID).Replace("'", "''") + "'", con);
                da.Fill(dtait);
                // The view is kept in the dvTaxesOn field; its filter repeats the query's type and
                // branch conditions, and it sorts by tax description.
                dvTaxesOn = new DataView(dtait);
                dvTaxesOn.RowFilter = "taxtype=1 and brnid='" + Convert.ToString(GlobalClass.GlobalBrID).Replace("'", "''") + "'";
                dvTaxesOn.Sort = "taxdesc";
                dgvTaxesOn.DataSource = dvTaxesOn;

                // Every bound column is hidden and then only the stock group name is shown, so the
                // list displays group names in tax description order.
                for (int i = 0; i < dgvTaxesOn.Columns.Count; i++)
                {
                    dgvTaxesOn.Columns[i].Visible = false;
                }

                dgvTaxesOn.Columns["stkgrpname"].Visible = true;
            }
        }

        #endregion
    }
}
