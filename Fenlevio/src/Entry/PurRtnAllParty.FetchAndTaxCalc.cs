/*
 * Drives product and supplier lookups for the purchase-return grid and recomputes one grid row's
 * discounts, tax and totals. A keypress on the product or party cell of DGV_Purchase opens the
 * matching lookup panel, seeds its search box with the typed character, and calls FetchPRD or
 * FetchSupl; both filter on the shared gbstr prefix and GlobalClass.GlobalBrID. taxcal(int) reads
 * a single grid row, works out the signed quantities and the line and special discounts, then
 * calls the second taxcal overload, which sums the tax rows stored in taxinfo for the row's tax
 * id. The results are written back into that same row, and every query goes through the shared
 * connection GlobalClassSqlSev.Sqlcon.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region "validate_int"

        /// <summary>
        /// Enter always passes through untouched. Any other key is swallowed when editing is not
        /// allowed. Otherwise the key opens a lookup, but only when the current cell is the product
        /// or party cell and that cell is selected.
        /// </summary>
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs keyPressEventArgs;
            if (e.KeyChar != '\r')
            {
                // The double negation of AllowModify ^ true reduces to !AllowModify, so the else
                // branch runs only when AllowModify is true.
                if (!(!(AllowModify ^ true)))
                {
                    e.Handled = true;
                }
                else
                {
                    if (DGV_Purchase.Rows.Count > 0 && (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnPrdName"]))
                    {
                        if ((DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected))
                        {
                            // The grid is disabled while the product panel is up so that further
                            // keys reach the lookup instead. gbstr and BatchFilter are reset
                            // before the key is forwarded, so the search starts from the typed
                            // character alone.
                            this.DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvBatch.Visible = false;
                            this.DGV_Prd.BringToFront();
                            this.txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                            keyPressEventArgs = new KeyPressEventArgs(e.KeyChar);
                            gbstr = "";
                            BatchFilter = false;
                            // Forwards the original key to the search box's own handler, exactly
                            // as if it had been typed there.
                            this.txt_prdName_KeyPress(this.txt_prdName, keyPressEventArgs);
                            DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
                            DGV_Prd.BringToFront();
                            // FetchPRD builds its filter from gbstr, so it runs only after the
                            // search box handler has had the key.
                            FetchPRD();
                            DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                            // Puts the shared lookup selection back at the first row for the new
                            // search.
                            GlobalClass.SetRowIndex = 0;
                            flag = 2;
                        }
                    }
                    else if (DGV_Purchase.Rows.Count > 0 && (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColParty"]))
                    {
                        if ((DGV_Purchase.CurrentRow.Cells["ColParty"].Selected))
                        {
                            gbstr = "";
                            textSuplName.Visible = true;
                            panelSupplier.Visible = true;
                            // Makes the supplier panel as tall as the purchase grid so the list
                            // covers it.
                            panelSupplier.Height = DGV_Purchase.Height;
                            keyPressEventArgs = new KeyPressEventArgs(e.KeyChar);
                            // As with products, the typed key goes through the supplier box's
                            // handler before FetchSupl reads gbstr.
                            textSuplName_KeyPress(this.textSuplName, keyPressEventArgs);
                            dgvSupl.Dock = DockStyle.Fill;
                            dgvSupl.BringToFront();
                            FetchSupl();
                            if (DGV_Purchase.CurrentRow.Cells["ColParty"].Selected)
                            {
                                DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColParty"];
                            }

                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                }
            }
        }

        #endregion "validate_int"

        #region "Product"

        /// <summary>
        /// Reloads dtFilterPrd and dvPrdInfo for the current branch and search prefix. If the
        /// product grid has rows, it shows the table, selects the first Product cell and loads that
        /// product's details through CallPrdDtsl. Otherwise it leaves the panel open and resets the
        /// row index.
        /// </summary>
        public void FetchPRD()
        {
            dtFilterPrd = new DataTable();
            // The inner TOP limit applies to stockinfo before the joins to stkgroup, taxmast and
            // mfgmast, and it matches the prefix against either the name or the barcode. The left
            // join to batchinfo for the current year, followed by grouping on every selected
            // column, keeps products that have no batch rows and lists products with many batch
            // rows only once.
            SqlDataAdapter filterAdapter = new SqlDataAdapter
            (
                "select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clstk,vStDtl.clfrstk, unitid,'0' as opstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and (prdname like @search + '%' or unqbarcd like @search + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clstk,vStDtl.clfrstk, unitid",
                GlobalClassSqlSev.Sqlcon
            );
            filterAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // A null gbstr becomes an empty prefix, so the pattern is just '%' and every product
            // in the branch matches, up to the TOP limit.
            filterAdapter.SelectCommand.Parameters.AddWithValue("@search", gbstr ?? "");
            filterAdapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            filterAdapter.Fill(dtFilterPrd);
            // The view is sorted by product name, so the first row after a fetch is the
            // alphabetically first match.
            dvPrdInfo = new DataView(dtFilterPrd) { Sort = "Product" };
            this.txt_prdName.Focus();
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

        #endregion "Product"

        #region "Supplier"

        /// <summary>
        /// Loads the branch's fmaster rows that belong to the fixed group and whose name starts
        /// with gbstr, then binds them to dgvSupl as a view sorted by name.
        /// </summary>
        public void FetchSupl()
        {
            DataTable dt1 = new DataTable();
            SqlDataAdapter supAdapter = new SqlDataAdapter
            (
                "select fn_sysid,Fname as 'Name',Town from fmaster where brnid=@brnid and grpid=17 and fname like @search + '%' order by fname",
                GlobalClassSqlSev.Sqlcon
            );
            supAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            supAdapter.SelectCommand.Parameters.AddWithValue("@search", gbstr ?? "");
            supAdapter.Fill(dt1);
            dvSuplInfo = new DataView(dt1) { Sort = "Name" };
            this.textSuplName.Focus();
            dgvSupl.DataSource = dvSuplInfo;
            dgvSupl.Visible = true;
            // When there is a match, the first supplier is selected. When there are none, the
            // panel is hidden rather than left empty, and the shared row index is reset.
            if (dgvSupl.Rows.Count > 0)
            {
                dgvSupl.CurrentCell = dgvSupl.Rows[0].Cells["Name"];
            }
            else
            {
                panelSupplier.Visible = false;
                GlobalClass.SetRowIndex = 0;
            }
        }

        #endregion "Supplier"

        #region "Grid Entered"

        /// <summary>
        /// Records the current row and column for every cell entered. For the quantity, free,
        /// party, town, CGST and SGST cells it also shows the product's details.
        /// </summary>
        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            RIndex = DGV_Purchase.CurrentRow.Index;
            CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
            if ((DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"]) || (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]) || (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColParty"]) || (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColTown"]) || (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnCgst"]) || (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSgst"]))
            {
                // Rows with no product chosen have a null sysprd, so no details are shown for
                // them.
                if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                {
                    DisplayDetails(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                }
            }
        }

        #endregion "Grid Entered"

        #region "Tax Calculation"

        /// <summary>
        /// Recomputes one row of DGV_Purchase. Cells that are null count as zero. It writes the
        /// special discount, tax, total and per-unit net amount back into the row and returns the
        /// special discount.
        /// </summary>
        private decimal taxcal(int indx)
        {
            decimal rt = new decimal(0);
            decimal mr = new decimal(0);
            decimal p = new decimal(0);
            decimal st = new decimal(0);
            decimal rt1 = new decimal(0);
            decimal rt2 = new decimal(0);
            decimal rt3 = new decimal(0);
            decimal qt = new decimal(0);
            decimal tqt = new decimal(0);
            decimal totqt;
            decimal dc = new decimal(0);
            decimal sldisc = new decimal(0);
            decimal spldisc = new decimal(0);
            int taxi = 0;
            int txbfdis = 0;
            // txbfdis is passed as 0 and ec as 1, so the tax overload starts in exclusive mode.
            // rt1, rt2 and rt3 stay 0, so tax rows based on rates 5 to 7 get a zero base.
            int ec = 1;

            if (this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                taxi = Convert.ToInt32(this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }

            int stypeIllIDx = 0;
            if (this.DGV_Purchase.Rows[indx].Cells["ColSType"].Value != null)
            {
                stypeIllIDx = Convert.ToInt32(this.DGV_Purchase.Rows[indx].Cells["ColSType"].Value);
            }
            // saltype is 1-based. An unselected combo (index -1) gives 0, which matches none of
            // the rate columns in the overload.
            var saltype = cmbSaletype.SelectedIndex + 1;

            if (this.DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value != null)
            {
                p = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value);
            }

            if (this.DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value != null)
            {
                mr = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value);
            }

            if (this.DGV_Purchase.Rows[indx].Cells["ColumnRetRate"].Value != null)
            {
                rt = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnRetRate"].Value);
            }

            if (this.DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value != null)
            {
                st = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value);
            }

            // Quantities are signed by row type: type 6 keeps them positive, type 4 negates them.
            // Any other type leaves qt and tqt at 0, which gives a zero total and skips the net
            // amount.
            if (this.DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value != null)
            {
                if (this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stypeIllIDx == 6)
                {
                    qt = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
                else if (stypeIllIDx == 4)
                {
                    qt = new decimal(0) - Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
            }
            if (this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && this.DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value != null)
            {
                if (this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stypeIllIDx == 6)
                {
                    tqt = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                }
                else if (this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null && stypeIllIDx == 4)
                {
                    tqt = new decimal(0) - Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                }
            }

            // totqt is billed plus free quantity. The tax overload uses it for rows where txonqty
            // is not 1.
            totqt = qt + tqt;

            if (this.DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value != null)
            {
                dc = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value);
            }
            if (this.DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value != null)
            {
                sldisc = Convert.ToDecimal(this.DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value);
            }

            decimal tt = new decimal(0);

            tt = p * qt;
            // A nonzero percentage always overrides the amount read from ColumnDiscAmt, and a zero
            // percentage clears it. Example: p=50 and qt=10 give tt=500; dc=10 gives sldisc=50.
            if (dc != new decimal(0))
            {
                sldisc = tt * (dc / (new decimal(100)));
            }

            if (dc == new decimal(0))
            {
                sldisc = new decimal(0);
            }
            // Spl DIscount

            decimal sp = Convert.ToDecimal(txtDiscp.Value);

            // The special discount applies after the line discount. Continuing the example, sp=5
            // gives (500-50)*0.05 = 22.5.
            if (sp != new decimal(0))
            {
                spldisc = ((tt - sldisc) * (sp / (new decimal(100))));
            }

            if (this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                taxi = Convert.ToInt32(this.DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }

            // Only the line discount is passed as disc, so tax rows flagged after-discount
            // subtract sldisc but not spldisc.
            decimal taxc = taxcal(rt, mr, p, st, rt1, rt2, rt3, qt, totqt, sldisc, taxi, txbfdis, ec, stypeIllIDx, saltype);

            this.DGV_Purchase.Rows[indx].Cells["ColSpldisamt"].Value = spldisc;
            this.DGV_Purchase.Rows[indx].Cells["ColumnTaxAmt"].Value = taxc.ToString();
            // Example: with taxc=81, the total is 500+81-(50+22.5) = 508.5.
            this.DGV_Purchase.Rows[indx].Cells["ColumnTotal"].Value = (tt + taxc) - (sldisc + spldisc);

            if (qt != new decimal(0))
            {
                // The net amount is per unit of billed quantity, and it is skipped when qt is 0 to
                // avoid dividing by zero. The example gives 508.5/10 = 50.85.
                this.DGV_Purchase.Rows[indx].Cells["ColumnNetAmt"].Value = ((tt + taxc) - (sldisc + spldisc)) / qt;
            }

            return spldisc;
        }


        /// <summary>
        /// Reads the tax rows for txid in txorder and sums the tax each derives from its chosen
        /// base rate, times quantity, net of discount if flagged.
        /// </summary>
        private decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal functionReturnValue = default;
            functionReturnValue = 0m;
            // Opens the shared connection only if it is closed. The connection is left open
            // afterwards for other callers.
            if (Convert.ToString(GlobalClassSqlSev.Sqlcon.State) == "Closed")
                GlobalClassSqlSev.OpenSqlCon();
            SqlDataReader reader = null;

            reader = new SqlCommand("Select * from  taxinfo where  taxid=" + txid + " order by  txorder", GlobalClassSqlSev.Sqlcon) { Connection = GlobalClassSqlSev.Sqlcon }.ExecuteReader(); ;
            try
            {
                decimal tx = 0m;
                decimal tax = 0m;
                while ((reader.Read()))
                {
                    // If txonrt is outside 1 to 7, the base stays at 1 and the row adds a nominal
                    // tax on one unit of value.
                    decimal tqty = 1M;
                    int orderby = Convert.ToInt32(reader["txonrt"].ToString());
                    int txonqty = 0;
                    // A zero or NULL column leaves the flag at 0. The DBNull check matters because
                    // DBNull turns into an empty string, which Convert.ToInt32 cannot parse.
                    if (reader["txonqty"].ToString() != 0.ToString() && !object.ReferenceEquals(reader["txonqty"], DBNull.Value))
                        txonqty = Convert.ToInt32(reader["txonqty"].ToString());
                    int afterdisc = 0;
                    if (reader["txaftdisc"].ToString() != 0.ToString() && !object.ReferenceEquals(reader["txaftdisc"], DBNull.Value))
                        afterdisc = Convert.ToInt32(reader["txaftdisc"].ToString());
                    // saltype picks which rate column to use. Any other value keeps the rate from
                    // the previous row, or 0 on the first row, because tx is declared outside the
                    // loop.
                    if (saltype == 1)
                    {
                        tx = Convert.ToDecimal(reader["taxcalcrt"]);
                    }
                    else if (saltype == 2)
                    {
                        tx = Convert.ToDecimal(reader["fc"]);
                    }
                    else if (saltype == 3)
                    {
                        tx = Convert.ToDecimal(reader["fwc"]);
                    }
                    else if (saltype == 4)
                    {
                        tx = Convert.ToDecimal(reader["ff"]);
                    }

                    // txonrt picks the base rate: 1 retail, 2 MRP, 3 purchase, 4 stock, 5 to 7 the
                    // extra rates. That rate is multiplied by the billed quantity when txonqty is
                    // 1, otherwise by billed plus free.
                    if (orderby == 1)
                    {
                        if (txonqty == 1)
                            tqty = retrate * qnty;
                        else
                            tqty = retrate * tqnty;
                    }
                    if (orderby == 2)
                    {
                        if (txonqty == 1)
                            tqty = mrp * qnty;
                        else
                            tqty = mrp * tqnty;
                        // An MRP-based row switches to inclusive mode. Since ltexin is a local
                        // parameter, every later row in this call also stays inclusive.
                        ltexin = 0;
                    }
                    if (orderby == 3)
                    {
                        if (txonqty == 1)
                            tqty = prate * qnty;
                        else
                            tqty = prate * tqnty;
                    }
                    if (orderby == 4)
                    {
                        if (txonqty == 1)
                            tqty = stkrate * qnty;
                        else
                            tqty = stkrate * tqnty;
                    }
                    if (orderby == 5)
                    {
                        if (txonqty == 1)
                            tqty = rt1 * qnty;
                        else
                            tqty = rt1 * tqnty;
                    }
                    if (orderby == 6)
                    {
                        if (txonqty == 1)
                            tqty = rt2 * qnty;
                        else
                            tqty = rt2 * tqnty;
                    }
                    if (orderby == 7)
                    {
                        if (txonqty == 1)
                            tqty = rt3 * qnty;
                        else
                            tqty = rt3 * tqnty;
                    }
                    if (afterdisc == 1)
                    {
                        tqty = tqty - disc;
                    }
                    // Inclusive mode extracts the tax from the base: 118 at 18% gives 118 -
                    // 118*100/118 = 18. Exclusive mode adds it on top: 100 at 18% gives 18.
                    if (ltexin == 0)
                        tax = tqty - tqty * (100 / (100 + tx));
                    else
                        tax = tqty * (tx / 100);
                    functionReturnValue = functionReturnValue + tax;
                }
            }
            finally
            {
                // The reader is closed even when a conversion throws, so the shared connection can
                // run later commands.
                if (reader is object)
                {
                    reader.Close();
                }
            }
            return functionReturnValue;
        }
        
        #endregion "Tax Calculation"
    }
}
