/*
 * Handles keyboard entry in the purchase-return line grid and works out the tax and total for each
 * line. Typing in the product-name cell opens a side product list and shows stock products whose
 * name or code starts with the typed text. Enter moves the cursor through visible cells and rows,
 * tracked in the shared RIndex and CIndex fields. Entering an editable cell copies that row's
 * values into form-level fields. The grid-level taxcal reads one row's cells and asks the scalar
 * taxcal overload for the tax summed from the taxinfo rows of the line's tax id. It then writes
 * back the tax, discount amount and line total.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using JioMoneyWinSDK;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form

    {

        /// <summary>
        /// Any key other than Enter (13) runs the product search, and Enter moves the cursor. Both
        /// branches swallow every exception. A failed query or an out-of-range cell lookup stops
        /// the handler silently and keeps any changes already made.
        /// </summary>
        private void DGV_Purchase_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            try
            {
                if (e.KeyChar != 13)
                {
                    // The product panel opens only when the cursor is on the selected product-name
                    // cell of row RIndex. On other cells the search below still runs and refills
                    // the product table.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"])
                    {
                        if (DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Selected == true)
                        {
                            // Disabling the line grid keeps keys from editing it while the product
                            // list is in front. The panel takes the grid's full height and a third
                            // of its width, and the batch list is hidden so only products show.
                            DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DGV_Prd.Visible = true;
                            DgvBatch.Visible = false;
                            DGV_Prd.BringToFront();
                            PanelPrd.Height = DGV_Purchase.Height;
                            PanelPrd.Width = DGV_Purchase.Width / 3;
                            txt_prdName.Text = "";
                            DGV_Prd.Dock = DockStyle.Fill;
                            FetchPRD();
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                            GlobalClass.SetRowIndex = 0;
                            flag = 2;
                        }
                    }
                    // gbstr is reset before the key is appended, so here it holds exactly one
                    // character. For example, typing 'a' gives 'a', and the search becomes a
                    // prefix search on that character.
                    gbstr = "";
                    gbstr += e.KeyChar;
                    if (e.KeyChar == 8 & gbstr.Length > 1)
                        gbstr = gbstr.Substring(0, gbstr.Length - 2);
                    // The table is cleared first because Fill adds rows to it; without this, rows
                    // from earlier keys would stay in the list.
                    DtProductPurchase.Rows.Clear();
                    SqlDataAdapter Da1;
                    // The inner select takes at most GlobalClass.RowFilterRange stock rows that
                    // match the branch and the name prefix, or whose unqbarcd equals the
                    // parameter. It joins the group, tax and maker tables to pick up the tax id
                    // and maker name. It then left-joins batch rows of the accounting year and
                    // groups them back to one row per product row. opstk and clstk come back as
                    // the constant '0'.
                    Da1 = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and prdname like @prdname or unqbarcd=@prdname) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                    Da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    // The trailing % makes the name comparison a prefix match. The typed text is
                    // passed as a parameter rather than spliced into the SQL text.
                    Da1.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
                    Da1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    Da1.Fill(DtProductPurchase);

                    DataView mView = new DataView(DtProductPurchase);
                    // The in-memory view repeats the prefix test on both the Product and PrdCode
                    // columns. The text first goes through GlobalClass.EscapeFilterValue, because
                    // it is placed inside a quoted RowFilter literal where a bare quote would end
                    // the string.
                    string filterText = GlobalClass.EscapeFilterValue(gbstr);
                    mView.RowFilter = "Product like '" + filterText + "%' or PrdCode like '" + filterText + "%'";
                    mView.Sort = "Product";

                    // With no match, the last character is dropped, which leaves the one-character
                    // gbstr empty. The product list and text box keep their earlier contents, and
                    // the selection below then covers the whole text box.
                    if (mView.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    else
                    {
                        DGV_Prd.DataSource = mView;
                        if (DGV_Prd.Rows.Count > 0)
                        {
                            // showPrdTablePur runs only when the bound view produced grid rows;
                            // otherwise the product list is hidden.
                            GlobalClass.showPrdTablePur(DGV_Prd);
                        }
                        else
                        {

                            DGV_Prd.Visible = false;
                        }

                        txt_prdName.Text = gbstr;

                    }

                    // The caret goes after gbstr and the rest of the text is selected. When the
                    // box holds exactly gbstr, the selection length is 0.
                    txt_prdName.SelectionStart = gbstr.Length;
                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                }
            }
            catch
            {
            }


            if (e.KeyChar == 13)
            {

                try
                {
                    // Enter on an empty product cell ends line entry. Turning off
                    // AllowUserToAddRows removes the grid's blank new row, the cursor parks on the
                    // last line's total, focus moves to txtNote and addInvTax runs.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"] & DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value == null)
                    {
                        DGV_Purchase.AllowUserToAddRows = false;
                        if (DGV_Purchase.Rows.Count > 0)
                        {
                            // Rows.Count - 1 is read after the blank new row is removed, so it
                            // points at the last entered line.
                            RIndex = DGV_Purchase.Rows.Count - 1;
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnTotal"];
                            CIndex = DGV_Purchase.Columns["ColumnTotal"].Index;
                            DGV_Purchase.AllowUserToAddRows = false;
                            txtNote.Focus();
                            addInvTax();
                            return;
                        }
                    }

                    if (DGV_Purchase.Rows.Count > 0)
                    {

                        // On the total cell, a line counts as complete only with a non-zero
                        // quantity. For example, Qnty 0 or an empty Qnty sends the cursor back to
                        // ColumnQnty on the same row.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnTotal"])
                        {
                            if (DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value == null || Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) == 0)
                            {
                                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"];
                                CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                                return;
                            }

                            if (DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value != null)
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value != null)
                                {
                                    // On the last row, re-enabling AllowUserToAddRows adds a blank
                                    // new row. This makes RIndex + 1 below point at an existing
                                    // row instead of throwing.
                                    if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.Rows.Count - 1)
                                    {
                                        DGV_Purchase.AllowUserToAddRows = true;
                                    }

                                    int r = DGV_Purchase.Rows.Count;
                                    RIndex = RIndex + 1;
                                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                                    // The row the cursor moves to is tinted pink.
                                    DGV_Purchase.Rows[RIndex].DefaultCellStyle.BackColor = Color.Pink;

                                    CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                                    DGV_Purchase.Focus();
                                    return;
                                }
                            }

                        }

                        // This branch is reached when CIndex already points at the total column
                        // but the block above did not move rows. The row advances only if a next
                        // row exists, and the column wraps back to the product name.
                        if (DGV_Purchase.Columns["ColumnTotal"].Index == CIndex)
                        {
                            if (RIndex + 1 < DGV_Purchase.Rows.Count)
                            {
                                RIndex = RIndex + 1;
                            }

                            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                        }
                        else
                        {
                            // A positive purchase discount skips ahead, to ColumnSDisc when that
                            // column is shown and otherwise straight to the total. An empty
                            // discount converts to 0, so the cursor just steps one column. The
                            // tax-type cell also jumps to the total.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnDiscp"] && Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnDiscp"].Value) > 0)
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnSDisc"].Visible == true)
                                {
                                    CIndex = DGV_Purchase.Columns["ColumnSDisc"].Index;
                                }
                                else
                                {
                                    CIndex = DGV_Purchase.Columns["ColumnTotal"].Index;
                                }
                            }
                            else if ((DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"]))
                            {
                                CIndex = DGV_Purchase.Columns["ColumnTotal"].Index;
                            }
                            else
                            {
                                CIndex = CIndex + 1;
                            }

                            // Hidden columns are skipped by stepping CIndex until a visible cell
                            // is found. If it runs past the last column, the lookup throws and the
                            // catch leaves the cursor where it was.
                            while ((DGV_Purchase.Rows[RIndex].Cells[CIndex].Visible == false))
                            {
                                CIndex = CIndex + 1;
                            }
                        }

                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                    }
                    else
                    {
                        // With no rows at all, Enter goes straight to the note field and the
                        // invoice-tax step.
                        txtNote.Focus();
                        addInvTax();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// When the cursor enters one of nine rate, quantity, discount or total cells on row
        /// RIndex, this copies that row's values into form-level fields. Each field is overwritten
        /// only when its cell is non-null. An empty cell therefore leaves the value an earlier
        /// entry stored; for example, an empty Free cell keeps the free quantity last read.
        /// </summary>
        private void DGV_Purchase_CellEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (e.RowIndex == RIndex)
                {
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] | DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"])
                    {
                        // saltypeG is the combo index plus one, the same 1-based numbering that
                        // the taxcal overload checks for 1 to 4 when choosing a rate column.
                        saltypeG = cmbSaletype.SelectedIndex + 1;

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            qntyG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            freeG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }

                        // totQntyG is paid plus free quantity, so Qnty 10 and Free 2 give 12. It
                        // is summed from the fields after both reads.
                        totQntyG = qntyG + freeG;

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            PdiscG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            SdiscG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            PRateG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            SRateG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            StkRtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            TrnRtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            MRPG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            Rate1G = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            Rate2G = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            taxIdG = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            DiscAmtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            stypeG = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }

                        // TxBfDisG and ltInclG are fixed at 0 and 1 for every row, and the bill
                        // discount comes from txtDiscp rather than from the grid.
                        TxBfDisG = 0;
                        ltInclG = 1;

                        BdiscG = Convert.ToDecimal(txtDiscp.Value);

                    }

                }
            }
        }
        /// <summary>
        /// Recomputes the tax, discount amount and line total for row indx. It reads cells named by
        /// the base column name plus the suffix x, so any grid with the same suffixed columns can
        /// use it. Null cells count as 0. The extra rates go in as 0, the before-discount flag as 0
        /// and the inclusive flag as 1, so the overload adds tax on top of its base.
        /// </summary>
        private void taxcal(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, int indx, string x)
        {
            decimal SRate;
            decimal MRP;
            decimal PRate;
            decimal Rt1 = 0;
            decimal Rt2 = 0;
            decimal StkRate; 
            decimal Qnty;
            decimal tQnty;
            decimal Free;
            decimal Disc;
            decimal TxDis;
            int taxid = 0;
            int txbfdiscapr = 0;
            decimal taxamt = 0;
            int ltexityp = 1;

            int saltype;

            if (DGV_Pur.Rows[indx].Cells["ColumnTaxid" + x].Value != null)
            {
                taxid = Convert.ToInt32(DGV_Pur.Rows[indx].Cells["ColumnTaxid" + x].Value.ToString());
            }

            int stype = 0;
            if (DGV_Pur.Rows[indx].Cells["ColSType" + x].Value != null)
            {
                stype = Convert.ToInt32(DGV_Pur.Rows[indx].Cells["ColSType" + x].Value);
            }
            saltype = cmbSaletype.SelectedIndex + 1;

            if (DGV_Pur.Rows[indx].Cells["ColumnPRate" + x].Value != null)
            {
                PRate = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnPRate" + x].Value);
            }
            else
            {
                PRate = 0;
            }
            if (DGV_Pur.Rows[indx].Cells["ColumnMRP" + x].Value != null)
            {
                MRP = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnMRP" + x].Value);
            }
            else
            {
                MRP = 0;
            }

            if (DGV_Pur.Rows[indx].Cells["ColumnReRate" + x].Value != null)
            {
                SRate = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnReRate" + x].Value);
            }
            else
            {
                SRate = 0;
            }
            if (DGV_Pur.Rows[indx].Cells["ColumnStkRate" + x].Value != null)
            {
                StkRate = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnStkRate" + x].Value);
            }
            else
            {
                StkRate = 0;
            }

            if (DGV_Pur.Rows[indx].Cells["ColumnQnty" + x].Value != null)
            {
                Qnty = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnQnty" + x].Value);
            }
            else
            {
                Qnty = 0;
            }
            if (DGV_Pur.Rows[indx].Cells["ColumnFree" + x].Value != null)
            {
                Free = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnFree" + x].Value);
            }
            else
            {
                Free = 0;
            }

            // tQnty includes free units; the overload taxes on it when a taxinfo row's txonqty is
            // not 1.
            tQnty = Qnty + Free;

            if (DGV_Pur.Rows[indx].Cells["ColumnDiscp" + x].Value != null)
            {
                Disc = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnDiscp" + x].Value);
            }
            else
            {
                Disc = 0;
            }

            if (DGV_Pur.Rows[indx].Cells["ColumnDiscAmt" + x].Value != null)
            {
                TxDis = Convert.ToDecimal(DGV_Pur.Rows[indx].Cells["ColumnDiscAmt" + x].Value);
            }
            else
            {
                TxDis = 0;
            }
            // The gross value and line discount use paid quantity only. For example, PRate 50,
            // Qnty 10 and Free 2 give 500, and Disc 10 gives a discount of 50. Any value already
            // in ColumnDiscAmt is replaced by this percentage-based figure.
            decimal discAmt = 0;
            discAmt = PRate * Qnty;
            TxDis = discAmt * (Disc / 100);

            if (DGV_Pur.Rows[indx].Cells["ColumnTaxid" + x].Value != null)
            {
                taxid = Convert.ToInt32(DGV_Pur.Rows[indx].Cells["ColumnTaxid" + x].Value.ToString());
            }

            // The line discount is passed as disc, so tax rows with txaftdisc 1 are taxed on the
            // discounted base. The bill discount is not passed, so it does not lower the tax.
            taxamt = taxcal(SRate, MRP, PRate, StkRate, Rt1, Rt2, 0,
                Qnty, tQnty, TxDis, taxid, txbfdiscapr, ltexityp,
                stype, saltype);

            // The tax is stored as text, while the total and discount cells below receive
            // decimals.
            DGV_Pur.Rows[indx].Cells["ColumnTaxAmt" + x].Value = taxamt.ToString();
            decimal BillDiscount;
            BillDiscount = Convert.ToDecimal(txtDiscp.Value);

            // With no line discount, the bill percentage comes off the gross value and the tax is
            // added on top. The line discount amount is 0 here.
            if (Disc == 0)
            {
                DGV_Pur.Rows[indx].Cells["ColumnTotal" + x].Value = discAmt - (discAmt * (BillDiscount / 100)) + taxamt;
                DGV_Pur.Rows[indx].Cells["ColumnDiscAmt" + x].Value = TxDis;
            }
            else
            {
                // Worked example: gross 500 with Disc 10 gives totAmt 450. A bill discount of 5
                // takes off 22.5, leaving 427.5, and a tax of 54 (12% of 450) makes 481.5. The
                // bill percentage applies after the line discount and before tax is added.
                decimal totAmt = discAmt - (discAmt) * (Disc / 100);
                DGV_Pur.Rows[indx].Cells["ColumnTotal" + x].Value = totAmt - (totAmt * (BillDiscount / 100)) + taxamt;
                TxDis = discAmt * (Disc / 100);
                DGV_Pur.Rows[indx].Cells["ColumnDiscAmt" + x].Value = TxDis;
            }
        }
        /// <summary>
        /// Sums the tax of every taxinfo row for txid, read in txorder, and returns 0 when there
        /// are no rows. Each row picks a base from txonrt: 1 and 3 use the purchase rate, 2 the
        /// MRP, 4 the stock rate, and 5 to 7 the three extra rates. It multiplies that base by paid
        /// quantity when txonqty is 1, or by paid plus free otherwise, then applies the row's rate.
        /// </summary>
        private decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal taxAmt = 0;

            // The shared connection is opened when closed and left open afterwards; only the
            // reader is closed, in finally.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            SqlDataReader dataReader = null;

            // Each row's amount comes from the line values, not from tax already computed for
            // earlier rows, so the result is a plain sum of components.
            SqlCommand firstCommand = new SqlCommand("Select * from  taxinfo where  taxid=" + txid + " order by  txorder", GlobalClassSqlSev.Sqlcon);
            firstCommand.Connection = GlobalClassSqlSev.Sqlcon;

            try
            {
                dataReader = firstCommand.ExecuteReader();
                decimal eff = 0;
                decimal rate = 0;
                while (dataReader.Read())
                {
                    // calamt starts at 1, so a txonrt value outside 1 to 7 taxes a base of 1.
                    decimal calamt = 1;
                    int onrt = Convert.ToInt32(dataReader["txonrt"].ToString());
                    int onqty = 0;

                    if (dataReader["txonqty"].ToString() != 0.ToString() || dataReader["txonqty"] != null)
                        onqty = Convert.ToInt32(dataReader["txonqty"].ToString());
                    int txaftdis = 0;
                    if (dataReader["txaftdisc"].ToString() != 0.ToString() || dataReader["txaftdisc"] != null)
                        txaftdis = Convert.ToInt32(dataReader["txaftdisc"].ToString());

                    // The sale type picks the rate column: 1 is taxcalcrt, 2 fc, 3 fwc, 4 ff. rate
                    // is declared outside the loop, so any other sale type keeps the previous
                    // row's rate, or 0 on the first row.
                    if (saltype == 1)
                        rate = Convert.ToDecimal(dataReader["taxcalcrt"]);
                    else if (saltype == 2)
                        rate = Convert.ToDecimal(dataReader["fc"]);
                    else if (saltype == 3)
                        rate = Convert.ToDecimal(dataReader["fwc"]);
                    else if (saltype == 4)
                        rate = Convert.ToDecimal(dataReader["ff"]);

                    if (onrt == 1)
                    {
                        if (onqty == 1)
                            calamt = prate * qnty;
                        else
                            calamt = prate * tqnty;
                    }

                    if (onrt == 2)
                    {
                        if (onqty == 1)
                            calamt = mrp * qnty;
                        else
                            calamt = mrp * tqnty;
                    }

                    if (onrt == 3)
                    {
                        if (onqty == 1)
                            calamt = prate * qnty;
                        else
                            calamt = prate * tqnty;
                    }
                    if (onrt == 4)
                    {
                        if (onqty == 1)
                            calamt = stkrate * qnty;
                        else
                            calamt = stkrate * tqnty;
                    }
                    if (onrt == 5)
                    {
                        if (onqty == 1)
                            calamt = rt1 * qnty;
                        else
                            calamt = rt1 * tqnty;
                    }
                    if (onrt == 6)
                    {
                        if (onqty == 1)
                            calamt = rt2 * qnty;
                        else
                            calamt = rt2 * tqnty;
                    }
                    if (onrt == 7)
                    {
                        if (onqty == 1)
                            calamt = rt3 * qnty;
                        else
                            calamt = rt3 * tqnty;
                    }


                    // With txaftdisc 1, the discount amount comes off the base before tax, for
                    // example 500 - 50 = 450.
                    if (txaftdis == 1)
                        calamt = calamt - disc;
                    // ltexin 0 treats the base as tax-inclusive and extracts the tax within it:
                    // 112 at rate 12 gives 112 - 112*100/112 = 12. Otherwise the tax is added on
                    // top, so 450 at 12 gives 54.
                    if (ltexin == 0)
                        eff += calamt - (calamt * (100 / (100 + rate)));
                    else
                        eff += calamt * (rate / 100);

                }

                // eff gathers every row, so two rows of 9% on a base of 100 give 18.
                taxAmt += eff;
            }
            finally
            {
                if (dataReader != null)
                    dataReader.Close();
            }

            return taxAmt;
        }
    }
}
