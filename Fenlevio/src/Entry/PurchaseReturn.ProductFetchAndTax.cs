/*
 * Looks up products for a purchase return and prices each grid row with its taxes. A key typed in
 * the product name cell opens the product panel and calls FetchPRD, which loads a product list
 * filtered by branch and prefix, with the year's batch data joined in, into dtFilterPrd and the
 * sorted view dvPrdInfo. Entering a quantity or free cell shows the row's product details and
 * labels return or defective rows. The row-level taxcal reads rates, quantities and discounts from
 * one grid row and gets the tax from the overload that sums taxinfo slabs. It then writes the tax,
 * special discount, total and net rate back to that row, and every query uses the shared
 * connection GlobalClassSqlSev.Sqlcon.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        public void FetchPRD()
        {
            // Each call gets a fresh table, so rows from the previous search do not carry over
            // into dvPrdInfo.
            dtFilterPrd = new DataTable();
            // The inner query takes at most GlobalClass.RowFilterRange stock rows of the branch
            // whose name starts with the search text or whose code equals it, then joins group,
            // tax and manufacturer. The left join to batchinfo for the year, followed by a group
            // by over every output column, folds several batch rows back to one row per product.
            // opstk and clstk come back as the constant '0'.
            SqlDataAdapter da_all = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', "
                + " prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',"
                + " round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',"
                + " SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',"
                + " round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from "
                + " ( select stk.*, ptaxid, taxdesc, psysid, mfgname from "
                + " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,"
                + " StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,"
                + " LocSysprd, stkgrpid,mfgid  from stockinfo "
                + " where brnid = @brnid and (prdname like @prdname or unqbarcd=@prdcode)) stk, "
                + " stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo"
                + " on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, "
                + " vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis," +
                "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            da_all.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // This is a prefix search: with gbstr 'PARA', names starting with 'PARA' match, while
            // @prdcode needs the whole code to equal 'PARA'.
            da_all.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
            da_all.SelectCommand.Parameters.AddWithValue("@prdcode", gbstr);
            da_all.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da_all.Fill(dtFilterPrd);
            dvPrdInfo = new DataView(dtFilterPrd);
            // The sort uses the Product alias from the query, so that alias must stay in the
            // select list.
            dvPrdInfo.Sort = "Product";

            txt_prdName.Focus();
            // The test is on DGV_Prd rather than dtFilterPrd. With rows, the first one is selected
            // and its details are loaded. Otherwise the panel is shown and the saved row index
            // goes back to 0.
            if (DGV_Prd.Rows.Count > 0)
            {
                showPrdTablePur();
                DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["Product"];
                CallPrdDtsl();


            }
            else
            {
                PanelPrd.Visible = true;
                GlobalClass.SetRowIndex = 0;
            }
        }
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is left to other handlers, and every other key is either swallowed or starts a
            // product search.
            if (e.KeyChar != '\r')
            {
                if (!AllowModify)
                {
                    // When AllowModify is false the key is dropped, so the cell text cannot
                    // change.
                    e.Handled = true;
                }
                else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnPrdName"])
                {
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
                    {

                        // The purchase grid is disabled while the product panel is open, so
                        // keystrokes go to the panel.
                        DGV_Purchase.Enabled = false;
                        PanelPrd.Visible = true;
                        DgvBatch.Visible = false;
                        DGV_Prd.BringToFront();

                        // The typed key becomes the first search character in upper case, for
                        // example 'p' becomes 'P'.
                        txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                        KeyPressEventArgs txt_prdName_KeyPress = new KeyPressEventArgs(e.KeyChar);
                        // gbstr is cleared before the name box's key press handler gets the same
                        // character, and FetchPRD below searches with whatever gbstr holds after
                        // that call.
                        gbstr = "";
                        BatchFilter = false;
                        this.txt_prdName_KeyPress(this.txt_prdName, txt_prdName_KeyPress);
                        DGV_Prd.Dock = DockStyle.Fill;
                        DGV_Prd.BringToFront();

                        FetchPRD();
                        // Focus returns to the product name cell of the same row once the list is
                        // loaded.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];

                        GlobalClass.SetRowIndex = 0;
                        flag = 2;
                    }
                }
            }
        }

        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RIndex and CIndex are updated on every cell entry, and NewProductInfo reads RIndex
            // as the current row.
            RIndex = DGV_Purchase.CurrentRow.Index;
            CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
            if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null &&
                DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] ||
                DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
            {
                DisplayDetails(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            }
            // ColSType 4 marks a return row and 12 a defective row. For any other value the label
            // is left unchanged.
            if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "4")//return
            {
                lblMsg.Text = "Purchase Return";
            }
            else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "12")//defective
            {
                lblMsg.Text = "Defactive";
            }
        }

        /// <summary>
        /// Returns the special discount GSS2 and writes tax, special discount, total and net rate
        /// into row indx. Empty cells count as 0.
        /// </summary>
        private decimal taxcal(int indx)
        {
            decimal retrate = 0, mrp = 0, prate = 0, stkrate = 0, rt1 = 0, rt2 = 0, rt3 = 0, qnty = 0, tqnty = 0, disc = 0;
            int txid = 0, txbfdis = 0;
            int saltype = (cmbSaletype.SelectedIndex + 1);
            int stype = 0;
            int txtype = 1;
            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            { txid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString()); }

            if (DGV_Purchase.Rows[indx].Cells["ColSType"].Value != null)
            { stype = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColSType"].Value); }
            saltype = (cmbSaletype.SelectedIndex + 1);

            if (DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value != null)
            { prate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value); }

            if (DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value != null)
            { mrp = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value); }

            if (DGV_Purchase.Rows[indx].Cells["ColumnRetRate"].Value != null)
            { retrate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnRetRate"].Value); }

            if (DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value != null)
            { stkrate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value); }

            // Quantity is taken only for stype 6, where it stays positive and needs a tax id, and
            // for stype 4, where it is negated so returns produce negative amounts. Any other
            // stype leaves it 0, which makes the total 0.
            if (DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value != null)
            {
                if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 6)
                {
                    qnty = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
                if (stype == 4)
                {
                    qnty = 0 - Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
            }
            // Free quantity follows the same stype rule but needs both a tax id and a free value.
            // It goes only into Tqty, so free goods are taxed where a slab uses total quantity but
            // never add to TTl.
            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value != null)
            {
                if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 6)
                {
                    tqnty = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                }
                else if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 4)
                {
                    tqnty = 0 - Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                }
            }
            decimal Tqty = 0;
            Tqty = (qnty + tqnty);
            if (DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value != null)
            { disc = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value); }
            // The stored discount amount is read, then replaced below: it is recomputed from the
            // percent, or set to 0 when the percent is 0.
            decimal gssam = 0;
            if (DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value != null)
            { gssam = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value); }
            decimal GSS2 = 0;

            decimal TTl = 0;
            // Worked example: rate 10 and quantity 5 give TTl 50. A 10% discount gives gssam 5,
            // and a 2% special discount from txtDiscp gives GSS2 = (50 − 5) × 2% = 0.9.
            TTl = prate * qnty;
            if (disc != decimal.Zero)
                gssam = (TTl) * (disc / 100);
            if (disc == decimal.Zero)
                gssam = decimal.Zero;
            decimal SplDis = Convert.ToDecimal(txtDiscp.Value);
            if (SplDis != decimal.Zero)
                GSS2 = (TTl - gssam) * (SplDis / 100);

            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            { txid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString()); }
            // rt1, rt2 and rt3 stay 0 here, so slabs based on them add no tax. txtype 1 asks for
            // tax added on top of the base, and gssam is passed as the discount.
            decimal totTax = taxcal(retrate, mrp, prate, stkrate, rt1, rt2, rt3, qnty, Tqty, gssam, txid, txbfdis, txtype, stype, saltype);
            DGV_Purchase.Rows[indx].Cells["ColSpldisamt"].Value = GSS2;
            DGV_Purchase.Rows[indx].Cells["ColumnTaxAmt"].Value = totTax.ToString();
            // Continuing the example with a tax of 5.4: total = 50 + 5.4 − 5.9 = 49.5, and the net
            // rate is 49.5 / 5 = 9.9. The net rate is skipped when quantity is 0, which avoids
            // dividing by zero.
            DGV_Purchase.Rows[indx].Cells["ColumnTotal"].Value = TTl + totTax - (gssam + GSS2);
            if (qnty != decimal.Zero)
                DGV_Purchase.Rows[indx].Cells["ColumnNetAmt"].Value = (TTl + totTax - (gssam + GSS2)) / qnty;
            return GSS2;
        }

        /// <summary>
        /// Sums the tax of every taxinfo slab of txid in txorder order. Each slab picks a base rate
        /// (txonrt 1 retail, 2 MRP, 3 purchase, 4 stock, 5–7 rt1–rt3) and multiplies it by either
        /// the paid quantity (txonqty 1) or paid plus free. An ltexin of 0 treats the base as
        /// tax-inclusive, and any other value as exclusive.
        /// </summary>
        decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal texAmt = 0;
            // The shared connection is opened only if it is closed, and it stays open after this
            // method returns.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            { GlobalClassSqlSev.OpenSqlCon(); }
            SqlDataReader Tsdr = null;
            SqlCommand TextCmd = new SqlCommand("Select * from " +
                                " taxinfo where  taxid=@taxid order by  txorder", GlobalClassSqlSev.Sqlcon);
            TextCmd.Parameters.AddWithValue("@taxid", txid);

            TextCmd.Connection = GlobalClassSqlSev.Sqlcon;
            Tsdr = TextCmd.ExecuteReader();

            decimal taxamt = 0;
            decimal texrate = 0;

            while (Tsdr.Read())
            {
                // taxcalc starts at 1, so a txonrt outside 1–7 taxes a base of 1.
                decimal taxcalc = 1;
                int txonrt = Convert.ToInt32(Tsdr["txonrt"].ToString());

                int txonqty = 0;


                if (Tsdr["txonqty"].ToString() != "0" || Tsdr["txonqty"] != null)
                {

                    txonqty = Convert.ToInt32(Tsdr["txonqty"].ToString());
                }

                int atxbdis = 0;
                if (Tsdr["txaftdisc"].ToString() != "0" || Tsdr["txaftdisc"] != null)
                {

                    atxbdis = Convert.ToInt32(Tsdr["txaftdisc"].ToString());
                }
                // The slab percent is read only when saltype is 1. Otherwise texrate keeps the
                // value from the previous slab, which is 0 on the first.
                if (saltype == 1)
                {
                    texrate = Convert.ToDecimal(Tsdr["taxcalcrt"]);
                }
                if (txonrt == 1)
                {
                    if (txonqty == 1)
                    {
                        taxcalc = retrate * qnty;
                    }
                    else
                    {
                        taxcalc = retrate * tqnty;
                    }
                }
                if (txonrt == 2)
                {
                    if (txonqty == 1)
                    {
                        taxcalc = mrp * qnty;
                        // MRP-based slabs switch to inclusive extraction. ltexin is not set back,
                        // so later slabs in the same loop are extracted as inclusive too.
                        ltexin = 0;
                    }
                    else
                    {
                        taxcalc = mrp * tqnty;
                        ltexin = 0;
                    }
                }
                if (txonrt == 3)
                {
                    if (txonqty == 1)
                    {
                        taxcalc = prate * qnty;
                    }
                    else
                    {
                        taxcalc = prate * tqnty;
                    }
                }
                if (txonrt == 4)
                {
                    if (txonqty == 1)
                    {
                        taxcalc = stkrate * qnty;
                    }
                    else
                    {
                        taxcalc = stkrate * tqnty;
                    }
                }
                if (txonrt == 5)
                {
                    if (txonqty == 1)
                    {
                        taxcalc = rt1 * qnty;
                    }
                    else
                    {
                        taxcalc = rt1 * tqnty;
                    }
                }
                if (txonrt == 6)
                {
                    if (txonqty == 1)
                    {
                        taxcalc = rt2 * qnty;
                    }
                    else
                    {
                        taxcalc = rt2 * tqnty;
                    }
                }
                if (txonrt == 7)
                {
                    if (txonqty == 1)
                    {
                        taxcalc = rt3 * qnty;
                    }
                    else
                    {
                        taxcalc = rt3 * tqnty;
                    }
                }
                // With txaftdisc 1, the discount is taken off the base before tax is worked out.
                if (atxbdis == 1)
                    taxcalc -= disc;
                // Inclusive: a base of 112 at 12% gives 112 − 112 × 100/112 = 12. Exclusive: a
                // base of 100 at 12% gives 12. Because texrate is decimal, 100 / (100 + texrate)
                // is decimal division, not integer division.
                if (ltexin == 0)
                {
                    taxamt = taxcalc - taxcalc * (100 / (100 + texrate));
                }
                else
                {
                    taxamt = taxcalc * (texrate / 100);
                }
                texAmt += taxamt;
            }
            // The reader is closed only after all slabs are summed, before the total is returned.
            Tsdr.Close();
            return texAmt;

        }
    }
}
