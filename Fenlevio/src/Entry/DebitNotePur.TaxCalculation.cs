/*
 * Supports a purchase debit-note entry form. It looks up products for the entry grid and works out
 * each line's discount, tax and totals. Typing into the product-name cell opens a lookup panel,
 * and FetchPRD fills it from stock data filtered by the gbstr prefix. Entering a quantity or free
 * cell shows that product's details. taxcal(int) reads one grid row, derives its gross, line
 * discount and bill discount, and calls the taxcal overload. The overload adds up every taxinfo
 * row for the line's tax id, and the results are written back into the row. The methods share the
 * form fields gbstr, dvPrdInfo, RIndex/CIndex and flag, the GlobalClass settings and the shared
 * connection GlobalClassSqlSev.Sqlcon.
 */
using System;

namespace Fenlevio.Entry
{
	public partial class DebitNotePur : System.Windows.Forms.Form
	{
        /// <summary>
        /// Bill-level discount percentage. taxcal(int) applies it to each line's amount after the
        /// line's own percentage discount.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtDiscp;
        public DevComponents.DotNetBar.Controls.DataGridViewX DGV_Purchase;
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Prd;
		private DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_prdName;
        /// <summary>
        /// taxcal reads SelectedIndex + 1 as the sale type. Only value 1, the first entry, loads
        /// tax rates, so any other selection yields zero tax.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSaletype;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdName;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTaxAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal;
        /// <summary>
        /// Key into taxinfo for the line's tax rows. A null value also leaves the free quantity at
        /// zero, and the quantity too when ColSType is 6.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid;
        /// <summary>
        /// Sets the quantity sign: 6 uses quantity and free as entered, 4 negates them, and any
        /// other value leaves both at zero.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType;
        /// <summary>
        /// Receives the bill-discount amount (disc1) that taxcal(int) computes for the row.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSpldisamt;
        //Fetch Stock Infomation of product
        /// <summary>
        /// Loads up to GlobalClass.RowFilterRange products whose name starts with gbstr for the
        /// current branch and year, sorted by product name, into dvPrdInfo for the lookup panel.
        /// </summary>
        public void FetchPRD()
        {

            // A new table is built on every call, so earlier lookup results are dropped rather
            // than merged.
            dtFilterPrd = new System.Data.DataTable();
            // The TOP limit and the name-prefix or exact-barcode match are applied to stockinfo
            // before the joins. Inner joins to stock group, tax master and manufacturer drop
            // products without matching rows. The left join to batchinfo plus GROUP BY gives one
            // row per product, and opstk/clstk are constant '0'.
            System.Data.SqlClient.SqlDataAdapter Con1 = new System.Data.SqlClient.SqlDataAdapter
                ("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode'," +
                "round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate'," +
                "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate'," +
                "round(vStDtl.trnrate,2) as 'Transfer Rate'," +
                "ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount'," +
                "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1'," +
                "vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk" +
                " from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid " +
                  " from stockinfo where brnid = @brnid and (prdname like @prdname + '%' or unqbarcd=@prdname)) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            Con1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // With an empty gbstr the LIKE pattern matches every name, so the first RowFilterRange
            // products of the branch are returned.
            Con1.SelectCommand.Parameters.AddWithValue("@prdname", gbstr);
            Con1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            Con1.Fill(dtFilterPrd);
            dvPrdInfo = new System.Data.DataView(dtFilterPrd);
            // The query has no ORDER BY, so the server decides which products fall inside the TOP
            // limit. Only this view is sorted alphabetically.
            dvPrdInfo.Sort = "Product";
            txt_prdName.Focus();
            // This test uses the rows already in DGV_Prd, not the count of the freshly filled
            // table.
            if (DGV_Prd.Rows.Count > 0)
            {

                showPrdTablePur();
                DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["Product"];
                CallPrdDtsl();
            }
            else
            {
                // With no rows the panel is still shown, and the row pointer resets to the first
                // position.
                PanelPrd.Visible = true;
                GlobalClass.SetRowIndex = 0;
            }
        }
		#region Events
		private void DGV_Purchase_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter is passed through untouched so it can move or confirm as usual. Every other
			// key is either swallowed or starts a product lookup.
			if (e.KeyChar != '\r')
			{
                // Read-only mode: the keystroke is discarded so the grid cannot be edited.
                if (!AllowModify)
                {
                    e.Handled = true;
                }
                else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnPrdName"])
                {

                    // The lookup opens only when the product-name cell is the selected current
                    // cell, not while it is being edited.
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
                    {
                        // The purchase grid is disabled while the lookup panel is open, so
                        // keystrokes go to the search box.
                        DGV_Purchase.Enabled = false;
                        PanelPrd.Visible = true;
                        DgvBatch.Visible = false;
                        DGV_Prd.BringToFront();
                        PanelPrd.Height = DGV_Purchase.Height;
                        PanelPrd.Width = 455;
                        // The typed character becomes the first search letter, upper-cased to
                        // match how names are searched.
                        txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                        System.Windows.Forms.KeyPressEventArgs a = new System.Windows.Forms.KeyPressEventArgs(e.KeyChar);
                        // FetchPRD uses gbstr as its name prefix, so it is cleared here, before
                        // the forwarded keystroke is handled and before the fetch runs.
                        gbstr = "";
                        BatchFilter = false;

                        // A copy of the key event is forwarded so the search box processes the
                        // first character as if it had been typed there.
                        txt_prdName_KeyPress(txt_prdName, a);
                        DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
                        DGV_Prd.BringToFront();
                        FetchPRD();
                        // The current cell is set back to the product-name cell after the lookup
                        // setup, so the chosen product lands on this row.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                        GlobalClass.SetRowIndex = 0;

                        // flag = 2 records that the lookup was opened from the purchase grid.
                        flag = 2;

                    }
                }
			}
		}
		private void DGV_Purchase_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// The current row and column are saved on every cell entry for other handlers of the
			// form.
			RIndex = DGV_Purchase.CurrentRow.Index;
			CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
			// Details are shown only once the row has a product, and only for the quantity and
			// free cells.
			if(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null && (DGV_Purchase.CurrentCell ==DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"]||DGV_Purchase.CurrentCell ==DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]))
			{
				DisplayDetails(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
			}
		}
        /// <summary>
        /// Recalculates one grid row and returns its bill-discount amount. Example, ColSType 6:
        /// rate 100, qty 10, free 2, line discount 5%, bill discount 2%. Gross 1000, discamt 50,
        /// disc1 = 950 × 2% = 19. A 12% tax on purchase rate after discount gives 114. Total = 1000
        /// + 114 − (50 + 19) = 1045, and net rate = 104.5.
        /// </summary>
        private decimal taxcal(int indx)
        {
            decimal taxamt = 0;
            decimal rate = 0;
            decimal mrp = 0;
            decimal pur = 0;
            decimal stkrate = 0;
            decimal rewsle = 0;
            decimal qtyamtcase = 0;
            decimal qtyamtint = 0;
            decimal qtyamt = 0;
            decimal disc = 0;
            decimal discamt=0;
            decimal disc1=0;
            int txid = 0;
            int saletype = (cmbSaletype.SelectedIndex + 1);
            // lstexcl = 1 requests tax added on top of the base; the overload switches to
            // tax-inclusive only for MRP-based tax rows.
            int lstexcl = 1;
            int txbfdis = 0;
            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                txid = System.Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }
            int stype = 0;
            if (DGV_Purchase.Rows[indx].Cells["ColSType"].Value != null)
            {
                stype = System.Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColSType"].Value);
            }
             saletype = (cmbSaletype.SelectedIndex + 1);

                if (DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value != null)
                {
                    pur = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value);
                }
                if (DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value != null)
                {
                    mrp = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value);

                }
                if (DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value != null)
                {
                    rewsle = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value);
                }
                if (DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value != null)
                {
                    stkrate = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value);

                }
                // For ColSType 4 the quantity is negated, so gross, discounts, tax and total for
                // the row all come out negative.
                if (DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value != null)
                {
                    if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 6)
                    {
                        qtyamtint = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                    }
                    else if (stype == 4)
                    {
                        qtyamtint = 0 - System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                    }
                }

                if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value != null)
                {
                    if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 6)
                    {
                        qtyamtcase = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                    }
                    else if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stype == 4)
                    {
                        qtyamtcase = 0 - System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                    }
                }

                // qtyamt counts free units as well. It is passed as the total quantity for tax
                // rows not limited to the charged quantity.
                qtyamt = qtyamtint + qtyamtcase;
                if (DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value != null)
                {
                    disc = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value);
                }
                if (DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value != null)
                {
                    discamt = System.Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value);
                }
                decimal amt1=0;
                // The gross is charged on the paid quantity only; free units add nothing to the
                // amount.
                amt1 = (pur * qtyamtint);

                // With a percentage the line discount is that share of the gross; with zero
                // percent the line discount is zero.
                if (disc != 0)
                {
                    discamt = amt1 * (disc / 100);

                }
                if (disc == 0)
                {
                    discamt = 0;
                }
                // The bill discount is taken from what is left after the line discount, so the two
                // compound rather than add.
                decimal disc3 = System.Convert.ToDecimal(txtDiscp.Value);
                if (disc3 != 0)
                {
                    disc1 = (amt1 - discamt) * (disc3 / 100);
                }

                if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
                {
                    txid = System.Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
                }
                
                // rate is still 0 here, so any tax row based on rates 5 to 7 gets a zero base.
                // Only the line discount, not the bill discount, is passed for after-discount tax
                // rows.
                taxamt=taxcal(rewsle, mrp, pur, stkrate, rate, rate, rate, qtyamtint, qtyamt, discamt, txid, txbfdis, lstexcl, stype,saletype);
                DGV_Purchase.Rows[indx].Cells["ColSpldisamt"].Value = disc1;
                DGV_Purchase.Rows[indx].Cells["ColumnTaxAmt"].Value = taxamt.ToString();
                // The total adds tax to the gross and then removes both discounts.
                DGV_Purchase.Rows[indx].Cells["ColumnTotal"].Value = (amt1 + taxamt) - (discamt + disc1);
                // The per-unit net rate divides by the paid quantity only; when that is zero the
                // cell keeps its old value.
                if (qtyamtint != 0)
                {
                    DGV_Purchase.Rows[indx].Cells["ColumnNetAmt"].Value = ((amt1 + taxamt) - (discamt + disc1)) / qtyamtint;
                }

            // Only the bill-discount amount is returned; the tax and totals reach the caller
            // through the row's cells.
            return disc1;
        }

        /// <summary>
        /// Sums the tax of every taxinfo row for txid, in txorder. For each row it picks a base
        /// rate by txonrt: 1 retrate, 2 mrp, 3 prate, 4 stkrate, 5–7 rt1–rt3. The base is
        /// multiplied by qnty when txonqty is 1, otherwise by tqnty, optionally reduced by disc,
        /// then taxed at taxcalcrt either on top of the base or as the share inside it.
        /// </summary>
        private decimal taxcal(decimal retrate, decimal mrp,decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal t2 = 0;
            
            //Open connection
            if (((GlobalClassSqlSev.Sqlcon).State).ToString() == "Closed")
            { GlobalClassSqlSev.OpenSqlCon(); }
            System.Data.SqlClient.SqlDataReader TaxRdr = null;
            
            // The tax id is an int, so it is written directly into the SQL text.
            String sel1 = "Select * from  taxinfo where  taxid=" + txid + " order by  txorder";
             System.Data.SqlClient.SqlCommand CmdSel = new System.Data.SqlClient.SqlCommand(sel1,GlobalClassSqlSev.Sqlcon);
             CmdSel.Connection = GlobalClassSqlSev.Sqlcon;
            TaxRdr = CmdSel.ExecuteReader();
            // trate1 is set only when saltype is 1. Otherwise it stays 0 for every row, and both
            // formulas then give zero tax.
            decimal taxtot = 0, trate1 = 0;
            try
            {
            while (TaxRdr.Read())
            {
                // A txonrt outside 1–7 leaves the base at 1 instead of a rate times a quantity.
                decimal qTyamt1 = 1;
                int taxon = System.Convert.ToInt32(TaxRdr["txonrt"].ToString());
                int txonqty = 0;
                // A DBNull flag gives an empty string, which passes the first test but fails the
                // DBNull test, so null flags stay 0.
                if ((TaxRdr["txonqty"].ToString() != 0.ToString()) && (TaxRdr["txonqty"] != System.DBNull.Value))
                {
                    txonqty = System.Convert.ToInt32(TaxRdr["txonqty"].ToString());
                }
                int txaftdisc = 0;
                if ((TaxRdr["txaftdisc"].ToString() != 0.ToString()) && (TaxRdr["txaftdisc"] != System.DBNull.Value))
                {
                    txaftdisc = System.Convert.ToInt32(TaxRdr["txaftdisc"].ToString());
                }

                if (saltype == 1)
                {
                    trate1 = System.Convert.ToDecimal(TaxRdr["taxcalcrt"]);
                }
                if (taxon == 1)
                {
                    if (txonqty == 1)
                    {
                        qTyamt1 = retrate * qnty;
                    }
                    else
                    {
                        qTyamt1 = retrate * tqnty;
                    }
                }
                if (taxon == 2)
                {
                    if (txonqty == 1)
                    {
                        qTyamt1 = mrp * qnty;
                        // ltexin is the parameter itself, so after an MRP-based row the later rows
                        // of the same call are also taxed as tax-inclusive.
                        ltexin = 0;
                    }
                    else
                    {
                        qTyamt1 = mrp * tqnty;
                        ltexin = 0;
                    }
                }
                if (taxon == 3)
                {
                    if (txonqty == 1)
                    {
                        qTyamt1 = prate * qnty;
                    }
                    else
                    {
                        qTyamt1 = prate * tqnty;
                    }
                }
                if (taxon == 4)
                {
                    if (txonqty == 1)
                    {
                        qTyamt1 = stkrate * qnty;
                    }
                    else
                    {
                        qTyamt1 = stkrate * tqnty;
                    }
                }
                if (taxon == 5)
                {
                    if (txonqty == 1)
                    {
                        qTyamt1 = rt1 * qnty;
                    }
                    else
                    {
                        qTyamt1 = rt1 * tqnty;
                    }
                }
                if (taxon == 6)
                {
                    if (txonqty == 1)
                    {
                        qTyamt1 = rt2 * qnty;
                    }
                    else
                    {
                        qTyamt1 = rt2 * tqnty;
                    }
                }
                if (taxon == 7)
                {
                    if (txonqty == 1)
                    {
                        qTyamt1 = rt3 * qnty;
                    }
                    else
                    {
                        qTyamt1 = rt3 * tqnty;
                    }
                }

                //disc value include in the rate need to minus disc amount 
                if (txaftdisc == 1)
                {
                    // The discount is subtracted once from the whole-line base, not per unit.
                    qTyamt1 = qTyamt1 - disc;
                }
                
                // Tax-inclusive: the tax is the part of the base above base × 100/(100 + rate). A
                // base of 1120 at 12% gives 1120 − 1000 = 120, up to decimal rounding.
                if (ltexin == 0)
                {
                    t2 = qTyamt1 - (qTyamt1 * (100 / (100 + trate1)));
                }
                else
                {
                    // Tax-exclusive: at 12%, a base of 1000 gives 120 on top.
                    t2 = qTyamt1 * (trate1 / 100);
                }
                taxtot = taxtot + t2;
            }
            }
            finally
            {
            // The reader is closed even if a column conversion throws, so the shared connection is
            // free for the next command.
            TaxRdr.Close();
            }
            return taxtot;
        }

		#endregion
	}
}
