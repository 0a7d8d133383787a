/*
 * Saves the invoice's per-tax summary, looks up products for the purchase grid, and works out tax
 * and discounts for each purchase line. Typing in the product-name cell opens the product panel
 * and calls FetchPRD, which searches stock using gbstr. The row overload of taxcal reads one grid
 * row, works out value and discounts, and passes them to the rule overload, which adds up each
 * taxinfo component; the results are written back to the row. instInvTax rewrites invtaxinfo from
 * DGV_InvTax for sysnoGlobal. All queries share GlobalClassSqlSev.Sqlcon, and only the rule
 * overload opens it when it is closed.
 */
#region NameSpaces

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region InsertTax

        /// <summary>
        /// Deletes every invtaxinfo row stored for sysnoGlobal, then inserts one row for each
        /// DGV_InvTax row, each tagged with Brnid. It uses the shared connection as it is, so the
        /// caller must already have it open.
        /// </summary>
        void instInvTax(int Brnid)
        {
            // With an empty tax grid nothing is deleted, so any rows already stored for
            // sysnoGlobal stay as they are.
            if (DGV_InvTax.Rows.Count > 0)
            {
                SqlCommand cmd = new SqlCommand("delete from invtaxinfo where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysno", sysnoGlobal);
                cmd.ExecuteNonQuery();
                for (int j = 0; j < DGV_InvTax.Rows.Count; j++)
                {
                    // A null cell becomes 0. A cell holding DBNull or text that is not a number
                    // makes Convert throw, and that stops the remaining inserts.
                    int taxid = 0;
                    decimal prdval = 0, taxval = 0, mrpval = 0, crnte = 0, drnte = 0;
                    if (DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value != null)
                    {
                        prdval = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value != null)
                    {
                        taxval = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[j].Cells["ColMRP"].Value != null)
                    {
                        mrpval = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColMRP"].Value);
                    }
                    if (DGV_InvTax.Rows[j].Cells["CTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_InvTax.Rows[j].Cells["CTaxid"].Value);
                    }
                    if (DGV_InvTax.Rows[j].Cells["ColCrNote"].Value != null)
                    {
                        crnte = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[j].Cells["ColDrNote"].Value != null)
                    {
                        drnte = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColDrNote"].Value);
                    }
                    // cmd is replaced on each pass, so each insert gets a fresh parameter set and
                    // does not reuse the delete's @sysno.
                    cmd = new SqlCommand("insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid)" +
                                        "values(@sysno,@taxid,@prdvalue,@taxamt," +
                                        "@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@sysno", sysnoGlobal);
                    cmd.Parameters.AddWithValue("@taxid", taxid);
                    cmd.Parameters.AddWithValue("@prdvalue", prdval);
                    cmd.Parameters.AddWithValue("@taxamt", taxval);
                    cmd.Parameters.AddWithValue("@mrpamt", mrpval);
                    cmd.Parameters.AddWithValue("@drnote", drnte);
                    cmd.Parameters.AddWithValue("@crnote", crnte);
                    cmd.Parameters.AddWithValue("@brnid", Brnid);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region FetchPRD

        /// <summary>
        /// Get the Data From SQL Server and Fill in Product Grid..
        /// OUTER join products in stock list eventhough when product is in batch list..
        /// </summary>
        public void FetchPRD()
        {
            // A new table on each call keeps rows from an earlier search from adding to this one.
            dtFilterPrd = new DataTable();
            // The inner derived table takes the top RowFilterRange stockinfo rows of the branch
            // whose name starts with the search text or whose code equals it. These rows are
            // inner-joined to stkgroup, taxmast and mfgmast, so a product without a match in all
            // three is left out. The tax id comes from the stock group's ptaxid. The left join to
            // batchinfo keeps products that have no batch for the year, and grouping by every
            // selected column gives each product once however many batch rows match.
            // RowFilterRange is joined into the SQL text, so it must be number text.
            SqlDataAdapter da = new SqlDataAdapter("select " +
                                                   "vStDtl.stkgrpid," +
                                                   "vStDtl.sysprd,prdname as 'Product', " +
                                                   "prdpack as 'Packing', " +
                                                   "unqbarcd as 'PrdCode'," +
                                                   "round(vStDtl.prate,2) as 'Pur Rate'," +
                                                   "round(vStDtl.retrate,2) as 'Sale Rate'," +
                                                   "round(vStDtl.mrp,2) as 'M R P'," +
                                                   "round(vStDtl.stkrate,2) as 'Stock Rate'," +
                                                   "round(vStDtl.trnrate,2) as 'Transfer Rate'," +
                                                   "ptaxid," +
                                                   "taxdesc," +
                                                   "psysid," +
        // Calculate the SaleDiscount 
                                                   "round(vStDtl.saldis,2) as 'Sale Discount'," +
        // to Get the Remaining Filter Items....
                                                   "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt," +
                                                   "StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2'," +
       // Calculate the PurchaseDiscount 
                                                   "round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk," +
                                                   " unitid," +
                                                   "vStDtl.opstk," +
                                                   "vStDtl.clstk " +
                                                   "from" +
        // SubQuery
                                                   " ( " +
                                                   "select " +
                                                   "stk.*, " +
                                                   "ptaxid, taxdesc, psysid, mfgname " +
                                                   "from " +
                                                   "( select top " + GlobalClass.RowFilterRange + " " +
                                                   "sysprd,prdname, prdpack, unqbarcd, " +
                                                   "prate, retrate, mrp, stkrate, trnrate, " +
                                                   "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, " +
                                                   "Rt2Rt,rate1,rate2," +
                                                   "round(purdis,2) as PurDis," +
                                                   "stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid," +
                                                   "LocSysprd, " +
                                                   "stkgrpid," +
                                                   "mfgid  " +
                                               "from stockinfo " +
                                               "where " +
                                               "brnid = @brnid and (prdname like @prdname or unqbarcd=@prdcode)) stk, " +
                                               "stkgroup,taxmast,mfgmast where " +
                                               "mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid" +
                                               ") vstdtl " +
                                            "left join " +
                                               "batchinfo " +
                                               "on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd " +
                                               "group by " +
                                               "vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, " +
                                               "vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, " +
                                               "vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                               "vStDtl.trnrate, ptaxid, taxdesc, psysid," +
                                               "vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2," +
                                               "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk," +
                                               "vStDtl.opstk,vStDtl.clstk", GlobalClassSqlSev.Sqlcon);
            // A null branch id is sent as DBNull. Under standard NULL comparison, brnid = NULL is
            // never true, so such a search returns no rows.
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            // Prefix match on the name but exact match on the code: gbstr "PAR" finds
            // "PARACETAMOL" by name but only a code that is exactly "PAR". An empty gbstr matches
            // every name in the branch, up to the top-N limit.
            da.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
            da.SelectCommand.Parameters.AddWithValue("@prdcode", gbstr);
            da.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
            da.Fill(dtFilterPrd);

            // The view is sorted on the 'Product' alias from the select list, so renaming that
            // alias breaks this sort.
            dvPrdInfo = new DataView(dtFilterPrd);
            dvPrdInfo.Sort = "Product";
            txt_prdName.Focus();
            // If the product grid already has rows, it is refreshed, the first product is selected
            // and its details are loaded. Otherwise the panel is only shown and the shared row
            // index is reset to 0.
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
        #endregion

        #region DGV

        #region DGV_Purchase

        /// <summary>
        /// Enter is ignored here. While AllowModify is false, every other key is marked handled, so
        /// typing into the grid does nothing. When the product-name cell is current and selected,
        /// the typed key starts a product search instead of editing the cell.
        /// </summary>
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            if (AllowModify)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // This compares object references, so it is true only when the current cell is
                    // that same product-name cell object.
                    if (((object)DGV_Purchase.CurrentCell) == DGV_Purchase.CurrentRow.Cells["ColumnPrdName"])
                    {
                        if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected == true)
                        {
                            // The purchase grid is disabled while the product panel is open, which
                            // keeps keys from reaching it until the panel returns control.
                            DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvBatch.Visible = false;
                            DGV_Prd.BringToFront();
                            txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                            KeyPressEventArgs ff = new KeyPressEventArgs(e.KeyChar);
                            // gbstr is cleared before the key is passed to txt_prdName_KeyPress,
                            // so whatever that handler builds starts from empty. FetchPRD then
                            // searches on gbstr, so this order must be kept.
                            gbstr = "";
                            BatchFilter = false;
                            txt_prdName_KeyPress(txt_prdName, ff);
                            DGV_Prd.Dock = DockStyle.Fill;
                            DGV_Prd.BringToFront();
                            FetchPRD();
                            // Focus returns to the product-name cell, so the chosen product lands
                            // in the row that started the search.
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                            GlobalClass.SetRowIndex = 0;
                            flag = 2;
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the entered cell's row and column in RIndex and CIndex for other handlers to
        /// read.
        /// </summary>
        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            RIndex = DGV_Purchase.CurrentRow.Index;
            CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
        }

        #endregion


        #region taxCalc

        /// <summary>
        /// Works out one purchase row and writes its special discount, tax, total and net amount
        /// back into the grid, then returns the special discount. Quantity and free quantity count
        /// only for stype 6 (taken as entered) or stype 4 (negated); any other stype leaves both at
        /// 0.
        /// </summary>
        private decimal taxcal(int indx)
        {
            decimal retrate = 0, mrp = 0, prate = 0, stkrate = 0, rt1 = 0, rt2 = 0, rt3 = 0, qnty = 0, tqnty = 0;
            int txid = 0, txbfdis = 0, ltexin = 0;
            // Combo index plus one, so the first entry gives 1. It later becomes the saltype that
            // picks the rate column.
            ltexin = cmbSaletype.SelectedIndex + 1;
            int baseprd = 1;
            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                txid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }
            int stype = 0;
            if (DGV_Purchase.Rows[indx].Cells["ColSType"].Value != null)
            {
                stype = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColSType"].Value);
            }
            ltexin = cmbSaletype.SelectedIndex + 1;
            if (DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value != null)
            {
                prate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value != null)
            {
                mrp = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value != null)
            {
                retrate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value != null)
            {
                stkrate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value != null)
            {
                // For stype 6 the quantity is read only when the row has a tax id; stype 4 has no
                // such check.
                if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 6)
                {
                    qnty = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
                else if (stype == 4)
                {
                    // Negating it makes the row's value, discount, tax and total all come out
                    // negative.
                    qnty = 0 - Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                if (DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value != null)
                {
                    if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 6)
                    {
                        rt1 = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                    }
                    else if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 4)
                    {
                        rt1 = 0 - Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                    }
                }
            }
            // tqnty is billed plus free. Tax rules that are not limited to billed quantity use it
            // as their multiplier.
            tqnty = qnty + rt1;
            if (DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value != null)
            {
                rt2 = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value);
            }

            // Whatever is read here is replaced just below: a nonzero percentage sets the amount,
            // and a zero percentage sets it to 0.
            if (DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value != null)
            {
                rt3 = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value);
            }
            decimal prdvalue =new decimal(0);
            prdvalue=prate * qnty;
            // Example: rate 50, quantity 10 and discount 10% give prdvalue 500 and rt3 50.
            if (rt2 != 0)
            {
                rt3 = prdvalue * (rt2 / 100);
            }
            if (rt2 == 0)
            {
                rt3 = 0;
            }
            decimal spldiscp =new decimal(0);
            decimal spldisamt =new decimal(0);
            spldiscp = Convert.ToDecimal(txtDiscp.Value);
            // The header discount applies to the value left after the line discount. Continuing
            // the example, 5% gives (500 - 50) * 0.05 = 22.5.
            if (spldiscp != 0)
            {
                spldisamt = (prdvalue - rt3) * (spldiscp / 100);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                txid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }
            // rt1, rt2 and rt3 are passed as 0, so tax rules based on those rates give 0. The line
            // discount goes in as disc, baseprd (1) fills the ltexin slot, and the sale-type index
            // fills saltype.
            decimal taxValue = taxcal(retrate, mrp, prate, stkrate, 0, 0, 0, qnty, tqnty, rt3, txid, txbfdis, baseprd, stype, ltexin);
            this.DGV_Purchase.Rows[indx].Cells["ColSpldisamt"].Value = spldisamt;
            this.DGV_Purchase.Rows[indx].Cells["ColumnTaxAmt"].Value = taxValue.ToString();
            // Total = value + tax - line discount - special discount. In the example that is 500 +
            // tax - 50 - 22.5.
            this.DGV_Purchase.Rows[indx].Cells["ColumnTotal"].Value = prdvalue + taxValue - rt3 - spldisamt;

            // When the quantity is 0, the net amount cell keeps whatever value it had before.
            if (qnty != 0)
            {
                this.DGV_Purchase.Rows[indx].Cells["ColumnNetAmt"].Value = prdvalue;
            }
            return spldisamt;
           
        }

        /// <summary>
        /// Returns 0 for stype 9 without a query. Otherwise it reads each taxinfo row for txid in
        /// txorder and adds one component per row. Each component is worked out on its own base, so
        /// components do not compound on each other.
        /// </summary>
        decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            if (stype == 9)
                return 0;
            decimal taxSum = 0;
            // Opens the shared connection only when it is closed; any other state is left as it
            // is.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlDataReader dr = null;
            SqlCommand cmd = new SqlCommand("Select * from  taxinfo where  taxid=@taxid order by  txorder", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@taxid", txid);
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            dr = cmd.ExecuteReader();
            try
            {
                decimal taxCalc = 0,actuRt=0;
                while (dr.Read())
                {
                    decimal chkqnt1 = 1;
                    // txonrt picks the base price: 1 retail, 2 MRP, 3 purchase, 4 stock, 5 to 7
                    // rt1 to rt3. txonqty 1 multiplies by billed quantity, and anything else by
                    // billed plus free.
                    int txrt = Convert.ToInt32(dr["txonrt"].ToString());
                    int txqnty = 0;
                    if (dr["txonqty"].ToString() != "0" || dr["txonqty"] != null)
                    {
                        txqnty = Convert.ToInt32(dr["txonqty"].ToString());
                    }
                    int txdisc = 0;
                    if (dr["txaftdisc"].ToString() != "0" || dr["txaftdisc"] != null)
                    {
                        txdisc = Convert.ToInt32(dr["txaftdisc"].ToString());
                    }
                    // saltype picks the rate column. For any value outside 1 to 4, actuRt keeps
                    // the previous row's rate, which starts at 0.
                    if (saltype == 1)
                    {
                        actuRt = Convert.ToDecimal(dr["taxcalcrt"]);
                    }
                    else if (saltype == 2)
                    {
                        actuRt = Convert.ToDecimal(dr["fc"]);
                    }
                    else if (saltype == 3)
                    {
                        actuRt = Convert.ToDecimal(dr["fwc"]);
                    }
                    else if (saltype == 4)
                    {
                        actuRt = Convert.ToDecimal(dr["ff"]);
                    }
                    // If txrt matches none of the cases, chkqnt1 stays 1, so the component becomes
                    // the rate worked on a base of 1.
                    if (txrt == 1)
                    {
                        if (txqnty == 1)
                        {
                            chkqnt1 = retrate * qnty;
                        }
                        else
                        {
                            chkqnt1 = retrate * tqnty;
                        }
                    }
                    if (txrt == 2)
                    {
                        if (txqnty == 1)
                        {
                            chkqnt1 = mrp * qnty;
                            // An MRP-based rule switches to inclusive extraction. ltexin is not
                            // reset inside the loop, so every later row in this call is also
                            // treated as inclusive.
                            ltexin = 0;
                        }
                        else
                        {
                            chkqnt1 = mrp * tqnty;
                            ltexin = 0;
                        }
                    }
                    if (txrt == 3)
                    {
                        if (txqnty == 1)
                        {
                            chkqnt1 = prate * qnty;
                        }
                        else
                        {
                            chkqnt1 = prate * tqnty;
                        }
                    }
                    if (txrt == 4)
                    {
                        if (txqnty == 1)
                        {
                            chkqnt1 = stkrate * qnty;
                        }
                        else
                        {
                            chkqnt1 = stkrate * tqnty;
                        }
                    }
                    if (txrt == 5)
                    {
                        if (txqnty == 1)
                        {
                            chkqnt1 = rt1 * qnty;
                        }
                        else
                        {
                            chkqnt1 = rt1 * tqnty;
                        }
                    }
                    if (txrt == 6)
                    {
                        if (txqnty == 1)
                        {
                            chkqnt1 = rt2 * qnty;
                        }
                        else
                        {
                            chkqnt1 = rt2 * tqnty;
                        }
                    }
                    if (txrt == 7)
                    {
                        if (txqnty == 1)
                        {
                            chkqnt1 = rt3 * qnty;
                        }
                        else
                        {
                            chkqnt1 = rt3 * tqnty;
                        }
                    }
                    // With txaftdisc 1, the line discount is taken off the base before the rate is
                    // applied.
                    if (txdisc == 1)
                    {
                        chkqnt1 = chkqnt1 - disc;
                    }
                    if (ltexin == 0)
                    {
                        // Takes the tax out of an amount that already includes it. At 5% on 1050:
                        // 1050 - 1050 * (100 / 105) = 50.
                        taxCalc = chkqnt1 - chkqnt1 * (100 / (100 + actuRt));
                    }
                    else
                    {
                        // Adds tax on top of the base. At 5% on 1000 this gives 50.
                        taxCalc = (chkqnt1 * (actuRt / 100));
                    }
                    taxSum += taxCalc;
                }
            }
            finally
            {
                // The reader is closed even if a row fails to convert, so the shared connection is
                // free for its next command.
                if (dr != null)
                    dr.Close();
            }
            return taxSum;
        }


        #endregion

        #endregion



    }
}
