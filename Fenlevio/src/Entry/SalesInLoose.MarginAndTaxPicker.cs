/*
 * Lets a user edit the rows of a loose-quantity sales invoice grid. It recomputes each row's
 * discounts, tax, amounts and margin, and then the invoice total. Click handlers record the
 * clicked cell in rowindx and colindx. The double-click handler and the tax panel's OK button use
 * those fields to restore the current cell or move it. Choosing a tax copies the tax table's flags
 * into hidden row cells, and TaxCalcTot passes those flags to taxcal, which uses them to decide
 * what the tax is charged on and whether it is added to the row amount. MarginAmount reads
 * ColAmount, which taxcal writes, so its result reflects the last tax pass over that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
  
        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            SaveColSetting();
        }
        /// <summary>
        /// Writes the row margin into ColMargin as (ColAmount − ColTaxamt) minus the stock cost of
        /// both the sold and the free quantity, with ColStkRate taken as the price of one whole
        /// unit. Example: stock rate 120, unit 12, quantity 30, free 6 gives a cost of 10×30 + 10×6
        /// = 360; amount 420 with tax 20 gives 400 − 360 = 40.
        /// </summary>
        private void MarginAmount(int RwIndex)
        {
            decimal purchasValue = 0;
            decimal purchasValue1 = 0;
            decimal purchasValue2 = 0;
            decimal purchasValue3 = 0;
            decimal TaxAmt = 0;
            decimal invQnty = 0;
            decimal SaleRate = 0;
            int unit1 = 1;
            decimal Quantity = 0;
            decimal fredQnty = 0;
            // Each cell is read only when it is neither null nor empty text, so a blank cell
            // counts as zero, or as a unit of 1.
            if (DGVSaleInv.Rows[RwIndex].Cells["ColStkRate"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColStkRate"].Value.ToString() != "")
            {
                purchasValue = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColStkRate"].Value);
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value.ToString() != "")
            {
                // The unit is read as a whole number; the quantities below, as in TaxCalcTot, as
                // decimals.
                unit1 = Convert.ToInt32(DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value);
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value.ToString() != "")
            {
                Quantity = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value);
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColFree"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColFree"].Value.ToString() != "")
            {
                fredQnty = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColFree"].Value);
            }
            // With a unit of 0 both cost parts stay 0, so the margin equals the whole pre-tax
            // amount.
            if (unit1 != 0)
            {
                purchasValue1 = (purchasValue / unit1) * Quantity;
                if (DGVSaleInv.Rows[RwIndex].Cells["ColFree"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColFree"].Value.ToString() != "")
                {
                    // Free quantity is costed at the same per-piece stock rate but brings in no
                    // sale amount, so free goods lower the margin.
                    purchasValue2 = (purchasValue / unit1) * fredQnty;
                }
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value.ToString() != "")
            {
                SaleRate = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value);
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value.ToString() != "")
            {
                TaxAmt = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value);
            }
            // Tax is removed from the row amount so that pre-tax income is compared with cost.
            decimal invValue = SaleRate - TaxAmt;
            purchasValue3 = invValue - (purchasValue1 + purchasValue2);
            // The margin is stored as text, while taxcal stores its amounts as double.
            DGVSaleInv.Rows[RwIndex].Cells["ColMargin"].Value = purchasValue3.ToString();
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void cmbsale_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking ColTax opens the tax chooser. Any other cell closes it and puts the
        /// cursor back on the cell last recorded by DGVSaleInv_CellClick. RowTaxAndFormula runs
        /// afterwards in every case while the grid has rows.
        /// </summary>
        private void DGVSaleInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColTax"])
                {
                    // Centres the panel as though it were about 200 by 300; a 1000 by 700 form
                    // places it at (400, 200).
                    panelTax.Location = new Point((this.Width - 200) / 2, (this.Height - 300) / 2);
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    cmbTax.Focus();
                }
                else
                {
                    panelTax.Visible = false;
                    // CellClick stores −1 for a header click, so the current cell is then left
                    // where it is.
                    if (rowindx >= 0)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                }
                if ((rowindx >= 0) && (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColRate"]))
                {
                    // The remarks panel opens only when note-adding is enabled and the recorded
                    // row's ColRate cell is current.
                    if (GlobalClass.AllowSaleAddNote == true)
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new System.Drawing.Size(400, 291);
                        txtRemks.Focus();
                        try
                        {
                            // A null remark makes ToString throw, and the catch turns that into an
                            // empty box.
                            txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString().Trim();
                        }
                        catch
                        {
                            txtRemks.Text = "";
                        }
                    }
                }
                RowTaxAndFormula();
            }
        }

        /// <summary>
        /// Copies the selected tax's settings from GlobalDataTable.TaxDt into the current row,
        /// recalculates only that row through TaxCalculation, and then moves the cursor to the next
        /// cell the user is expected to fill.
        /// </summary>
        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            // The taxid is matched as quoted text in a DataTable filter and the first match is
            // used. An id with no match leaves foundRows empty, and indexing it then throws.
            DataRow[] foundRows = GlobalDataTable.TaxDt.Select("taxid = '" + cmbTax.SelectedValue.ToString() + "'");
            DGVSaleInv.CurrentRow.Cells["ColTxRt"].Value = foundRows[0]["taxrt"].ToString().Trim();
            DGVSaleInv.CurrentRow.Cells["ColTxOnQty"].Value = foundRows[0]["txonqty"].ToString().Trim();
            DGVSaleInv.CurrentRow.Cells["ColTxOnRt"].Value = foundRows[0]["txonrt"].ToString().Trim();
            DGVSaleInv.CurrentRow.Cells["ColTxAftDis"].Value = foundRows[0]["txaftdisc"].ToString().Trim();
            // ColTxBfDis is set to the reverse of txaftdisc: "1" gives 0 and any other value gives
            // 1. taxcal subtracts discounts from the taxable base only when ColTxBfDis is 0.
            if (foundRows[0]["txaftdisc"].ToString() == 1.ToString())
            {
                DGVSaleInv.CurrentRow.Cells["ColTxBfDis"].Value = 0.ToString();
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells["ColTxBfDis"].Value = 1.ToString();
            }
            DGVSaleInv.CurrentRow.Cells["Coltaxid"].Value = foundRows[0]["taxid"];
            DGVSaleInv.CurrentRow.Cells["ColTax"].Value = cmbTax.Text;
            TaxCalculation(DGVSaleInv.CurrentRow.Index);
            panelTax.Visible = false;
            // A zero rate with no type goes to ColType if that column is shown, else to ColRate if
            // shown, else the cell stays put. A zero rate with a type goes to ColRate, and a
            // nonzero rate goes to ColQnty. colindx follows each move so later double-clicks
            // return to the same cell.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
            {
                if (DGVSaleInv.Columns["ColType"].Visible == true)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                    colindx = DGVSaleInv.Columns["ColType"].Index;
                }
                else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
            }
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                colindx = DGVSaleInv.Columns["ColRate"].Index;
            }
            else
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVSaleInv.Columns["ColQnty"].Index;
            }
            DGVSaleInv.Focus();
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            // Both date buttons clear the earlier results in dtSrvInv and the SalesFind table
            // before the search is run again, so rows do not pile up.
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        private void FindSalesData()
        {
            // The search text is trimmed before it is passed to Display.
            Display(txtfind.Text.Trim());
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the clicked batch's id, closing stock (shown on both stock labels) and sysprd
            // in form fields, records the row in GlobalClass.SetRowIndex, and hands focus back to
            // the product box.
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString().Trim();
            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString().Trim();
            lblStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString().Trim();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString().Trim();
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // For header clicks the event gives −1 as the index, and that value is kept as it is.
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }
        /// <summary>
        /// Recalculates every grid row that has a batch id, then rebuilds the invoice total from
        /// the subtotal, txtrt and txtDisAmt boxes. Rows whose ColBatchid is null or empty are
        /// skipped.
        /// </summary>
        private void TaxCalcTot()
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    if ((DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null) && (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString() != ""))
                    {
                        decimal Quantity = 0;
                        decimal fRQnty = 0;
                        decimal RQuantity = 0;
                        decimal Rate = 0;
                        decimal MRP = 0;
                        decimal qRate = 0;
                        decimal StkRate = 0;
                        decimal DiscAmt = 0;
                        decimal Pdisc = 0;
                        decimal Sdisc = 0;
                        decimal Bdisc = 0;
                        decimal TxRt = 0;
                        decimal LtrPrce = 0;
                        decimal LtrPrce1 = 0;
                        decimal LtrPrce2 = 0;
                        decimal ConFact = 0;
                        decimal f1Qnty = 0;
                        int TxOQty = 0;
                        int TxORt = 0;
                        int TxBfDis = 0;
                        int ltIncl = 0;
                        int stype = 0;
                        // Cells left null keep the value zero; a zero unit is later changed to 1
                        // inside taxcal.
                        if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                        {
                            Quantity = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                        {
                            fRQnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                        {
                            f1Qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                        }
                        // Sold and free quantities are each converted with Qnty2Lose against the
                        // unit, added together, and converted back with Lose2Qnty. taxcal uses
                        // this combined quantity only when the tax is charged on the chosen price
                        // instead of on Gross.
                        RQuantity = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Quantity, f1Qnty) + GlobalClass.Qnty2Lose(fRQnty, f1Qnty)), f1Qnty);
                        if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null)
                        {
                            Pdisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                        {
                            Sdisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                        {
                            Rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null)
                        {
                            StkRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
                        {
                            LtrPrce2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
                        {
                            LtrPrce1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
                        {
                            qRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null)
                        {
                            ConFact = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                        {
                            DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                        {
                            stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                        {
                            TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                        {
                            TxORt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                        {
                            TxOQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                        {
                            TxRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
                        }
                        // The POSON setting picks which row price becomes the price used for tax;
                        // a setting that matches none of these names leaves it at 0.
                        if (GlobalClass.POSON == "Retail Rate")
                        {
                            LtrPrce = Rate;
                        }
                        else if (GlobalClass.POSON == "MRP")
                        {
                            LtrPrce = MRP;
                        }
                        else if (GlobalClass.POSON == "Transfer Rate")
                        {
                            LtrPrce = LtrPrce2;
                        }
                        else if (GlobalClass.POSON == "Stock Rate")
                        {
                            LtrPrce = StkRate;
                        }
                        else if (GlobalClass.POSON == "Rate 1")
                        {
                            LtrPrce = LtrPrce1;
                        }
                        else if (GlobalClass.POSON == "Rate 2")
                        {
                            LtrPrce = qRate;
                        }
                        // ltIncl is the sale-mode combo position plus one. In taxcal, 1 takes out
                        // the tax contained in the base, 2 adds tax on top, and any other value
                        // computes no tax.
                        ltIncl = cmbsale.SelectedIndex + 1;
                        // The bill-wide discount percentage is the same for every row.
                        Bdisc = Convert.ToDecimal(txtdsc.Value);
                        taxcal(Quantity, RQuantity, Rate, LtrPrce, DiscAmt, Pdisc, Sdisc, Bdisc, TxRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, i, f1Qnty);
                    }
                }
            }
            // The test holds for every subtotal value, so the total is recomputed on each call,
            // even when the grid has no rows.
            if ((txtsubtotal.Value == 0) || (txtsubtotal.Value != 0))
            {
                decimal rdamt =0;
                 // For example, subtotal 1000.5 plus txtrt 12 minus txtDisAmt 12.5 gives 1000.0.
                 rdamt = Convert.ToDecimal(( txtsubtotal.Value + txtrt.Value) - txtDisAmt.Value);

                 if (GlobalClass.RemoveRoundoffSaleInvamt == false)
                 {
                     // Decimal.Round to zero places sends halves to the nearest even whole number:
                     // 1000.5 becomes 1000 and 1001.5 becomes 1002.
                     txttot.Value = Convert.ToDouble(Decimal.Round(rdamt, 0));
                 }
                 else
                 {
                     txttot.Value = Convert.ToDouble(rdamt);
                 }
            }
        }

        /// <summary>
        /// Computes one row's gross, three chained discounts, tax and amounts, and writes them into
        /// row rowndx. Trate and totQnty only matter when the tax is charged on the chosen price.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            if (unit == 0)
            {
                // A unit of 0 becomes 1, so the per-piece divisions below never divide by zero.
                unit = 1;
            }
            decimal Gross = 0;
            decimal PdiscAmt = 0;
            decimal SdiscAmt = 0;
            decimal BdiscAmt = 0;
            decimal TaxOn = 0;
            decimal Txamt = 0;
            decimal NetL = 0;
            // Gross is the price of one whole unit scaled to the pieces sold, with free quantity
            // left out. For example, rate 120, unit 12 and quantity 30 give 300.
            Gross = rate / unit * qnty;
            // This first value is replaced below whenever Bdisc is nonzero. TaxCalcTot passes the
            // same txtdsc value, so when Bdisc is zero this value is zero too.
            BdiscAmt = Gross * (Convert.ToDecimal(txtdsc.Value) / 100);
            // A positive item percentage replaces the DiscAmt passed in. With Pdisc 0, the stored
            // ColDiscAmt is kept as a flat amount.
            if ((Pdisc != 0) && (Pdisc > 0))
            {

                DiscAmt = (Gross * Pdisc) / 100;
            }
            // A negative item percentage is moved into the special discount, and the item amount is
            // cleared. For example, Pdisc -5 with Sdisc 2 gives Sdisc -3 and DiscAmt 0.
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }
            // Each discount applies to what is left after the ones before it. Gross 300 with Pdisc
            // 10 gives 30, Sdisc 5 gives 13.5 on 270, and Bdisc 2 gives 5.13 on 256.5, which
            // leaves 251.37.
            if (Sdisc != 0)
            {
                SdiscAmt = ((Gross - DiscAmt) * Sdisc / 100);
            }
            if (Bdisc != 0)
            {
                BdiscAmt = ((Gross - SdiscAmt - DiscAmt) * Bdisc) / 100;
            }
            // TxOQty 1 charges tax on Gross. Otherwise the base is the chosen price times totQnty,
            // which includes free quantity and is not divided by the unit.
            if (TxOQty == 1)
            {
                TaxOn = Gross;
            }
            else
            {
                TaxOn = Trate * totQnty;
            }

            // Discounts lower the taxable base only when TxBfDis is 0, which btnTaxOk_Click sets
            // for taxes marked as applied after discount.
            if (TxBfDis == 0)
            {
                TaxOn = TaxOn - (DiscAmt + SdiscAmt + BdiscAmt);
            }
            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    // This works out to TaxOn/unit × TxRt/(100+TxRt). For example, TxRt 5, TaxOn
                    // 210 and unit 1 give 210 × 5/105 = 10.
                    Txamt = (TaxOn / unit) * (100 / ((100 + TxRt) / TxRt) / 100);
                }
            }
            else if (ltIncl == 2)
            {
                if (TxRt != 0)
                {
                    // This charges twice TxRt on the base: TxRt 9 on a TaxOn of 100 gives 18.
                    Txamt = TaxOn * (TxRt * 2 / 100);
                }
            }
            // Only ltIncl 2 adds tax to the net amount. With ltIncl 1 the tax is taken as already
            // inside the price, so the net equals the discounted gross.
            if (ltIncl == 2)
            {
                NetL = (Gross - (DiscAmt + SdiscAmt + BdiscAmt)) + Txamt;
            }
            else
            {
                NetL = (Gross - (DiscAmt + SdiscAmt + BdiscAmt));
            }

            // Rows with stype 8 or 11 store every amount negated; all other types store them as
            // computed. All values are written as double.
            if ((stype == 8) || (stype == 11))
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - SdiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - BdiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - Gross);
                // ColNetAmt always holds the discounted gross without tax, while ColAmount holds
                // NetL, which includes tax only for ltIncl 2.
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(0 - (Gross - (DiscAmt + SdiscAmt + BdiscAmt)));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - NetL);
            }
            else
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(SdiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(BdiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(Gross);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(Gross - (DiscAmt + SdiscAmt + BdiscAmt));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(NetL);
            }
        }
    }
}
