/*
 * Handles edits on the size grid, the Enter-key chain through the rate and formula inputs, and the
 * invoice find box. When a purchase rate, MRP or retail rate cell is edited, each row rate whose
 * mode flag matches that column is rebuilt as a percentage above or below it. An edit in columns 2
 * to 13 then recomputes the row's tax and total from its cells. The formula panel does the same
 * for the single-product inputs when Enter is pressed in its last box. The find box filters dtInv
 * by prefix, and clicks on the purchase grid record a cell position in colindx and rowindx.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {

        /// <summary>
        /// Last cell clicked in DGV_Purchase, set only by DGV_Purchase_CellClick; a click on a
        /// column header stores a row index of -1.
        /// </summary>
        int colindx = 0, rowindx = 0;

        /// <summary>
        /// Runs in two stages: first it rebuilds dependent rates from a base price, then it
        /// recalculates tax and total. Because the tax stage runs second, it reads any retail and
        /// stock rate just written by the first stage.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // After the first edit the grid stops offering its blank new-row line, so later
                // edits only touch rows that already exist.
                DGV_SizeD.AllowUserToAddRows = false;
                // The first stage runs only when the cell that has just been edited is the
                // purchase rate, MRP or retail rate of this row.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnpRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"]
                    || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                {

                    Double pr = 0.0, ReRt = 0.0, Mrp = 0.0;
                    // Per-row mode flags. A value of 1 bases that rate on purchase rate, 2 on MRP
                    // and 3 on retail rate; any other value leaves the rate alone.
                    Double SlRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    Double StkRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    Double TrnRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    Double Rt1RtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    Double Rt2RtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                    // Percentages for each rate. A value of 0 turns that rate's recalculation off
                    // even when its mode flag matches.
                    Double SlRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    Double StkRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    Double TrnRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    Double Rt1Rt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    Double Rt2Rt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        pr = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMrp3"].Value) != 0)
                        Mrp = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMrp3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                        ReRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);

                    // Mode 1 adds a markup to the purchase rate, for example pr 100 with SlRt 20
                    // gives a retail rate of 100 + 100*20/100 = 120.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                    {

                        if (SlRtOn == 1 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(pr + ((pr * SlRt) / 100.0));

                        }
                        if (StkRtOn == 1 && StkRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(pr + ((pr * StkRt) / 100.0));

                        }
                        if (TrnRtOn == 1 && TrnRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(pr + ((pr * TrnRt) / 100.0));

                        }
                        if (Rt1RtOn == 1 && Rt1Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(pr + ((pr * Rt1Rt) / 100.0));

                        }
                        if (Rt2RtOn == 1 && Rt2Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(pr + ((pr * Rt2Rt) / 100.0));

                        }

                    }
                    // Mode 2 takes a percentage off the MRP, for example Mrp 200 with StkRt 10
                    // gives a stock rate of 200 - 20 = 180.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMrp3"])
                    {

                        if (SlRtOn == 2 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(Mrp - ((Mrp * SlRt) / 100.0));

                        }
                        if (StkRtOn == 2 && StkRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(Mrp - ((Mrp * StkRt) / 100.0));

                        }
                        if (TrnRtOn == 2 && TrnRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(Mrp - ((Mrp * TrnRt) / 100.0));

                        }
                        if (Rt1RtOn == 2 && Rt1Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(Mrp - ((Mrp * Rt1Rt) / 100.0));

                        }
                        if (Rt2RtOn == 2 && Rt2Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(Mrp - ((Mrp * Rt2Rt) / 100.0));

                        }

                    }
                    // Mode 3 takes a percentage off the retail rate, for example ReRt 150 with
                    // TrnRt 10 gives 135. The retail rate cannot be based on itself, so in this
                    // mode it is only written back unchanged.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                    {
                        if (SlRtOn == 3 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(ReRt);

                        }
                        if (StkRtOn == 3 && StkRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(ReRt - ((ReRt * StkRt) / 100.0));

                        }
                        if (TrnRtOn == 3 && TrnRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(ReRt - ((ReRt * TrnRt) / 100.0));

                        }
                        if (Rt1RtOn == 3 && Rt1Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(ReRt - ((ReRt * Rt1Rt) / 100.0));

                        }
                        if (Rt2RtOn == 3 && Rt2Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(ReRt - ((ReRt * Rt2Rt) / 100.0));

                        }
                    }

                    // Marks prices that break the expected order with pink: an MRP below the
                    // purchase rate, or a retail rate below the purchase rate or above a non-zero
                    // MRP. These checks use the three values read at the start of this handler.
                    if (Mrp < pr)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }
                    if (ReRt < pr || (Mrp < ReRt && Mrp != 0))
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                    }

                }
                // The second stage runs for edits in column indexes 2 through 13 inclusive,
                // whichever column was edited.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    Decimal prate = Convert.ToDecimal(0);
                    Decimal mrp = Convert.ToDecimal(0);
                    Decimal rate = Convert.ToDecimal(0);
                    Decimal StkRate = Convert.ToDecimal(0);
                    Decimal qty = Convert.ToDecimal(0);
                    Decimal free = Convert.ToDecimal(0);
                    Decimal dispr = Convert.ToDecimal(0);
                    Decimal DiscAmt = Convert.ToDecimal(0);
                    int Taxid = 0;
                    // RateOn, Rate1, Rate2 and SGST are never set here, so taxcal always gets 0
                    // for them, and i is always 1.
                    Decimal RateOn = Convert.ToDecimal(0);
                    Decimal Rate1 = Convert.ToDecimal(0);
                    Decimal Rate2 = Convert.ToDecimal(0);
                    int SGST = Convert.ToInt32(0);
                    int i = 1;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxId3"].Value != null)
                    {
                        Taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxId3"].Value.ToString());
                    }

                    int SType = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    { SType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value); }
                    // The sale type is 1-based, so the first item in cmbSaletype becomes 1. The
                    // same value is taken again a few lines below.
                    int saletype = cmbSaletype.SelectedIndex + 1;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value != null)
                    {


                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                            prate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    saletype = cmbSaletype.SelectedIndex + 1;
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        mrp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                        rate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                        StkRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                        qty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                        free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    // Tqty counts free units along with paid ones, but only taxcal receives it;
                    // the amount below uses the paid qty alone.
                    Decimal Tqty = qty + free;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                        dispr = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                        DiscAmt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);

                    // Reads the tax id a second time under a name that differs in case, and this
                    // read replaces the earlier one when it is not null.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                        Taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());

                    decimal Rt = Convert.ToDecimal(0);
                    // taxcal gets its figures in a fixed order, so any new argument must keep that
                    // order. Its result is stored in the tax cell as a string and also added into
                    // the total.
                    decimal TaxAmt = taxcal(rate, mrp, prate, StkRate, RateOn, Rate1, Rate2, qty, Tqty, dispr, Taxid, SGST, i, SType, saletype);
                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = TaxAmt.ToString();

                    // The gross amount is purchase rate times paid quantity, for example 50 * 10 =
                    // 500.
                    Rt = prate * qty;

                    // The global discount percentage is applied only in the percentage branch
                    // below; a line with a flat discount amount ignores it.
                    Decimal Discount = Convert.ToDecimal(GlobalDiscp);



                    // With no discount percentage, any flat amount already in the discount cell is
                    // subtracted, giving total = Rt - DiscAmt + TaxAmt.
                    if (dispr == 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = (((Rt - DiscAmt)) + TaxAmt);

                    }
                    else
                    {
                        // For example, Rt 500 with dispr 10 gives disAmt 450, and GlobalDiscp 2
                        // then leaves 441 before tax. The discount cell is then set to 50, which
                        // is only the line percentage share.
                        Decimal disAmt = Rt - (Rt * (dispr / 100));
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = ((disAmt - (disAmt * (Discount / 100)))) + TaxAmt;
                        DiscAmt = Rt * (dispr / 100);
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = DiscAmt;

                    }
                }
            }
        }

        /// <summary>
        /// Enter-key chain for the product inputs: purchase rate, sale rate, MRP, transfer rate,
        /// stock rate, opening stock, then the save button. Each handler passes the key and the
        /// next control to GlobalClass.navi.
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
        /// Closes the stock info panel by enabling the top, grid and button panels again, hiding
        /// the panel and putting focus back on the product name.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            txt_prdName.Focus();
        }

        /// <summary>
        /// Chain through the formula panel: each mode combo leads to its percentage box, and each
        /// box leads to the next rate's combo. It ends at txtR2Rt, which applies the formulas.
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

        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        /// <summary>
        /// On Enter, collapses the formula panel and recomputes the product rates. Combo index 0
        /// adds a markup to the purchase rate, index 2 adds a markup to the sale rate, and index 1
        /// takes a percentage off the MRP. A percentage box left at 0 skips that rate.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                exPanFormula.Expanded = false;
                double pr = 0.0, StkRt = 0.0, Mrp = 0.0;
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                        pr = numPRate.Value;

                    // Only in this block can the sale rate come from the purchase rate, for
                    // example a purchase rate of 80 with 25 percent gives a sale rate of 100.
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(pr + ((pr * txtSlrt.Value) / 100.0));

                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(pr + ((pr * txtStkrt.Value) / 100.0));

                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(pr + ((pr * txtTrnRt.Value) / 100.0));

                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(pr + ((pr * txtR1Rt.Value) / 100.0));

                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(pr + ((pr * txtR2Rt.Value) / 100.0));

                    }
                }

                // The sale-rate block runs after the purchase-rate block and reads numSaleRate as
                // it stands then. A sale rate just built from the purchase rate is used here, but
                // one built from the MRP further down is not.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                        pr = numSaleRate.Value;



                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(pr + ((pr * txtStkrt.Value) / 100.0));

                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(pr + ((pr * txtTrnRt.Value) / 100.0));

                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(pr + ((pr * txtR1Rt.Value) / 100.0));

                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(pr + ((pr * txtR2Rt.Value) / 100.0));

                    }

                }
                // MRP-based rates go last, so they replace any value the earlier blocks wrote for
                // the same box. For example, an MRP of 200 with 5 percent gives 190.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                        Mrp = numMrp.Value;


                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(Mrp - ((Mrp * txtSlrt.Value) / 100.0));

                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(Mrp - ((Mrp * txtStkrt.Value) / 100.0));

                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(Mrp - ((Mrp * txtTrnRt.Value) / 100.0));

                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(Mrp - ((Mrp * txtR1Rt.Value) / 100.0));

                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(Mrp - ((Mrp * txtR2Rt.Value) / 100.0));

                    }
                }

                // e is always Enter at this point, so the focus chain moves on to the opening
                // stock box.
                GlobalClass.navi(e, numOpStk);
            }
        }

        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the view on every change and binds it again to DGV_Invoice. Each of BillNo,
            // Name and Town is matched as a prefix, and any one match keeps the row.
            DataView DV = new DataView(dtInv);
            // Single quotes are doubled so the text stays inside the filter's quoted literal, for
            // example O'Neil becomes O''Neil. An empty box gives the pattern '%'.
            string find = txtFind.Text.Trim().Replace("'", "''");
            DV.RowFilter = "BillNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";
            DGV_Invoice.DataSource = DV;
        }
        /// <summary>
        /// Keys in the find box and the invoice grid are passed to GlobalClass helpers along with
        /// txtFind and DGV_Invoice.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // The position is kept only while the grid has rows, so clicks on an empty grid keep
            // the old values.
            if (DGV_Purchase.Rows.Count > 0)
            {
                colindx = e.ColumnIndex;

                rowindx = e.RowIndex;

            }
        }

        /// <summary>
        /// Source table for the find filter. It needs BillNo, Name and Town columns before the find
        /// text changes, because the row filter names all three.
        /// </summary>
        DataTable dtInv = new DataTable();





    }
}
