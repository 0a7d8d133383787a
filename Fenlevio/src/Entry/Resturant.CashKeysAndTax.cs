/*
 * Keeps the restaurant sale form's bill totals, quick cash-tender buttons, per-row discount and
 * tax, and product or barcode lookup in step with its grids. An edit in a pricing cell goes to
 * TaxCalculation, which compares the row with cached values ending in G and, on any change, calls
 * taxcal to write discount, tax and amount cells back and add to the running totals st0, st1, st2
 * and st3. grdtotal adds a line's net value to the first total row, rounds the bill into txtTotAmt
 * and fills seven tender buttons from Money.MoneyReceive; clicking a button copies its text into
 * the received amount and shows the difference in lblDue. prdsrch searches products by name or
 * barcode prefix, falls back to batch barcodes, and is steered by gbstr and the BarSearch, flgg
 * and xBatchflg flags shared across the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Rendering;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using DevComponents.Editors;
using RtnPrice;
namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Adds the change in one line's value to total row 0 and rebuilds the bill. For example,
        /// qty 2, rate 50 and discAmt 10 give cal 90, and with a previous line value gtot of 60,
        /// row 0 grows by 30. The bill is the sum of total rows 0 to 2, rounded into txtTotAmt, and
        /// row 3 keeps the rounding difference. A sum of 245.6 shows 246 and puts 0.4 in row 3.
        /// Decimal.Round rounds halves to even, so 244.5 gives 244.
        /// </summary>
        private double grdtotal(double qty, double rate, double discAmt,double gtot,double taxAmt)
        {
            double cal = 0;
            decimal totAmt = 0;
            cal = rate * qty;
            cal -= discAmt;
            GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + cal-gtot;
            totAmt = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value)+Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
            txtTotAmt.Text = Decimal.Round(totAmt, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - totAmt;
            // The rounded bill is passed as an integer, and the returned array is read from its
            // end, with the last element going to Btn1000 and the seventh from last to Btn5.
            int[] rtnCount = Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
            // All button texts are cleared first, so any button that the array does not reach
            // shows empty text.
            btnfunct();
            // With fewer than seven elements, an index drops below zero and throws. The catch
            // keeps the buttons already filled and leaves the rest empty.
            try
            {
                Btn1000.Text = rtnCount[rtnCount.Length - 1].ToString();
                Btn500.Text = rtnCount[rtnCount.Length - 2].ToString();
                Btn100.Text = rtnCount[rtnCount.Length - 3].ToString();
                Btn50.Text = rtnCount[rtnCount.Length - 4].ToString();
                Btn20.Text = rtnCount[rtnCount.Length - 5].ToString();
                Btn10.Text = rtnCount[rtnCount.Length - 6].ToString();
                Btn5.Text = rtnCount[rtnCount.Length - 7].ToString();
            }
            catch
            {

            }
           
            // Returns only this line's net value, qty times rate less discount, not the bill
            // total.
            return cal;
        }

        /// <summary>
        /// Highlights the chosen tender button and shows the amount tendered minus the bill in
        /// lblDue. For example, 500 on a bill of 430 shows 70. A button with empty text is ignored,
        /// so blank buttons neither turn red nor change lblDue.
        /// </summary>
        private void btnfunc(ButtonX b1)
        {
            if (b1.Text == "")
            {

            }
            else
            {
                b1.ForeColor = Color.Red;
                lblDue.Text = Convert.ToDouble(Convert.ToDouble(b1.Text) - Convert.ToDouble(txtTotAmt.Text)).ToString();
            }
        }

        /// <summary>
        /// Resets all seven tender buttons to blue, so that after a click only the last chosen
        /// button is red.
        /// </summary>
        private void orgclr()
        {
            Btn1000.ForeColor = Color.Blue;
            Btn500.ForeColor = Color.Blue;
            Btn100.ForeColor = Color.Blue;
            Btn50.ForeColor = Color.Blue;
            Btn20.ForeColor = Color.Blue;
            Btn10.ForeColor = Color.Blue;
            Btn5.ForeColor = Color.Blue;
        }

        /// <summary>
        /// Blanks every tender button; grdtotal calls this before refilling them.
        /// </summary>
        private void btnfunct()
        {
            Btn1000.Text = "";
            Btn500.Text = "";
            Btn100.Text = "";
            Btn50.Text = "";
            Btn20.Text = "";
            Btn10.Text = "";
            Btn5.Text = "";
        }

        /// <summary>
        /// The order matters: orgclr runs before btnfunc, otherwise the red set on the clicked
        /// button would be turned back to blue. The other tender handlers follow the same sequence.
        /// </summary>
        private void Btn1000_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn1000.Text;
            orgclr();
            btnfunc(Btn1000);
        }

        private void Btn500_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn500.Text;
            orgclr();
            btnfunc(Btn500);
        }

        private void Btn100_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn100.Text;
            orgclr();
            btnfunc(Btn100);
        }

        private void Btn50_Click(object sender, EventArgs e)
        {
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
        /// Enter runs Enterfnc with SysprdGlobal, the product id that prdsrch last placed there.
        /// </summary>
        private void txtBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.Enterfnc(SysprdGlobal);
            }
        }
        

        /// <summary>
        /// Recalculates one sale row only when flgTax is 1 or the current cell is one of the listed
        /// rate, discount, quantity, amount or tax cells of that row. Edits in other columns leave
        /// the row alone.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            if (flgTax == 1 || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColRate"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColMRP"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColQnty"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColSDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColFree"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColAmount"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColTax"])
            {
                decimal Qnty = 0, ClStk = 0, Free = 0, totQnty = 0, Rate = 0, Trate = 0, MRP = 0, DiscAmt = 0, grdTot = 0, Pdisc = 0, Sdisc = 0, TxRt = 0, StkRate = 0, TrnRate = 0, Rate1 = 0, Rate2 = 0, Prate = 0, Unit = 0;
                int stype = 0, TxOQty = 0, TxORt = 0, TxBfDis = 0, flg = 0;
                // Every cell read below is optional; a null cell leaves its variable at zero.
                if (DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value != null)
                {
                    Qnty = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value != null)
                {
                    Free = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    Unit = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value);
                }
                // Free quantity is added to the sold quantity by converting each to loose units
                // with Qnty2Lose and Unit, summing them and converting back with Lose2Qnty.
                totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Qnty, Unit) + GlobalClass.Qnty2Lose(Free, Unit), Unit);
                if (DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value != null)
                {
                    Pdisc = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value != null)
                {
                    Sdisc = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value != null)
                {
                    Rate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value != null)
                {
                    MRP = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value);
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
                    DiscAmt = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value);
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
                    TxORt = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQty = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                {
                    TxRt = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value != null)
                {
                    ClStk = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value);
                }

                // The tax base rate follows GlobalClass.POSON. For any value other than the six
                // listed, Trate stays 0, so taxcal computes a tax of zero.
                if (GlobalClass.POSON == "Retail Rate")
                {
                    Trate = Rate;
                }
                else if (GlobalClass.POSON == "MRP")
                {
                    Trate = MRP;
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
                // flg is always 1 here and reaches taxcal as ltIncl, so rows recalculated from
                // this method always take the tax-inclusive branch.
                flg = 1;
                // The bill discount percentage in txtDiscP is passed to taxcal as Bdisc.
                grdTot = Convert.ToDecimal(txtDiscP.Value);
                // Skips the recalculation when every input equals its cached G value, unless
                // flgTax forces it.
                if (flgTax == 1 || Qnty != qntyG || Free != freeG || totQnty != totQntyG || Rate != rateG || MRP != MRPG || DiscAmt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || grdTot != BdiscG || TxRt != TxRtG || TxOQty != TxOQtyG || TxORt != TxORtG || TxBfDis != TxBfDisG || flg != ltInclG || stype != stypeG || Unit != UnitG)
                {
                    taxcal(Qnty, totQnty, Rate, Trate, DiscAmt, Pdisc, Sdisc, grdTot, TxRt, TxOQty, TxORt, TxBfDis, flg, stype, Rowindx,Unit);
                    // After a recalculation the caches and flgTax are zeroed, so a later call with
                    // any non-zero input recalculates again.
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
                    UnitG = 0;
                    flgTax = 0;
                }
            }
        }

        /// <summary>
        /// Computes the row's gross value, discounts in three stages, tax and net amount, then
        /// writes them to the row and the running totals. For example, qnty 2, rate 100 and unit 1
        /// give amount 200. Pdisc 10 gives DiscAmt 20, Sdisc 5 gives sdis 9 on 180, and Bdisc 2
        /// gives tdis 3.42 on 171.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx,decimal unit)
        {
            // A unit of zero makes the decimal division throw DivideByZeroException, which the
            // empty catch swallows, leaving the row cells unchanged.
            try
            {
                decimal amount = 0, sdis = 0, tdis = 0, totAmt = 0, taxamt = 0, taxperc = 0, fAmt;
                amount = qnty * (rate / unit);
                if (Pdisc != 0 && Pdisc > 0)
                {
                    DiscAmt = (amount * Pdisc) / 100;
                }
                else
                {
                    DiscAmt = 0;
                }
                // A negative item discount is not applied as an item discount. Instead it is added
                // to the special discount.
                if (Pdisc < 0)
                {
                    // For example, Pdisc -3 with Sdisc 5 leaves Sdisc at 2.
                    Sdisc = Sdisc + Pdisc;
                    DiscAmt = 0;
                }
                if (Sdisc != 0)
                {
                    sdis = ((amount - DiscAmt) * Sdisc) / 100;
                }
                if (Bdisc != 0)
                {
                    tdis = ((amount - sdis - DiscAmt) * Bdisc) / 100;
                }
                // With TxOQty 1 the tax base uses only the sold quantity. Otherwise it uses
                // totQnty, which includes free quantity.
                if (TxOQty == 1)
                {
                    fAmt = Trate * (qnty / unit);
                }
                else
                {
                    fAmt = Trate * GlobalClass.Lose2Qnty(totQnty, unit);
                }
                // When TxBfDis is 0, all three discounts come off the tax base before tax is
                // computed; otherwise tax is charged on the undiscounted value.
                if (TxBfDis == 0)
                {
                    fAmt = fAmt - (DiscAmt + sdis + tdis);
                }
                if (ltIncl == 1)
                {
                    if (TxRt != 0)
                    {
                        // The expression reduces to TxRt/(100+TxRt), which takes out the tax
                        // already inside fAmt. For example, fAmt 210 at 5% gives 210*5/105, which
                        // is 10.
                        taxamt = fAmt * ((100 / ((100 + TxRt) / TxRt)) / 100);
                    }
                }
                else
                {
                    // Exclusive tax is a plain percentage of the base, so 200 at 5% gives 10.
                    if (TxRt != 0)
                        taxamt = fAmt * TxRt / 100;
                }
                // Only ltIncl 2 adds the tax to the line amount; otherwise the tax is stored in
                // ColTaxamt but not added.
                if (ltIncl == 2)
                {
                    totAmt = amount - (DiscAmt + sdis + tdis) + taxamt;
                }
                else
                {
                    totAmt = amount - (DiscAmt + sdis + tdis);
                }
                // For stype 8 or 11 every written cell is negated, and the total goes to st1
                // instead of st0. Math.Abs makes the running totals move by the magnitude whatever
                // the sign of the inputs.
                if (stype == 8 || stype == 11)
                {
                    DGV_Sale.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - sdis);
                    DGV_Sale.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - tdis);
                    DGV_Sale.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - amount);
                    DGV_Sale.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(0 - taxamt);
                    DGV_Sale.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - totAmt);
                    st1 += 0-(Math.Abs(totAmt) + Math.Abs(tdis));
                    st2 += 0-Math.Abs(tdis);
                    st3 += 0-Math.Abs(totAmt);
                }
                else
                {
                    DGV_Sale.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(sdis);
                    DGV_Sale.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(tdis);
                    DGV_Sale.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(amount);
                    DGV_Sale.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(taxamt);
                    DGV_Sale.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(totAmt);
                    // With the worked figures, totAmt is 167.58 and tdis is 3.42, so st0 grows by
                    // 171, st2 by 3.42 and st3 by 167.58.
                    st0 += Math.Abs(totAmt) + Math.Abs(tdis);
                    st2 += Math.Abs(tdis);
                    st3 += Math.Abs(totAmt);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds a sale row for the selected batch unless ChkBatchId reports it for that batch id.
        /// Does nothing when the batch grid is empty.
        /// </summary>
        private void Fillgrd()
        {
            if (DGV_Batch.Rows.Count == 0) return;
            bool CBatchidr = false;
            DGV_Batch.Select();
            string barcd = DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString();
            CBatchidr = ChkBatchId(barcd);
            if (!CBatchidr)
            {
                RowIndex = 0;
                DGV_Sale.Rows.Add(1);
                // The current cell moves to the new row, so DGV_Sale.CurrentRow.Index below refers
                // to that row.
                DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                int index = DGV_Sale.Rows.Count - 1;
                x = index;
                GetDataFromBatchInfo(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString(), index);
                // flgTax 1 makes TaxCalculation skip both the current-cell test and the cache
                // comparison. It is cleared again after Refresh1.
                flgTax = 1;
                TaxCalculation(DGV_Sale.CurrentRow.Index);
                Refresh1();
                flgTax = 0;
            }
        }

        /// <summary>
        /// Arrow keys in the batch text box move the selection in DGV_Batch through UpDown.
        /// </summary>
        private void txtBatch_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(DGV_Batch, e);
        }

        private void buttonX23_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btn0_Click(object sender, EventArgs e)
        {
            ShowAmt(btn0);
        }

        public void prdsrch()
        {
            DataTable prdtbl = new DataTable();
            SqlDataAdapter prdadp = new SqlDataAdapter();
            int Filsize = 0;
            string uniqprdSearch = "";

            // In product mode the query matches the start of the product name or unique barcode.
            // The inner joins to mfgmast and StkGroup drop products that have no manufacturer or
            // stock group row.
            if (BarSearch == 0)
            {
                if (gbstr.Length > 0)
                {
                    prdadp = new SqlDataAdapter("select  x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where prdname like @search + '%' or unqbarcd like @search + '%') x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid ", GlobalClassSqlSev.Sqlcon);
                    prdadp.SelectCommand.Parameters.AddWithValue("@search", gbstr);
                    prdadp.Fill(prdtbl);
                    dvProduct = new DataView(prdtbl);
                }
                // A match needs rows in this call's prdtbl, so a dvProduct left from an earlier
                // search never counts on its own. No match switches to batch-barcode search.
                if (dvProduct.Count > 0 && prdtbl.Rows.Count > 0)
                {
                    flgg = 2;
                    Filsize = 1;
                    xBatchflg = 1;
                    panelMfg.Text = dvProduct.Table.Rows[0]["mfgname"].ToString();
                    panelTax.Text = dvProduct.Table.Rows[0]["stkgrpname"].ToString();
                    panelRack.Text = dvProduct.Table.Rows[0]["srack"].ToString();
                    txtBarcdPrd.Text = dvProduct.Table.Rows[0]["prdname"].ToString();
                    SysprdGlobal = dvProduct.Table.Rows[0]["sysprd"].ToString();
                    itemgrd.DataSource = null;
                    itemgrd.DataSource = dvProduct;
                    expandablePanel1.Expanded = false;
                    tabControl1.SelectedTabIndex = 0;
                    bartf = 1;
                    txtBarcdPrd.Focus();
                    ViewPrdListShow();
                }
                else
                {
                    BarSearch = 1;
                }
            }
            // The batch query runs only for search strings of at most 3 or at least 7 characters,
            // so lengths 4 to 6 skip it. It returns at most 10 rows from the current accounting
            // year.
            if (BarSearch == 1 && (gbstr.Length <= 3 || gbstr.Length >= 7))
            {
                prdadp = new SqlDataAdapter("select top 10  batchid,barcode from Batchinfo  where acyear = @acyear and barcode like @search + '%'", GlobalClassSqlSev.Sqlcon);
                prdadp.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                prdadp.SelectCommand.Parameters.AddWithValue("@search", gbstr);
                DtFilterBatchs = new DataTable();
                prdadp.Fill(DtFilterBatchs);
                DvFilterBatchs = new DataView(DtFilterBatchs);
                if (DvFilterBatchs.Count > 0)
                {
                    flgg = 1;
                    Filsize = 1;
                    xBatchflg = 1;
                }
            }
            // For 1 to 3 characters, all matching batches are reloaded and the first one is taken
            // if its barcode starts with the upper-cased text under ordinal comparison. For
            // example, "ab" matches only a barcode beginning "AB".
            if (flgg == 1 && BarSearch == 1 && gbstr.Length > 0 && gbstr.Length <= 3)
            {
                prdadp = new SqlDataAdapter("select barcode,batchid,sysprd from Batchinfo where acyear = @acyear and barcode like @search + '%'", GlobalClassSqlSev.Sqlcon);
                prdadp.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                prdadp.SelectCommand.Parameters.AddWithValue("@search", gbstr);
                DtFilterBatchs = new DataTable();
                prdadp.Fill(DtFilterBatchs);
                DvFilterBatchs = new DataView(DtFilterBatchs);
                if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().StartsWith(gbstr.ToUpper(), StringComparison.Ordinal))
                {
                    uniqprdSearch = DtFilterBatchs.Rows[0]["barcode"].ToString();
                    itemgrd.DataSource = null;

                    txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["barcode"].ToString();
                    SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();

                    itemgrd.DataSource = DvFilterBatchs;
                    bartf = 0;
                    expandablePanel1.Expanded = true;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    PrdposShow();
                    flgg = 1;
                }

            }
            else if (flgg == 1 && gbstr.Length > 3 && (xBatchflg == 1 || BarSearch == 0))
            {
                txtBarcdPrd.Text = gbstr;


            }
            else if (flgg == 2 && Filsize == 0 || flgg == 1 && gbstr.Length <= 3)
            {
                if (gbstr.Length > 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
            }
        }

        /// <summary>
        /// Shows the product name, pack and closing stock and hides every other column. Columns are
        /// looked up by the names that prdsrch's product query returns, so renaming a column there
        /// needs the same change here.
        /// </summary>
        private void ViewPrdListShow()
        {
            if (itemgrd.Rows.Count > 0)
            {
                itemgrd.Columns["prdpack"].Visible = true;
                itemgrd.Columns["prdname"].Width = 80;
                itemgrd.Columns["prdpack"].Width = 20;
                itemgrd.Columns["unqbarcd"].Visible = false;
                itemgrd.Columns["staxid"].Visible = false;
                itemgrd.Columns["mfgname"].Visible = false;
                itemgrd.Columns["sysprd"].Visible = false;
                itemgrd.Columns["txbfdis"].Visible = false;
                itemgrd.Columns["saldis"].Visible = false;
                itemgrd.Columns["Brnid"].Visible = false;
                itemgrd.Columns["ssysid"].Visible = false;
                itemgrd.Columns["mrp"].Visible = false;
                itemgrd.Columns["retrate"].Visible = false;
                itemgrd.Columns["stkrate"].Visible = false;
                itemgrd.Columns["trnrate"].Visible = false;
                itemgrd.Columns["rate1"].Visible = false;
                itemgrd.Columns["rate2"].Visible = false;
                itemgrd.Columns["prate"].Visible = false;
                itemgrd.Columns["stkgrpName"].Visible = false;
                itemgrd.Columns["Altprd"].Visible = false;
                itemgrd.Columns["SRack"].Visible = false;
                itemgrd.Columns["prdRemark"].Visible = false;
                itemgrd.Columns["clstk"].Visible = true;
                itemgrd.Columns["clstk"].Width = 50;
                // With AlowFarma set, closing stock shows three decimal places.
                if (GlobalClass.AlowFarma)
                {
                    itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######.000";
                }
                itemgrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                itemgrd.Columns["mfgid"].Visible = false;
                itemgrd.Columns["box"].Visible = false;
                itemgrd.Columns["unitid"].Visible = false;
                itemgrd.Columns["stkgrpid"].Visible = false;
               itemgrd.Columns["PrdSumry"].Visible = false;
            }
        }
    }
}
