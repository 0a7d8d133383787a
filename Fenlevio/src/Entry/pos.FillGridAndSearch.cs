/*
 * Handles part of the sale entry form: quick-cash buttons set the received amount, a chosen batch
 * row is added to the sale grid, and each sale row's discounts, tax and total are worked out.
 * TaxCalculation reads one row's cells, picks the taxable rate from GlobalClass.POSON and calls
 * taxcal only when flgTax is set or an input differs from its stored ...G copy; it then clears
 * flgTax and most of those copies. taxcal writes the results back into the row and adds to the
 * running st fields. prdsrch matches the typed text gbstr against product names or batch barcodes,
 * keeping its mode in BarSearch, flgg and xBatchflg between calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Design;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        #region Functions
        /// <summary>
        /// The four quick-cash handlers share one order: txtReceiveAmt is set from the button
        /// caption first, then orgclr runs, then btnfunc gets the clicked button.
        /// </summary>
        private void Btn50_Click(object sender, EventArgs e)
        {
            // The quick-cash buttons put their own caption into the received amount.
            txtReceiveAmt.Text = Btn50.Text;
            orgclr();
            btnfunc(Btn50);
        }

        private void Btn20_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn20.Text;
            orgclr();
            btnfunc(Btn20);
        }

        private void Btn10_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn10.Text;
            orgclr();
            btnfunc(Btn10);
        }

        private void Btn5_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn5.Text;
            orgclr();
            btnfunc(Btn5);
        }


        /// <summary>
        /// Enter (character 13) hands SysprdG to Enterfnc; prdsrch sets SysprdG when it picks a
        /// product or batch row.
        /// </summary>
        private void txtBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (e.KeyChar == (char)13)
                {
                    Enterfnc(SysprdG);
                }
            }


        }

        /// <summary>
        /// Recomputes row Rowindx only when flgTax is 1 or the grid's current cell is one of that
        /// row's rate, discount, MRP, quantity, free, amount or tax cells; otherwise the row is
        /// left unchanged. Rowindx must be a valid row index, since there is no try block here.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            if (flgTax == 1 || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColRate"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColMRP"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColQnty"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColSDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColFree"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColAmount"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColTax"])
            {
                // A null cell leaves its variable at zero, so a blank cell counts as 0 below;
                // ColDisc also treats an empty string as zero.
                decimal qnty = 0, free = 0, totQnty = 0, clstk = 0, pdisc = 0, rate = 0, discamt = 0, sdisc = 0, bdisc = 0, mrp = 0, StkRate = 0, TrnRate = 0, Rate1 = 0, Rate2 = 0, Prate = 0, TxRt = 0, Trate = 0, unit = 0;
                int TxOnQty = 0, TxOnRt = 0, TxBfDis = 0, ltIncl = 0, stype = 0;
                if (DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value != null)
                {
                    qnty = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value != null)
                {
                    free = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    unit = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value);
                }
                // qnty and free are each converted with GlobalClass.Qnty2Lose using the row's
                // unit, added, and converted back with Lose2Qnty, so totQnty counts the free
                // quantity as well as the paid one.
                totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(free, unit), unit);
                if (DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
                {
                    pdisc = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value != null)
                {
                    sdisc = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value != null)
                {
                    rate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value != null)
                {
                    mrp = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColStkRate"].Value != null)
                {
                    StkRate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
                {
                    TrnRate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate1"].Value != null)
                {
                    Rate1 = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate1"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate2"].Value != null)
                {
                    Rate2 = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate2"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColPrate"].Value != null)
                {
                    Prate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColPrate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
                {
                    discamt = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColStype"].Value != null)
                {
                    stype = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColStype"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDis = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxBfDis"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value != null)
                {
                    TxOnRt = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                {
                    TxOnQty = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                {
                    TxRt = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value != null)
                {
                    clstk = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value);
                }
                // The comparisons are exact and case-sensitive; if POSON matches none of the six
                // strings, Trate stays 0 and the taxable base in taxcal starts from zero.
                if (GlobalClass.POSON == "Retail Rate")
                {
                    Trate = rate;
                }
                else if (GlobalClass.POSON == "MRP")
                {
                    Trate = mrp;
                }
                else if (GlobalClass.POSON == "Transfer")
                {
                    Trate = TrnRate;
                }
                else if (GlobalClass.POSON == "Stock")
                {
                    Trate = StkRate;
                }
                else if (GlobalClass.POSON == "Rate1")
                {
                    Trate = Rate1;
                }
                else if (GlobalClass.POSON == "Rate2")
                {
                    Trate = Rate2;
                }
                // With ltIncl set to 1, taxcal treats Trate as tax-inclusive and leaves txamt out
                // of the line total.
                ltIncl = 1;
                // bdisc comes from txtDiscP, which is shared by every row rather than read from
                // this row.
                bdisc = Convert.ToDecimal(txtDiscP.Value);
                // Because the ...G copies are reset to zero after taxcal runs, a later call whose
                // compared values are not all zero runs taxcal again unless other code has
                // refilled the copies with matching values.
                if (flgTax == 1 ||
                    qnty != qntyG ||
                    free != freeG ||
                    totQnty != totQntyG ||
                    rate != rateG ||
                    mrp != MRPG ||
                    discamt != DiscAmtG ||
                    pdisc != PdiscG ||
                    sdisc != SdiscG ||
                    bdisc != BdiscG ||
                    TxRt != TxRtG ||
                    TxOnQty != TxOQtyG ||
                    TxOnRt != TxORtG ||
                    TxBfDis != TxBfDisG ||
                    ltIncl != ltInclG ||
                    stype != stypeG ||
                    unit != UnitG)
                {
                    taxcal(qnty, totQnty, rate, Trate, discamt, pdisc, sdisc, bdisc, TxRt, TxOnQty, TxOnRt, TxBfDis, ltIncl, stype, Rowindx, unit);
                    qntyG = 0;
                    freeG = 0;
                    totQntyG = 0;
                    rateG = 0;
                    MRPG = 0;
                    DiscAmtG = 0;
                    PdiscG = 0;
                    SdiscG = 0;
                    BdiscG = 0;
                    TxRtG = 0;
                    TxOQtyG = 0;
                    TxORtG = 0;
                    TxBfDisG = 0;
                    ltInclG = 0;
                    stypeG = 0;
                    flgTax = 0;
                }
            }
        }

        /// <summary>
        /// Works out one row: gross amount, three stacked discounts, tax and line total, then
        /// writes them to the row's cells as doubles and adds to st0 or st1, st2 and st3. The
        /// DiscAmt argument is overwritten in every case, so the ColDiscAmt value the caller read
        /// has no effect on the result.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            try
            {
                decimal amt = 0, sdiscamt = 0, bdiscamt = 0, tamt = 0, txamt = 0, totamt = 0;

                // Only the paid quantity is priced; free quantity enters only the tax base.
                // Example: qnty 2, rate 50 gives amt 100.
                amt = qnty * rate;
                // A positive Pdisc is a percentage of amt: Pdisc 10 on amt 100 gives DiscAmt 10.
                if (Pdisc != 0 && Pdisc > 0)
                {
                    DiscAmt = (amt * Pdisc) / 100;
                }
                else
                {
                    DiscAmt = 0;
                }
                // A negative Pdisc is folded into Sdisc, and the item discount is then dropped.
                if (Pdisc < 0)
                {
                    Sdisc = Sdisc + Pdisc;
                    DiscAmt = 0;
                }
                // Sdisc applies to what is left after the item discount: Sdisc 5 gives (100 - 10)
                // * 5 / 100 = 4.5. With Pdisc -2 and Sdisc 5, the folded Sdisc is 3 on the full
                // 100, giving 3.
                if (Sdisc != 0)
                {
                    sdiscamt = ((amt - DiscAmt) * Sdisc) / 100;
                }
                // The bill discount applies to the remainder after both other discounts: Bdisc 2
                // gives (100 - 4.5 - 10) * 2 / 100 = 1.71.
                if (Bdisc != 0)
                {
                    bdiscamt = ((amt - sdiscamt - DiscAmt) * Bdisc) / 100;
                }
                // TxOQty 1 taxes the paid quantity only; any other value includes free quantity.
                // Example: Trate 50, qnty 2, totQnty 3 gives 100 or 150.
                if (TxOQty == 1)
                {
                    tamt = Trate * qnty; // Tax calculation on Qnty
                }
                else
                {
                    tamt = Trate * totQnty; // Tax calculation on Total Qnty + Disc Qnty
                }
                // TxBfDis 0 takes all three discounts off the taxable base: 100 - (10 + 4.5 +
                // 1.71) = 83.79.
                if (TxBfDis == 0)
                {
                    tamt = tamt - (DiscAmt + sdiscamt + bdiscamt);
                }
                if (ltIncl == 1)
                {
                    // The expression equals TxRt / (100 + TxRt), the tax share of a price that
                    // includes tax: tamt 118 at TxRt 18 gives 118 * 18 / 118 = 18. A zero TxRt
                    // leaves txamt at 0.
                    if (TxRt != 0)
                    {
                        txamt = tamt * (100 / ((100 + TxRt) / TxRt) / 100);
                    }

                }
                else
                {
                    // Tax added on top of the base: tamt 100 at TxRt 18 gives 18.
                    if (TxRt != 0)
                    {
                        txamt = tamt * TxRt / 100;
                    }

                }
                // Only ltIncl 2 adds the tax to the line total; otherwise the total is amt less
                // discounts, e.g. 100 - 16.21 = 83.79, with the tax shown only in ColTaxamt.
                if (ltIncl == 2)
                {
                    totamt = amt - (DiscAmt + sdiscamt + bdiscamt) + txamt;
                }
                else
                {
                    totamt = amt - (DiscAmt + sdiscamt + bdiscamt);
                }
                // stype 8 or 11 stores every amount negated and lowers st1, st2 and st3 by
                // absolute values, leaving st0 alone; other types store positive amounts and raise
                // st0, st2 and st3, leaving st1 alone. Example: totamt 83.79, bdiscamt 1.71 adds
                // 85.5 to st0, 1.71 to st2 and 83.79 to st3.
                if (stype == 8 || stype == 11)
                {
                    DGV_Sale.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - sdiscamt);
                    DGV_Sale.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - bdiscamt);
                    DGV_Sale.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - amt);
                    DGV_Sale.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(0 - txamt);
                    DGV_Sale.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - totamt);

                    // The st fields only accumulate here; nothing in this method resets them, so
                    // each call adds to them again.
                    st1 += 0 - (Math.Abs(totamt) + Math.Abs(bdiscamt));
                    st2 += 0 - Math.Abs(bdiscamt);
                    st3 += 0 - Math.Abs(totamt);
                }
                else
                {
                    DGV_Sale.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(sdiscamt);
                    DGV_Sale.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(bdiscamt);
                    DGV_Sale.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(amt);
                    DGV_Sale.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(txamt);
                    DGV_Sale.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(totamt);

                    st0 += Math.Abs(totamt) + Math.Abs(bdiscamt);
                    st2 += Math.Abs(bdiscamt);
                    st3 += Math.Abs(totamt);
                }
                // ChangingSTaxId runs only after every cell of the row has been written without an
                // exception.
                ChangingSTaxId(rowndx);
            }
            catch { }
        }

        /// <summary>
        /// Appends the batch row selected in DGV_Batch to the sale grid, unless ChkBatchId reports
        /// that batch is already in the sale. An empty batch grid returns at once.
        /// </summary>
        private void Fillgrd()
        {
            try
            {
                if (DGV_Batch.Rows.Count == 0)
                    return;

                bool fnd = false;
                // fnd stays false when the batchid column is missing or empty, so those cases go
                // on to the add branch below.
                if (DGV_Batch.Rows.Count > 0 && DGV_Batch.Columns.Contains("batchid") && DGV_Batch.CurrentRow.Cells["batchid"].Value != null)
                {
                    fnd = ChkBatchId(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString());
                }
                if (fnd == false) // If Entry is not doublicate
                {
                    RowIndex = 0;
                    // The new row is made current at ColSlNo so that DGV_Sale.CurrentRow below is
                    // this new row.
                    DGV_Sale.Rows.Add(1);
                    DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                    x = DGV_Sale.Rows.Count - 1;
                    // The new row's cells are filled from the batch id before the tax step reads
                    // them.
                    GetDataFromBatchInfo(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString(), x);
                    txtBarcdPrd.Text = DGV_Batch.CurrentRow.Cells["prdname"].Value.ToString();
                    // ColSlNo is not among the cells TaxCalculation checks, so flgTax is forced to
                    // 1 to make it compute the new row; TaxCalculation clears the flag after
                    // taxcal runs, and it is cleared here again after Refresh1.
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    Refresh1();
                    flgTax = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Key-downs in the batch text box are handed to UpDown together with DGV_Batch.
        /// </summary>
        private void txtBatch_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(DGV_Batch, e);
        }

        private void buttonX23_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        private void btn0_Click(object sender, EventArgs e)
        {
            ShowAmt(btn0);
        }

        /// <summary>
        /// Matches gbstr as a prefix against product names when BarSearch is 0 or against batch
        /// barcodes when it is 1, switching modes when the current one finds nothing. A chosen row
        /// fills txtBarcdPrd and SysprdG and rebinds itemgrd. flgg records the last kind of match
        /// (1 for batch barcode, 2 for product name) and is not reset at the start, so a value from
        /// an earlier call can steer the branches below. Hdon is 1 only when this call found a
        /// match.
        /// </summary>
        public void prdsrch()
        {
            int Hdon = 0;
            string barc = "";
            // A name miss sets BarSearch to 1 so the barcode block below runs in the same call;
            // e.g. gbstr 12 with no name starting with 12.
            if (BarSearch == 0)
            {
                // gbstr is placed in the RowFilter expression with its quote characters doubled.
                dvProduct.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%'";
                if (dvProduct.Count > 0)
                {
                    flgg = 2;
                    Hdon = 1;
                    xBatchflg = 1;
                }
                else
                {
                    BarSearch = 1;
                }
            }
            if (BarSearch == 1)
            {
                // With an empty batch table the barcode block is skipped entirely, and flgg keeps
                // its earlier value.
                if (dvBatch1.Table.Rows.Count > 0)
                {
                    // A batch row matches if either its barcode or prdbarcd column starts with
                    // gbstr.
                    dvBatch1.RowFilter = "barcode like '" + gbstr.Replace("'", "''") + "%' or prdbarcd like '" + gbstr.Replace("'", "''") + "%'";
                    if (dvBatch1.Count > 0)
                    {
                        flgg = 1;
                        Hdon = 1;
                        xBatchflg = 1;
                    }
                    else
                    {
                        dvProduct.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%'";
                        // A name match switches the search back to name mode and records it.
                        if (dvProduct.Count > 0)
                        {
                            BarSearch = 0;
                            flgg = 2;
                            Hdon = 1;
                            xBatchflg = 1;
                        }
                        else if (dvProduct.Count > 0)
                        {
                            flgg = 2;
                            Hdon = 1;
                            xBatchflg = 1;
                        }
                        else if (dvProduct.Count == 0)
                        {
                            BarSearch = 1;
                        }
                    }
                    // The list is shown whether or not a match was found, as long as the batch
                    // table has rows.
                    ViewPrdListShow();
                }
            }
            // Short text (three characters or fewer) after a barcode match looks for a batch row
            // to pick. Only the first row of the filtered view is examined, because each path
            // through the loop body ends in break or return.
            if (flgg == 1 && BarSearch == 1 && gbstr.Length <= 3)
            {
                dvBatch1.RowFilter = "barcode like '" + gbstr.Replace("'", "''") + "%'  or prdbarcd like '" + gbstr.Replace("'", "''") + "%' ";
                if (dvBatch1.Count > 0)
                {
                    foreach (DataRowView sp in dvBatch1)
                    {
                        barc = sp["unqbarcd"].ToString();
                        // Only uppercase gbstr is compared against the start of the stored barcode.
                        if (barc.Trim() != "" && sp["unqbarcd"].ToString().StartsWith(gbstr.ToUpper(), StringComparison.Ordinal))
                        {
                            itemgrd.DataSource = null;
                            txtBarcdPrd.Text = sp["unqbarcd"].ToString();
                            SysprdG = sp["sysprd"].ToString();
                            itemgrd.DataSource = dvBatch1;
                            bartf = 0;
                            // An unqbarcd match expands expandablePanel1; a barcode match leaves
                            // it as it is; a name match collapses it. bartf is 0 for a batch pick
                            // and 1 for a product pick.
                            expandablePanel1.Expanded = true;
                            tabControl1.SelectedTabIndex = 0;
                            txtBarcdPrd.Focus();
                            ViewPrdListShow();
                            flgg = 1;
                            break;
                        }
                        else
                        {
                            barc = sp["barcode"].ToString();
                            if (sp["barcode"].ToString().StartsWith(gbstr, StringComparison.OrdinalIgnoreCase))
                            {
                                itemgrd.DataSource = null;
                                txtBarcdPrd.Text = sp["barcode"].ToString();
                                SysprdG = sp["sysprd"].ToString();
                                itemgrd.DataSource = dvBatch1;
                                bartf = 0;
                                tabControl1.SelectedTabIndex = 0;
                                txtBarcdPrd.Focus();
                                ViewPrdListShow();
                                flgg = 1;
                                break;
                            }
                            else
                            {
                                // Reached when the first row matched the filter only through
                                // prdbarcd, or its barcode differs in a way the ordinal prefix
                                // checks reject. The first product whose name starts with gbstr is
                                // then used, and the method returns at once.
                                dvProduct.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%'";
                                if (dvProduct.Count > 0)
                                {
                                    foreach (DataRowView prd in dvProduct)//asign value in the textbox
                                    {
                                        txtBarcdPrd.Text = prd["prdname"].ToString();
                                        SysprdG = prd["sysprd"].ToString();
                                        itemgrd.DataSource = null;
                                        itemgrd.DataSource = dvProduct;
                                        expandablePanel1.Expanded = false;
                                        tabControl1.SelectedTabIndex = 0;
                                        bartf = 1;
                                        txtBarcdPrd.Focus();
                                        ViewPrdListShow();
                                        return;
                                    }
                                }
                            }
                        }
                        break;
                    }
                }
            }
            else if (flgg == 1 && gbstr.Length > 3 && (xBatchflg == 1 || BarSearch == 0))
            {
                txtBarcdPrd.Text = gbstr;
            }
            else if (flgg == 2 && Hdon == 1)
            {
                dvProduct.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%'";
                if (dvProduct.Count > 0)
                {
                    foreach (DataRowView prd in dvProduct)//asign value in the textbox
                    {
                        txtBarcdPrd.Text = prd["prdname"].ToString();
                        SysprdG = prd["sysprd"].ToString();
                        itemgrd.DataSource = null;
                        itemgrd.DataSource = dvProduct;
                        expandablePanel1.Expanded = false;
                        tabControl1.SelectedTabIndex = 0;
                        bartf = 1;
                        txtBarcdPrd.Focus();
                        ViewPrdListShow();
                        flgg = 2;
                        return;
                    }
                }
            }
            else if ((flgg == 2 && Hdon == 0) || (flgg == 1 && gbstr.Length <= 3))
            {
                // When nothing matched, the last typed character is dropped so gbstr goes back to
                // its last matching prefix. An empty gbstr stays empty.
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
        }

    }
}
