/*
 * Recalculates a purchase-return grid row after one of its cells finishes editing. It first cleans
 * the text of the type, size and expiry cells. For pricing and quantity columns it then splits
 * quantity against free goods, caps quantity on adjusted rows, derives dependent rates from the
 * purchase rate, MRP or sale rate, colours rates that look out of line, and recomputes the net and
 * discount amounts. When the row differs from the form's G-suffixed snapshot fields, it saves or
 * updates the row and calls GetTax. Finally it moves the cursor with simulated keys and, after a
 * size range is entered, fills DGV_SizeD with one row per size. Most reads go through the form
 * field RIndex, while the amount calculation reads e.RowIndex, so both are expected to point at
 * the edited row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DateTime dt = Convert.ToDateTime(GlobalClass.YYYY_MM_DD(this.txtBillDt));
            // Expiry dtae checking.

            bool exyr1 = false;
            // CheckExpiry runs only when the expiry column is the current cell, and only on the
            // current row; its result goes into exyr1.
            if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                exyr1 = CheckExpiry(this.DGV_Purchase.CurrentRow.Index);
            }

            if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnType"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnSize"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                // A null cell is skipped, so ToString below never sees null.
                if (this.DGV_Purchase.CurrentCell.Value != null)
                {
                    string cs = this.DGV_Purchase.CurrentCell.Value.ToString();
                    // The size text is left as typed because it is split later on '-' and ','; the
                    // type and expiry texts are passed through GlobalClass.ReplaceChar and written
                    // back.
                    if (this.DGV_Purchase.CurrentCell != this.DGV_Purchase.CurrentRow.Cells["ColumnSize"])
                    {
                        cs = GlobalClass.ReplaceChar(cs);
                        this.DGV_Purchase.CurrentCell.Value = cs;
                    }
                    // With AllowUserToAddRows off, the grid shows no placeholder new row, so
                    // Rows.Count and RowCount count only real rows.
                    this.DGV_Purchase.AllowUserToAddRows = false;
                }
            }
            // atot holds quantity plus free for the edited row; it stays 0 unless the
            // recalculation branch below runs.
            decimal atot = 0;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // Any of these pricing, quantity, discount or tax columns being the current cell
                // triggers the full row recalculation.
                if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPrdCode"] ||
                  this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnHsnCode"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"]
              || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"]
                || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["colShq"]
                  || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["colShF"])
                {
                    // Setting flgTax to 1 makes the change check further down pass whatever the
                    // snapshot fields hold.
                    flgTax = 1;
                    double pRate = 0;
                    double mRate = 0;
                    double rRate = 0;

                    double sRlOn = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value);
                    double SRlOn = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value);
                    double trLOn = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                    double m1rlOn = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                    double m2rlOn = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value);
                    double stgrl = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value);
                    double stgrl2 = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value);
                    double sttrl = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value);
                    double stm1rl = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value);
                    double stm2rl = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value);
                    double qnty = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                    double qntyFree = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value);
                    double shrQnty = 0, shrFree = 0;
                    // The ratio is recomputed only when both quantity and free on the edited row
                    // are positive and one of those two cells is the one being edited.
                    if (Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) > 0 && Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value) > 0 &&
                        (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]))
                    {
                        // The larger side is divided by the smaller and the smaller side is set to
                        // 1. Quantity 10 with free 2 gives colShq 5 and colShF 1. Free 10 with
                        // quantity 2 gives colShF 5 and colShq 1. The result is a double, so 10
                        // and 3 give 3.333….
                        if (qntyFree > 0 && qnty > qntyFree)
                        {
                            this.DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = (qnty / qntyFree);
                            this.DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 1;
                        }
                        else if (qntyFree == 0)
                        {
                            this.DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 0;
                            this.DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 0;
                        }
                        else if (qntyFree > qnty)
                        {
                            this.DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = (qntyFree / qnty);
                            this.DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                        }
                        else if (qntyFree == qnty)
                        {
                            this.DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                            this.DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 1;
                        }
                        // shrQnty and shrFree are read back from the cells just written; they stay
                        // 0 when the guard above fails.
                        shrQnty = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["colShq"].Value);
                        shrFree = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["colShF"].Value);
                    }
                    // A row with a ColumnChladjsysid other than null or "0" is tied to
                    // ColumnTotalQnty: quantity and free are kept so that together they equal that
                    // total.
                    if (this.DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value != null && this.DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                    {
                        // Quantity within the total: free becomes the remainder. With total 12 and
                        // quantity 9, free becomes 3.
                        if (Convert.ToDecimal(this.DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) <= Convert.ToDecimal(this.DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value))
                        {
                            if (Convert.ToDecimal(this.DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) != 0 || Convert.ToDecimal(this.DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value) != 0)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value = Convert.ToDecimal(this.DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value) - Convert.ToDecimal(this.DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                            }
                            else
                            {
                                // Quantity and free both zero on a row that already has an id: the
                                // invtran record whose sysrec is the row id gets sysno set to
                                // ColumnChladjsysid. The command runs on the shared
                                // GlobalClassSqlSev.Sqlcon, which must already be open.
                                if (this.DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null && this.DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    SqlCommand crt = new SqlCommand("update invtran set sysno=@sysno where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                    crt.Parameters.AddWithValue("@sysno", this.DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString());
                                    crt.Parameters.AddWithValue("@sysrec", this.DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                    crt.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // Quantity above the total is cut back. With total 12 and quantity 15,
                            // quantity becomes 12 and free becomes 0.
                            this.DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value = Convert.ToDecimal(this.DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value);
                            this.DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value = 0;
                        }
                    }
                    if (Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value) != 0)
                    {
                        pRate = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value) != 0)
                    {
                        mRate = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value);
                    }
                    if (Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value) != 0)
                    {
                        rRate = Convert.ToDouble(this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value);
                    }
                    // Editing the purchase rate marks up every rate whose On value is 1 and whose
                    // percentage is non-zero. A rate of 100 with 20% gives 120. With
                    // FormulaSaleRateRoundOff set, Math.Round rounds to whole units, halves going
                    // to the even number, so 100 with 12.5% gives 112.5 and then 112.
                    if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"])
                    {
                        if (sRlOn == 1 && stgrl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(pRate + (pRate * (stgrl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Math.Round(Convert.ToDouble(pRate + (pRate * (stgrl / 100))), 0);
                            }
                        }
                        if (SRlOn == 1 && stgrl2 != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(pRate + (pRate * (stgrl2 / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Math.Round(Convert.ToDouble(pRate + (pRate * (stgrl2 / 100))), 0);
                            }
                        }
                        if (trLOn == 1 && sttrl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(pRate + (pRate * (sttrl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Math.Round(Convert.ToDouble(pRate + (pRate * (sttrl / 100))), 0);
                            }
                        }
                        if (m1rlOn == 1 && stm1rl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(pRate + (pRate * (stm1rl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Math.Round(Convert.ToDouble(pRate + (pRate * (stm1rl / 100))), 0);
                            }
                        }
                        if (m2rlOn == 1 && stm2rl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(pRate + (pRate * (stm2rl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Math.Round(Convert.ToDouble(pRate + (pRate * (stm2rl / 100))), 0);
                            }
                        }

                        // The FixMrpPercntFormula setting is read on every purchase-rate edit,
                        // defaulting to "0", and the MRP it produces is never rounded. The local
                        // mRate is not updated, so the colour checks below still use the MRP read
                        // earlier.
                        double mrpPrct = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                        if (mrpPrct > 0)
                        {
                            this.DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(pRate + (pRate * (mrpPrct / 100)));
                        }
                    }
                    // Editing the MRP marks down every rate whose On value is 2. An MRP of 200
                    // with 10% gives 180.
                    if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"])
                    {
                        if (sRlOn == 2 && stgrl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(mRate - (mRate * (stgrl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Math.Round(Convert.ToDouble(mRate - (mRate * (stgrl / 100))), 0);
                            }
                        }
                        if (SRlOn == 2 && stgrl2 != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(mRate - (mRate * (stgrl2 / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Math.Round(Convert.ToDouble(mRate - (mRate * (stgrl2 / 100))), 0);
                            }
                        }
                        if (trLOn == 2 && sttrl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(mRate - (mRate * (sttrl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Math.Round(Convert.ToDouble(mRate - (mRate * (sttrl / 100))), 0);
                            }
                        }
                        if (m1rlOn == 2 && stm1rl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(mRate - (mRate * (stm1rl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Math.Round(Convert.ToDouble(mRate - (mRate * (stm1rl / 100))), 0);
                            }
                        }
                        if (m2rlOn == 2 && stm2rl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(mRate - (mRate * (stm2rl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Math.Round(Convert.ToDouble(mRate - (mRate * (stm2rl / 100))), 0);
                            }
                        }
                    }
                    // Editing the sale rate marks down every rate whose On value is 3. When sRlOn
                    // is 3, the sale rate just typed is itself replaced: 150 with 10% becomes 135.
                    if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"])
                    {
                        if (sRlOn == 3 && stgrl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(rRate - (rRate * (stgrl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Math.Round(Convert.ToDouble(rRate - (rRate * (stgrl / 100))), 0);
                            }
                        }
                        if (SRlOn == 3 && stgrl2 != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(rRate - (rRate * (stgrl2 / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Math.Round(Convert.ToDouble(rRate - (rRate * (stgrl2 / 100))), 0);
                            }
                        }
                        if (trLOn == 3 && sttrl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(rRate - (rRate * (sttrl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Math.Round(Convert.ToDouble(rRate - (rRate * (sttrl / 100))), 0);
                            }
                        }
                        if (m1rlOn == 3 && stm1rl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(rRate - (rRate * (stm1rl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Math.Round(Convert.ToDouble(rRate - (rRate * (stm1rl / 100))), 0);
                            }
                        }
                        if (m2rlOn == 3 && stm2rl != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(rRate - (rRate * (stm2rl / 100)));
                            }
                            else
                            {
                                this.DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Math.Round(Convert.ToDouble(rRate - (rRate * (stm2rl / 100))), 0);
                            }
                        }
                    }
                    // MRP turns pink when it is below the purchase rate, which includes an MRP of
                    // 0 against any positive purchase rate. The comparison uses values read before
                    // this edit's derived rates were written.
                    if ((mRate < pRate))
                    {
                        this.DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        this.DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                    }
                    // The sale rate turns pink when it is below the purchase rate, or above the
                    // MRP when an MRP is set; a zero MRP disables the upper check.
                    if ((rRate < pRate) || (rRate > mRate && mRate != 0))
                    {
                        this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
                    }
                    this.DGV_Purchase.AllowUserToAddRows = false;

                    // The amount calculation reads from e.RowIndex into decimals. Null cells leave
                    // their variable at 0.
                    decimal cqnty = 0;
                    decimal cfree = 0;
                    decimal camt = 0;
                    decimal dprate = 0;
                    decimal rrte = 0;
                    decimal cRreRate = 0, cmrp = 0, crrate = 0, cmrat1 = 0, cmrat2 = 0;
                    decimal dsc = 0, pdisc = 0, sdisc = 0, cBDisc = 0, cprate = 0;
                    int txbfTemp = 0, lticTemp = 0, styp = 0, saltypeTemp = 0, cexp = 0;
                    if (this.DGV_Purchase.Rows.Count > 0)
                    {
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            cqnty = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            this.DGV_Purchase.AllowUserToAddRows = false;
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            cfree = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        // For example, quantity 10 and free 2 give atot 12.
                        atot = cqnty + cfree;
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            pdisc = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            sdisc = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            cRreRate = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            cmrp = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            camt = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            crrate = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            cmrat1 = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            cmrat2 = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                        {
                            rrte = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            dprate = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            cexp = Convert.ToInt32(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            dsc = Convert.ToDecimal(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            styp = Convert.ToInt32(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        // saltypeTemp is the 1-based sale-type position, and 0 when nothing is
                        // selected. txbfTemp and lticTemp are fixed at 0 and 1 and only take part
                        // in the snapshot comparison.
                        saltypeTemp = this.cmbSaletype.SelectedIndex + 1;
                        txbfTemp = 0;
                        lticTemp = 1;
                        cBDisc = Convert.ToDecimal(txtDiscp.Value);
                        cprate = 0;
                        // Each value is compared with its G-suffixed form field; because flgTax
                        // was set to 1 above, this path passes the check without depending on the
                        // snapshot.
                        if (flgTax == 1 || cqnty != qntyG || cfree != freeG || atot != totQntyG || cRreRate != SRateG || cmrp != MRPG || crrate != TrnRtG || dsc != DiscAmtG || pdisc != PdiscG || sdisc != SdiscG || cBDisc != BdiscG || txbfTemp != TxBfDisG || lticTemp != ltInclG || styp != stypeG || saltypeTemp != saltypeG || cmrat1 != Rate1G || cmrat2 != Rate2G || rrte != Rate3G)
                        {
                            // Sale type 4 negates quantity and total, so the gross and discount
                            // amounts come out negative: 5 units at 20 give -100.
                            if (styp == 4)
                            {
                                cqnty = 0 - cqnty;
                                atot = 0 - atot;
                            }

                            // Gross is rate times quantity and the discount is that percent of it:
                            // 20 × 5 = 100, and 10% makes dsc 10.
                            cprate = dprate * cqnty;

                            dsc = cprate * (pdisc / 100);
                            // Sale type 9 leaves NetAmt and DiscAmt untouched. NetAmt receives the
                            // gross before discount.
                            if (styp != 9)
                            {
                                // With a zero discount percent, DiscAmt is written only when the
                                // percent cell itself is being edited, so an amount typed directly
                                // survives edits to other columns.
                                if (pdisc == 0)
                                {
                                    this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = cprate;

                                    if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"])
                                    {
                                        this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = dsc;
                                    }
                                }
                                else
                                {
                                    this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = cprate;
                                    dsc = cprate * (pdisc / 100);
                                    this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = dsc;
                                }
                            }
                            // When a bill-level discount is set, txtDiscp_ValueChanged is run
                            // again with this event's sender and arguments after the line amount
                            // has changed.
                            if (this.txtDiscp.Value > 0)
                            {
                                this.txtDiscp_ValueChanged(sender, e);
                            }

                            // "0" stands for a row with no id yet, meaning it has never been
                            // saved.
                            string si = "0";
                            if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null)
                            {
                                si = this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
                            }
                            // First save of a new bill: flg is 1, there is no bill number yet, the
                            // row is unsaved and the total is non-zero. InStantSave is true only
                            // while SaveDataSinglePur runs.
                            if (this.flg == 1 && sysnoGlobal == 0 && si == "0" && atot != 0)
                            {
                                InStantSave = true;
                                SaveDataSinglePur();
                                InStantSave = false;
                                int dgIndex = 0;                                
                                // Each str entry has the form "id~batch" and is written into the
                                // edited row until a null entry is reached. ColumnSysno takes
                                // sysnoGlobal as it stands after the save.
                                while (str[dgIndex] != null)
                                {
                                    string[] strArray = null;
                                    strArray = str[dgIndex].Split('~');
                                    try
                                    {
                                        this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = strArray[0];
                                        this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = strArray[1];
                                        this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                        dgIndex += 1;
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                }
                                // Clearing flg moves later edits on to the update path below.
                                this.flg = 0;
                                dtLPurchase.Rows.Clear();
                            }
                            // The update path needs flg 0, a non-zero total and at least one value
                            // that differs from the snapshot; unlike the check above, flgTax is
                            // not part of it.
                            if (this.flg == 0 && atot != 0 && this.DGV_Purchase.Rows.Count > 0 && (cqnty != qntyG || cfree != freeG || atot != totQntyG || cRreRate != SRateG || cmrp != MRPG || crrate != TrnRtG || dsc != DiscAmtG || pdisc != PdiscG || sdisc != SdiscG || cBDisc != BdiscG || txbfTemp != TxBfDisG || lticTemp != ltInclG || styp != stypeG || saltypeTemp != saltypeG || cmrat1 != Rate1G || cmrat2 != Rate2G || rrte != Rate3G))
                            {
                                dtPurchase.Rows.Clear();
                                // Dates are built as month/day/year without padding; month 3 and
                                // day 5 give "3/5/" followed by the year.
                                string prDt = this.txtBillDt.Value.Month.ToString() + "/" + this.txtBillDt.Value.Day.ToString() + "/" + this.txtBillDt.Value.Year.ToString();
                                string igDt = this.Dt_InputC.Value.Month.ToString() + "/" + this.Dt_InputC.Value.Day.ToString() + "/" + this.Dt_InputC.Value.Year.ToString();

                                this.DGV_Purchase.AllowUserToAddRows = false;
                                UpdtSingleD(sysnoGlobal, igDt, prDt, e.RowIndex);
                                dtLPurchase.Rows.Clear();
                            }
                            // Tax is recalculated for the edited row after any save or update.
                            this.GetTax(e.RowIndex);
                        }
                    }
                    // When RowInsert is set, the whole purchase is updated after the row
                    // recalculation.
                    if (RowInsert)
                    {
                        this.UpdatePurchase();
                    }
                }
                // This scheme-discount block runs for an edit to any column while rows exist.
                // ColumnDiscp is taken as an amount per unit, not a percent. With rate 50,
                // quantity 4, discount 2 and tax 5%: dsc is 8, net is 192, and the total is 192 +
                // 9.6 = 201.6.
                if (GlobalClass.PurchaseSchemDisc)
                {
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        double pamt = 0;
                        double pqty = 0;
                        double dsc = 0;
                        double dsc1, ntamt, ltamt;
                        pamt = Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        pqty = Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        dsc = Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = dsc;
                        dsc1 = Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        double tax = Convert.ToDouble(this.DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                        ntamt = pamt * pqty - dsc;
                        ltamt = ntamt + ((pamt * pqty - dsc) * (tax / 100));
                        this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = ltamt;
                    }

                }

                // Subtotals are refreshed after any edit while the grid has rows.
                DispSubTotalValue();
            }

            // Leaving the total column acts as if Return were pressed there. hunx and
            // notlastColumn are cleared first, before DGV_Purchase_KeyDown runs.
            if (e.ColumnIndex == this.DGV_Purchase.Columns["ColumnTotal"].Index)
            {
                hunx = false;
                KeyEventArgs keyLb = new KeyEventArgs(Keys.Return);

                notlastColumn = false;
                DGV_Purchase_KeyDown(this.DGV_Purchase, keyLb);
            }
            else
            {
                // SendKeys queues the keys, and they are handled after this handler returns. The
                // up key is sent only when the current cell is not on the last row, where the grid
                // has no row below to have moved to. The right key then moves to the next column.
                if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell.RowIndex < this.DGV_Purchase.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }
                SendKeys.Send("{right}");
            }

            // A size entry on a row that has a product opens the size-detail grid. The entry takes
            // the form "low-high" or "low-high-step", and ',' works as a separator too.
            if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value != null && this.DGV_Purchase.Rows[RIndex].Cells["ColumnSysprd"].Value != null &&
               this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[RIndex].Cells["ColumnSize"])
            {
                this.DGV_SizeD.Rows.Clear();
                string strr = this.DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                string[] strarr = null;
                strarr = strr.Split(new Char[] { '-', ',' });
                int j = 0;
                int k1 = 0, k2 = 0;
                // A single value such as "8" leaves j and k2 at 0, so the loop adds no rows. A
                // non-numeric part makes Convert.ToInt32 throw.
                if (strarr.Length > 1)
                {
                    j = Convert.ToInt32(strarr[0]);
                    k2 = Convert.ToInt32(strarr[1]);
                }
                if (strarr.Length > 2)
                {
                    k1 = Convert.ToInt32(strarr[2]);
                }
                // A reversed range such as "10-6" is swapped to 6 and 10.
                if (j > k2)
                {
                    int kh = j;
                    j = k2;
                    k2 = kh;
                }
                int ij = 0;
                // The first row uses the start value, and each later row adds the step (or 1)
                // before using it. "6-10-2" gives 6, 8, 10, and "6-9" gives 6, 7, 8, 9. The last
                // size can pass the upper bound: "6-7-5" gives 6 and 11. Equal bounds give no
                // rows.
                for (int ik = j; ik < k2; )
                {
                    // The panel is shown and docked only inside the loop, so a range that yields
                    // no rows leaves it hidden.
                    this.PanelSize.Visible = true;
                    this.PanelSize.Dock = DockStyle.Right;
                    this.DGV_SizeD.Rows.Add(1);
                    // Each size row copies the parent row's type, rates, tax, batch, ids and
                    // rate-formula values, so every size is priced like the row it came from.
                    this.DGV_SizeD.Rows[ij].Cells["ColumnType3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnType"].Value;
                    if (ij == 0)
                    {
                        this.DGV_SizeD.Rows[ij].Cells["ColumnSize3"].Value = Convert.ToInt32(ik);
                    }
                    else if (k1 > 0)
                    {
                        this.DGV_SizeD.Rows[ij].Cells["ColumnSize3"].Value = Convert.ToInt32(ik + k1);
                        ik = ik + k1;
                    }
                    else
                    {
                        this.DGV_SizeD.Rows[ij].Cells["ColumnSize3"].Value = Convert.ToInt32(ik + 1);
                        ik = ik + 1;
                    }

                    this.DGV_SizeD.Rows[ij].Cells["ColumnPRate3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnMRP3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnReRate3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnStkRate3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnTrRate3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnTaxid3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnTaxid"].Value;
                    // ColumnTaxType must hold a value, because ToString is called on it directly.
                    this.DGV_SizeD.Rows[ij].Cells["ColumnTaxType3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"].Value.ToString().Trim();
                    this.DGV_SizeD.Rows[ij].Cells["ColPSys3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColPSys"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColSType3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColSType"].Value;
                    // ColumnNB3 is set to 1 for every generated size row.
                    this.DGV_SizeD.Rows[ij].Cells["ColumnNB3"].Value = 1;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnBatchId3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnBatchId"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnSysno3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnSysno"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnId3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnTaxAmt3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColumnMark3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColumnMark"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColSlRtOn3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColStkRtOn3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColTrnRtOn3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColRt1RtOn3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColRt2RtOn3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColSlRt3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColStkRt3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColTrnRt3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value;

                    this.DGV_SizeD.Rows[ij].Cells["ColRt1Rt3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value;
                    this.DGV_SizeD.Rows[ij].Cells["ColRt2Rt3"].Value = this.DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value;
                    // The panel is given a fixed size of 550 by 60 on each pass.
                    this.PanelSize.Size = new Size(550, 60);
                    ij = ij + 1;
                }
                // Focus moves to the size grid, and its current cell is placed on the type column
                // of the first row when any row exists.
                this.PanelSize.Focus();
                this.DGV_SizeD.Focus();
                if (this.DGV_SizeD.Rows.Count > 0)
                {
                    this.DGV_SizeD.CurrentCell = this.DGV_SizeD.Rows[0].Cells["ColumnType3"];
                }
            }
        }
    }
}
