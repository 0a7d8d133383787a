/*
 * Recalculates one purchase line after a cell edit in DGV_Purchase and then moves the caret on. A
 * pricing edit can set the line's other rates by percentage and flag out-of-range prices. The
 * line's tax, total, net and discount amounts are then recomputed, and the line is saved: a new
 * line is saved at once and gets its ids back, while an existing line is updated. Throughout,
 * RIndex picks the row for rates and percentages and e.RowIndex the row for amounts; the *G fields
 * hold values to compare against, and flg, sysnoGlobal, str and the two data tables are shared
 * with the save methods. A size range such as "4-10,2" typed into the size cell is expanded into
 * one row per size in DGV_SizeD.
 */
namespace Fenlevio.Entry
{
    using Fenlevio;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using SendKeys = Fenlevio.SendKeys; // the program's SendKeys (src/SendKeys.cs), not Windows Forms' one

    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Apart from the navigation at the end, the work depends on which cell is current, so the
        /// same method does different things for a price edit, a quantity edit and a size edit.
        /// </summary>
        private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bool cExpDate;

            // CheckExpiry is run on the current row only when the expiry cell is the one being
            // left.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                cExpDate = CheckExpiry(DGV_Purchase.CurrentRow.Index);
            }
            // Type, size and expiry text is passed through GlobalClass.ReplaceChar and written
            // back, except for size, whose raw text is parsed by the size expansion at the end. A
            // null value skips this step.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                if (DGV_Purchase.CurrentCell.Value != null)
                {
                    string host = DGV_Purchase.CurrentCell.Value.ToString();
                    if (DGV_Purchase.CurrentCell != DGV_Purchase.CurrentRow.Cells["ColumnSize"])
                    {
                        DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar(host);
                    }
                    // Turning AllowUserToAddRows off removes the grid's blank new-row placeholder.
                    // This is repeated at several points below.
                    DGV_Purchase.AllowUserToAddRows = false;
                }
            }
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Only edits to quantity, free, rate, MRP, discount, tax or ratio columns lead to
                // the recalculation. Any other column skips straight to the scheme-discount block
                // and the subtotal.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPrdCode"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["colShq"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["colShf"])
                {
                    // flgTax set to 1 is one of the conditions that lets the tax and total
                    // recalculation further down through, besides a change against the *G fields.
                    flgTax = 1;
                    double nRate = 0;
                    double sMRP = 0;
                    double sELP = 0;
                    // The five *On values choose what each derived rate is based on: 1 means
                    // purchase rate plus a percentage, 2 means MRP less a percentage, 3 means
                    // ReRate less a percentage. The five percentages follow. A null cell converts
                    // to 0, which turns a rule off.
                    sLRateOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColSlRtOn"].Value);
                    sStkRtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColStkRtOn"].Value);
                    sTrnRtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRtOn"].Value);
                    sRt1RtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt1RtOn"].Value);
                    sRt2RtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt2RtOn"].Value);

                    sLRt = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColSlRt"].Value);
                    sStkRt = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColStkRt"].Value);
                    sTrnRt = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRt"].Value);
                    sRt1Rt = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt1Rt"].Value);
                    sRt2Rt = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt2Rt"].Value);

                    double Qntyshq = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"].Value);
                    double Freeshf = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnFree"].Value);
                    double colShq = 0;
                    double colShf = 0;
                    // The free-goods ratio is recomputed only when a quantity or free cell was
                    // edited and both quantity and free are above zero on the edited row.
                    if (Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) > 0 && Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value) > 0 && (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]))
                    {
                        // The larger side is divided by the smaller and the smaller is set to 1,
                        // with no rounding: quantity 10 and free 2 give 5 : 1, quantity 2 and free
                        // 6 give 1 : 3, and quantity 10 and free 3 give 3.333… : 1.
                        if (Freeshf > 0 && Qntyshq > Freeshf)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = Qntyshq / Freeshf;
                            DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = 1;
                        }
                        else if (Freeshf == 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = 0;
                            DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = 0;
                        }
                        else if (Freeshf > Qntyshq)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = Freeshf / Qntyshq;
                            DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = 1;
                        }
                        else if (Freeshf == Qntyshq)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = 1;
                            DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = 1;
                        }
                        colShq = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value);
                        colShf = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value);
                    }
                    // Purchase rate, MRP and ReRate are read from the RIndex row; an empty or zero
                    // cell leaves the local at 0.
                    if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value) != 0.0)
                    {
                        nRate = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value) != 0.0)
                    {
                        sMRP = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value) != 0)
                    {
                        sELP = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value);
                    }
                    // After a purchase-rate edit, each rate in mode 1 with a non-zero percentage
                    // becomes rate × (1 + pct/100). For example, rate 100 with ColSlRt 20 gives
                    // ReRate 120.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"])
                    {
                        if (sLRateOn == 1 && sLRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(nRate + (nRate * (sLRt / 100)));
                        }
                        if (sStkRtOn == 1 && sStkRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(nRate + (nRate * (sStkRt / 100)));
                        }
                        if (sTrnRtOn == 1 && sTrnRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(nRate + (nRate * (sTrnRt / 100)));
                        }
                        if (sRt1RtOn == 1 && sRt1Rt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(nRate + (nRate * (sRt1Rt / 100)));
                        }
                        if (sRt2RtOn == 1 && sRt2Rt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(nRate + (nRate * (sRt2Rt / 100)));
                        }
                        // If the FixMrpPercntFormula setting in "section" is positive, MRP is also
                        // set from the purchase rate in the same way, overwriting whatever was
                        // typed. A setting of 8 turns rate 100 into MRP 108.
                        double sPercentValue = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                        if (sPercentValue > 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(nRate + (nRate * (sPercentValue / 100)));
                        }
                    }
                    // After an MRP edit, each rate in mode 2 becomes MRP × (1 − pct/100). For
                    // example, MRP 200 with 10 gives 180.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"])
                    {
                        if (sLRateOn == 2 && sLRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(sMRP - (sMRP * (sLRt / 100)));
                        }
                        if (sStkRtOn == 2 && sStkRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(sMRP - (sMRP * (sStkRt / 100)));
                        }
                        if (sTrnRtOn == 2 && sTrnRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(sMRP - (sMRP * (sTrnRt / 100)));
                        }
                        if (sRt1RtOn == 2 && sRt1Rt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(sMRP - (sMRP * (sRt1Rt / 100)));
                        }
                        if (sRt2RtOn == 2 && sRt2Rt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(sMRP - (sMRP * (sRt2Rt / 100)));
                        }
                    }
                    // After a ReRate edit, each rate in mode 3 becomes ReRate × (1 − pct/100).
                    // When the sale rate itself is in mode 3, it rewrites the value just typed:
                    // 150 with 10 becomes 135.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"])
                    {
                        if (sLRateOn == 3 && sLRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(sELP - (sELP * (sLRt / 100)));
                        }
                        if (sStkRtOn == 3 && sStkRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(sELP - (sELP * (sStkRt / 100)));
                        }
                        if (sTrnRtOn == 3 && sTrnRt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(sELP - (sELP * (sTrnRt / 100)));
                        }
                        if (sRt1RtOn == 3 && sRt1Rt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(sELP - (sELP * (sRt1Rt / 100)));
                        }
                        if (sRt2RtOn == 3 && sRt2Rt != 0)
                        {
                            DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(sELP - (sELP * (sRt2Rt / 100)));
                        }
                    }
                    // sMRP, sELP and nRate still hold the values read before the writes above, so
                    // the pink flags compare the cells as they were. An MRP below the purchase
                    // rate, including an MRP of 0 with a positive rate, is shown pink.
                    if (sMRP < nRate)
                    {
                        DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                    }
                    // ReRate turns pink when it is below the purchase rate or above a non-zero
                    // MRP. A zero MRP never triggers the second test.
                    if (((sELP < nRate) || ((sMRP < sELP) && (sMRP != 0))))
                    {
                        DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
                    }
                    DGV_Purchase.AllowUserToAddRows = false;
                    decimal No = 0M;
                    decimal Free = 0M;
                    decimal TotalQnty = 0M;
                    decimal SRate = 0M;
                    decimal ERate = 0M;
                    decimal MRP = 0M;
                    decimal PdiscAmt = 0M;
                    decimal Pdisc = 0M;
                    decimal Sdisc = 0M;
                    decimal Bdisc = 0M;
                    int TxBfDis = 0;
                    int ltIncl = 0;
                    decimal Rate = 0M;
                    decimal NetRate = 0M;
                    decimal TrnRt = 0M;
                    decimal Rt1Rt = 0M;
                    decimal Rt2Rt = 0M;
                    int stype = 0;
                    int saltype = 0;
                    // The amount inputs are re-read from the edited row, so they pick up any rates
                    // just written above. A null cell leaves its decimal at 0.
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                    {
                        No = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        DGV_Purchase.AllowUserToAddRows = false;
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                    }
                    TotalQnty = No + Free;
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                    {
                        Pdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                    {
                        Sdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                    {
                        SRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                    {
                        MRP = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                    {
                        // NetRate carries the stock-rate cell into taxcal. Rate (ColumnRate3) and
                        // TrnRt are used only in the change test below.
                        NetRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                    {
                        TrnRt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                    {
                        Rt1Rt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                    {
                        Rt2Rt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                    {
                        Rate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                    {
                        ERate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                    }
                    int Taxid = 0;
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                    {
                        Taxid = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                    }
                    decimal DiscAmt = 0M;
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                    {
                        DiscAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                    }
                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                    }
                    // Sale type is the combo's zero-based index plus one: the first item gives 1,
                    // and no selection (index −1) gives 0.
                    saltype = cmbSaletype.SelectedIndex + 1;
                    // On this path taxcal always gets tax-before-discount 0 and inclusive 1.
                    TxBfDis = 0;
                    ltIncl = 1;
                    // Bdisc is the form-level discount, applied as a percentage on the total when
                    // a line percentage discount is present.
                    Bdisc = Convert.ToDecimal(txtDiscp.Value);
                    decimal TaxAmtv = 0;
                    // Recalculates when flgTax is 1 or any input differs from its *G counterpart.
                    // Bdisc, TxBfDis, ltIncl and saltype are compared as well, so a change to the
                    // form-level discount or sale type also counts.
                    if (flgTax == 1 || No != qntyG || Free != freeG || TotalQnty != totQntyG || SRate != SRateG || MRP != MRPG || TrnRt != TrnRtG || DiscAmt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || saltype != saltypeG || Rt1Rt != Rate1G || Rt2Rt != Rate2G || Rate != Rate3G)
                    {
                        // Type 4 makes quantities negative, so the gross, tax and total come out
                        // negative as well: quantity 5 is treated as −5.
                        if (stype == 4)
                        {
                            No = 0 - No;
                            TotalQnty = 0 - TotalQnty;
                        }
                        // Gross is purchase rate × billed quantity, with free goods left out: 50 ×
                        // 4 = 200.
                        TaxAmtv = ERate * No;
                        // With a percentage discount, DiscAmt is recomputed from the gross (200 at
                        // 10% gives 20). Otherwise the amount typed in ColumnDiscAmt is used as it
                        // stands.
                        if (Pdisc > 0)
                        {
                            DiscAmt = TaxAmtv * (Pdisc / 100);
                        }
                        // Type 9 skips tax and totals, so its tax, total and net cells keep their
                        // earlier values.
                        if (stype != 9)
                        {
                            decimal TaxAmt = this.taxcal(SRate, MRP, ERate, NetRate, Rt1Rt, Rt2Rt, 0M, No, TotalQnty, DiscAmt, Taxid, TxBfDis, ltIncl, stype, saltype);
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = TaxAmt.ToString();
                            if (Pdisc == 0)
                            {
                                // With no percentage discount, total = gross + tax − flat
                                // discount, with no form-level discount: 200 + 18 − 10 = 208.
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = TaxAmtv + TaxAmt - DiscAmt;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = TaxAmtv;
                            }
                            else
                            {
                                // With a percentage discount, it comes off the gross first, then
                                // Bdisc comes off the rest, then tax is added: 200 less 10% = 180,
                                // less 5% = 171, plus 18 = 189. The discount amount cell gets 20.
                                decimal TAmt = TaxAmtv - (TaxAmtv * (Pdisc / 100));
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = TAmt - (TAmt * (Bdisc / 100)) + TaxAmt;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = TaxAmtv;
                                DiscAmt = TaxAmtv * (Pdisc / 100);
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = DiscAmt;
                            }
                        }
                        // A positive form-level discount makes its change handler run directly,
                        // passing this grid event's sender and arguments.
                        if (txtDiscp.Value > 0)
                        {
                            this.txtDiscp_ValueChanged(sender, e);
                        }
                        // An empty ColumnId counts as "0", meaning the line has no stored id yet.
                        string sId = "0";
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null)
                        {
                            sId = DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
                        }
                        // A new line with a non-zero quantity is saved at once while flg is 1 and
                        // sysnoGlobal is 0. InStantSave is true only for the duration of
                        // SaveDataSinglePur, and flg drops to 0 afterwards.
                        if ((flg == 1) && (sysnoGlobal == 0) && (sId == "0") && (TotalQnty != 0))
                        {
                            InStantSave = true;
                            this.SaveDataSinglePur();
                            InStantSave = false;
                            flg = 0;
                            #region
                            // Walks str from index 0 up to the first null entry. Each entry is
                            // split on '~': the first part goes to ColumnId and the second to
                            // ColumnBatchId, and sysnoGlobal goes to ColumnSysno. Every entry
                            // writes the same edited row, so the last one decides the values.
                            int ik = 0;
                            while (str[ik] != null)
                            {
                                string[] arr = null;
                                arr = str[ik].Split(new char[] { '~' });
                                try
                                {
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = arr[0];
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = arr[1];
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                    ik++;
                                }
                                catch { }
                            }
                            #endregion
                            dtLPurchase.Rows.Clear();
                        }
                        // Updates a line already stored when its quantity is non-zero and
                        // something differs from the *G values. Because flg was just set to 0
                        // above, this can run in the same pass directly after an instant save.
                        if (flg == 0 && TotalQnty != 0 && DGV_Purchase.Rows.Count > 0 && (No != qntyG || Free != freeG || TotalQnty != totQntyG || SRate != SRateG || MRP != MRPG || TrnRt != TrnRtG || DiscAmt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || saltype != saltypeG || Rt1Rt != Rate1G || Rt2Rt != Rate2G || Rate != Rate3G))
                        {
                            
                            dtPurchase.Rows.Clear();
                            // Both dates are built as month/day/year with no zero padding. The
                            // input date is passed to UpdtSingleD before the bill date.
                            String fDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                            String InputeDt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                            DGV_Purchase.AllowUserToAddRows = false;
                            UpdtSingleD(sysnoGlobal, InputeDt, fDate, e.RowIndex);
                            dtLPurchase.Rows.Clear();
                        }
                        // GetTax runs on every recalculation pass, whether or not a save or update
                        // happened.
                        GetTax(e.RowIndex);
                    }
                    // RowInsert triggers UpdatePurchase for any qualifying column edit, even when
                    // the change test above failed.
                    if (RowInsert)
                    {
                        UpdatePurchase();
                    }
                }

                #region
                // In scheme-discount mode this runs for any edited column and overwrites the
                // discount amount and total set above. ColumnDiscp is used as a per-unit amount,
                // not a percentage: quantity 10 × 2 gives 20. Rate 50 then gives 500 − 20 = 480,
                // and 5% tax makes the total 504.
                if (GlobalClass.PurchaseSchemDisc)
                {
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        var purRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        var qnty = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        var disAmt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = disAmt;
                        var discAmt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        var taxp = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                        var nRate1 = purRate * qnty - disAmt;
                        var nRate = nRate1 + (purRate * qnty - disAmt) * (taxp / 100);
                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = nRate;
                    }
                }
                #endregion
                // The subtotal is refreshed after every edit while the grid has rows.
                DispSubTotalValue();
            }

            // Leaving the total column is handled as an Enter press: hunx is cleared first, then
            // the grid's KeyDown handler is called directly.
            if (e.ColumnIndex == DGV_Purchase.Columns["ColumnTotal"].Index)
            {
                this.hunx = false;
                KeyEventArgs kArg = new KeyEventArgs(Keys.Enter);
                this.DGV_Purchase_KeyDown(DGV_Purchase, kArg);
            }
            else
            {
                // In every other column, "{up}" is sent only when the current cell is above the
                // last row, followed by "{right}". Both go through the program's SendKeys.
                if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.RowIndex < (DGV_Purchase.RowCount - 1))
                {
                    SendKeys.Send("{up}");
                }
                SendKeys.Send("{right}");
            }

            // The size expansion needs both a size and a ColumnSysprd value on the RIndex row, and
            // runs only while the size cell is current.
            if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysprd"].Value != null)
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"])
                {
                    // DGV_SizeD is emptied first, so each size edit rebuilds the list from
                    // scratch.
                    DGV_SizeD.Rows.Clear();
                    string SzType = DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"].Value.ToString();
                    string[] SArr = null;
                    // The size text splits on '-' or ',': "4-10,2" becomes start 4, end 10 and
                    // step 2. A single number leaves both ends at 0. Convert.ToInt32 throws on a
                    // part that is not an integer.
                    SArr = SzType.Split(new char[] { '-', ',' });
                    int Sno1 = 0;
                    int Sno2 = 0;
                    int Sno3 = 0;
                    if (SArr.Length > 1)
                    {
                        Sno1 = Convert.ToInt32(SArr[0]);
                        Sno2 = Convert.ToInt32(SArr[1]);
                    }
                    if (SArr.Length > 2)
                    {
                        Sno3 = Convert.ToInt32(SArr[2]);
                    }
                    // Reversed ends are swapped, so "10-4" is treated as "4-10".
                    if (Sno1 > Sno2)
                    {
                        int temp = Sno1;
                        Sno1 = Sno2;
                        Sno2 = temp;
                    }
                    int cnt = Sno2 - Sno1;
                    int i = 0;
                    // The first pass (i == 0) writes Sno1 without moving j. Each later pass steps
                    // j by Sno3, or by 1 when no step was given, and writes the new j. The loop
                    // ends once j reaches Sno2, so both ends are included: "5-8" gives 5, 6, 7, 8
                    // and "4-10,2" gives 4, 6, 8, 10. A step that would pass Sno2 ends it too:
                    // "4-9,2" gives 4, 6, 8.
                    for (int j = Sno1; j < (Sno2) && j + (i == 0 ? 0 : (Sno3 > 0 ? Sno3 : 1)) <= Sno2; )
                    {
                        // The panel is shown, docked and sized inside the loop, so this happens
                        // only when at least one size row is produced. Equal ends such as "6-6"
                        // produce none and leave the panel as it was.
                        PanelSize.Visible = true;
                        PanelSize.Dock = DockStyle.Right;
                        DGV_SizeD.Rows.Add(1);
                        // Apart from the size value, every row copies type, rates, tax, ids, batch
                        // and rate-rule cells from the RIndex row. ColumnNB3 is always 1.
                        DGV_SizeD.Rows[i].Cells["ColumnType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnType"].Value;
                        if (i == 0)
                        {
                            DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value = j;
                        }
                        else
                        {
                            if (Sno3 > 0)
                            {
                                DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value = (j + Sno3);
                                j = j + Sno3;
                            }
                            else
                            {
                                DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value = (j + 1);
                                j = j + 1;
                            }
                        }
                        DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxid"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxType"].Value;
                        DGV_SizeD.Rows[i].Cells["ColPSys3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColPSys"].Value;
                        DGV_SizeD.Rows[i].Cells["ColSType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColSType"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value = 1;
                        DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnBatchId"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysno"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnId3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxAmt"].Value;
                        DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnMark"].Value;
                        DGV_SizeD.Rows[i].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColSlRtOn"].Value;
                        DGV_SizeD.Rows[i].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColStkRtOn"].Value;
                        DGV_SizeD.Rows[i].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRtOn"].Value;
                        DGV_SizeD.Rows[i].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColRt1RtOn"].Value;
                        DGV_SizeD.Rows[i].Cells["ColRt2RtOn3"].Value= DGV_Purchase.Rows[this.RIndex].Cells["ColRt2RtOn"].Value;
                        DGV_SizeD.Rows[i].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColSlRt"].Value;
                        DGV_SizeD.Rows[i].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColStkRt"].Value;
                        DGV_SizeD.Rows[i].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRt"].Value;
                        DGV_SizeD.Rows[i].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColRt1Rt"].Value;
                        DGV_SizeD.Rows[i].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColRt2Rt"].Value;
                        PanelSize.Size = new Size(550, 60);
                        i++;
                    }
                    // Focus moves to the size grid, and the first row's type cell becomes current
                    // when any row exists.
                    PanelSize.Focus();
                    DGV_SizeD.Focus();
                    if (DGV_SizeD.Rows.Count > 0)
                    {
                        DGV_SizeD.CurrentCell = this.DGV_SizeD.Rows[0].Cells["ColumnType3"];
                    }
                }
            }
        }

    }
}
