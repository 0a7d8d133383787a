/*
 * Drives keyboard entry and saving on a purchase-return form. Enter in the header fields leads
 * from the bill number, which is checked for duplicates, through the bill date to the receipt
 * date, and the receipt date opens a pink line in DGV_Purchase for a product pick. Choosing a
 * product in DGV_Prd calls GetDataFromStockInfo, which reads the stock, tax and batch tables and
 * copies the product's rates and tax settings into the line. It then hides the picker and moves
 * the cursor to the next cell to edit. Form fields such as flag, flg, CIndex and sysnoGlobal carry
 * state between these handlers, and saving goes through SaveData or SaveUpdateData depending on
 * flg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// On Enter, looks up the typed bill number in invmaster for the current Fn_sysid. If the
        /// number is found, the user must confirm a duplicate before moving on. Every key first
        /// passes through GlobalClass.LockCharacter.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            // 13 is the carriage return that the Enter key sends.
            if (e.KeyChar == 13)
            {
                DataTable dt = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter("select invno from invmaster where invno=@invno and fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
                // The number is trimmed before the lookup, so leading or trailing spaces don't
                // hide a duplicate.
                adp.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
                adp.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString().Trim());
                adp.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DialogResult msg = MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msg == DialogResult.Yes)
                    {
                        GlobalClass.navi(e, txtBillDt);
                    }
                    else
                    {
                        // Answering No empties the bill number but still moves focus to the bill
                        // date.
                        txtBillNo.Text = "";
                        txtBillDt.Focus();
                    }
                }
                else
                {
                    // A bill number that is not found goes straight on to the date field.
                    GlobalClass.navi(e, txtBillDt);
                }

            }
        }

        /// <summary>
        /// Bill date hands the key to GlobalClass.navi with the receipt date as the target.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtReceDt);
        }

        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the receipt date ends header entry and starts the first item line.
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Enables the purchase grid and its new-row slot, then puts the cursor on the product-name
        /// cell of the last row, which is the empty new row while AllowUserToAddRows is on. That
        /// row is tinted pink while it is filled, stypeG is set to 6, and txt_prdName is widened to
        /// match the product picker grid.
        /// </summary>
        private void AddNewPurRow()
        {
            DGV_Purchase.AllowUserToAddRows = true;
            DGV_Purchase.Enabled = true;
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();

                // The active cell is kept in the form fields RIndex and CIndex rather than in
                // locals.
                RIndex = DGV_Purchase.Rows.Count - 1;
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                DGV_Purchase.Rows[RIndex].DefaultCellStyle.BackColor = Color.Pink;
                stypeG = 6;
                txt_prdName.Width = DGV_Prd.Width;
            }
        }

        /// <summary>
        /// The cmbcrd and cmbstype combos both send Enter on to the party name box.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        /// <summary>
        /// Renumbers ColumnSlNo by position each time a row is entered, so serial numbers stay in
        /// sequence after inserts or deletes; rows 0, 1 and 2 get 1, 2 and 3.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = i + 1;
            }
        }

        /// <summary>
        /// Fills row rowndx of DGV_Pur from the stock record of product sysprd for the current
        /// branch. x is a suffix added to most column names, and the same code can address any
        /// column set that shares a base name. The query must return at least one row, because
        /// every field is read from dtFilterPrd.Rows[0]. The result table stays in the dtFilterPrd
        /// field after the call.
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            dtFilterPrd = new DataTable();
            // The inner query takes up to GlobalClass.RowFilterRange stockinfo rows for this
            // branch and product and joins them to the stock group, tax master and manufacturer.
            // It then left-joins batchinfo for the year. The GROUP BY folds batches that share the
            // same Cldfstk value into one row, and only Rows[0] is used either way.
            SqlDataAdapter stkadp = new SqlDataAdapter("select " +
                                                         "vStDtl.sysprd," +
                                                         "prdname as 'Product', " +
                                                         "prdpack as 'Packing', " +
                                                         "unqbarcd as 'PrdCode'," +
                                                         "round(vStDtl.prate,2) as 'Pur Rate'," +
                                                         "round(vStDtl.retrate,2) as 'Sale Rate'," +
                                                         "round(vStDtl.mrp,2) as 'M R P'," +
                                                         "round(vStDtl.stkrate,2) as 'Stock Rate'," +
                                                         "round(vStDtl.trnrate,2) as 'Transfer Rate'," +
                                                         "ptaxid,taxdesc,psysid," +
                                                         "round(vStDtl.saldis,2) as 'Sale Discount'," +
                                                         "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn," +
                                                         "SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt," +
                                                         "vStDtl.rate1 as 'Rate1'," +
                                                         "vStDtl.rate2 as 'Rate2'," +
                                                        "round(vStDtl.purdis,2) as PurDis," +
                                                        "vStDtl.brnid," +
                                                         "mfgname,Rack,vStDtl.clfrstk," +
                                                        "batchinfo.Cldfstk, unitid," +
                                                         "'0'as opstk,'0'as clstk " +
                                                      "from" +
                                                         "(select " +
                                                                "stk.*, ptaxid, taxdesc, psysid, mfgname " +
                                                          "from (select" +
                                                                " top " + GlobalClass.RowFilterRange +
                                                                " sysprd,prdname, prdpack, unqbarcd, prate, retrate," +
                                                                " mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis" +
                                                                ",stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid " +
                                                                "from stockinfo where brnid = @brnid and sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast " +
                                                                "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl  left join batchinfo " +
                                                               "on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd " +
                                                               "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                                                " vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2 ,vStDtl.purdis" +
                                                                ",vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,cldfstk", GlobalClassSqlSev.Sqlcon);
            stkadp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // A null product id is sent as an empty string.
            stkadp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            stkadp.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            stkadp.Fill(dtFilterPrd);
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGV_Pur.Rows[rowndx].IsNewRow) DGV_Pur.Rows.Insert(rowndx, 1);

            // A missing match marker is set to an empty string so the test below can call ToString
            // on it.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
            {
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            }
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
            {
                // Only a fresh line, with no match marker and no quantity yet, gets zero quantity
                // and free plus the stock's purchase rate, MRP and purchase discount. A line that
                // already has a quantity keeps what the user typed.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = dtFilterPrd.Rows[0]["Pur Rate"].ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = dtFilterPrd.Rows[0]["M R P"].ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = dtFilterPrd.Rows[0]["purdis"].ToString();
                }

            }
            // Whichever branch ran above, the match marker, manufacturer and tax-description cells
            // are then cleared and the special discount is reset to 0.
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";

            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();

            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = dtFilterPrd.Rows[0]["sysprd"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = dtFilterPrd.Rows[0]["Product"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = dtFilterPrd.Rows[0]["Packing"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = dtFilterPrd.Rows[0]["PrdCode"].ToString();
            // A missing or zero unit id falls back to 1: DBNull or "0" gives ColUnit "1", while
            // "3" is copied as it is.
            if (dtFilterPrd.Rows[0]["unitid"] == null || dtFilterPrd.Rows[0]["unitid"] == DBNull.Value || Convert.ToDouble(dtFilterPrd.Rows[0]["unitid"].ToString()) == 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
            }

            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = dtFilterPrd.Rows[0]["unitid"].ToString();
            }
            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;

            // ToString of DBNull is empty, so each of these checks turns a null rate into 0 and
            // copies any other value as text.
            if (dtFilterPrd.Rows[0]["Sale Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRetRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRetRate" + x].Value = dtFilterPrd.Rows[0]["Sale Rate"].ToString();
            }
            if (dtFilterPrd.Rows[0]["Stock Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = dtFilterPrd.Rows[0]["Stock Rate"].ToString();
            }
            if (dtFilterPrd.Rows[0]["Transfer Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = dtFilterPrd.Rows[0]["Transfer Rate"].ToString();
            }
            if (dtFilterPrd.Rows[0]["Rate1"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = dtFilterPrd.Rows[0]["Rate1"].ToString();
            }
            if (dtFilterPrd.Rows[0]["Rate2"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = dtFilterPrd.Rows[0]["Rate2"].ToString();
            }

            // With chkWithOutTax unchecked, the line takes the first zero-rate tax of type 1 for
            // this branch, or tax id "0" with an empty description if the branch has none. With it
            // checked, the line takes the purchase tax of the product's stock group.
            if (!chkWithOutTax.Checked)
            {
                string taxid = "0";
                DataTable dt = new DataTable();
                SqlDataAdapter adp2 = new SqlDataAdapter("select taxdesc,taxid from taxmast where taxrate=0 and taxtype=1 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                adp2.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adp2.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    taxid = dt.Rows[0]["taxid"].ToString();
                }
                DGV_Purchase.Rows[rowndx].Cells["ColumnTaxid"].Value = taxid;
                DGV_Purchase.Rows[rowndx].Cells["ColumnTaxType"].Value = dt.Rows.Count > 0 ? dt.Rows[0]["taxdesc"].ToString().Trim() : "";
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = dtFilterPrd.Rows[0]["ptaxid"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = dtFilterPrd.Rows[0]["taxdesc"].ToString().Trim();

            }
            DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = dtFilterPrd.Rows[0]["psysid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = dtFilterPrd.Rows[0]["Sale Discount"].ToString();
            // The stock type string picks the line's type code and tint: "Purchase Return" gives 4
            // and light salmon, and "Defactive" gives 12 and pink. Any other value leaves both
            // untouched.
            if (GlobalStypeString == "Purchase Return")
            {
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = 4.ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.LightSalmon;

            }
            else if (GlobalStypeString == "Defactive")
            {
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = 12.ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.Pink;
            }
            // The chosen tax id is looked up in the cached tax table to copy the rate and tax
            // flags; if no cached row matches, those cells keep their earlier values. The tax's
            // txsysid is then looked up in FnameAll, and a name of "SALES TAX/VAT" marks the line
            // as sales tax with 1, anything else with 0.
            DataRow[] drtax = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
            if (drtax.Length > 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = drtax[0]["taxdesc"].ToString().Trim();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = drtax[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = drtax[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = drtax[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = drtax[0]["txaftdisc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = drtax[0]["txaftdisc"].ToString();

                drtax = GlobalDataTable.FnameAll.Select("fn_sysid = '" + drtax[0]["txsysid"].ToString() + "'");
                if (drtax.Length > 0 && drtax[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
                }
            }

            // Closes the product picker and re-enables the panels that were blocked during the
            // pick.
            DGV_Pur.Enabled = true;

            PanelPrd.Visible = false;
            DGV_Prd.Visible = false;

            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            // The cursor lands on the first visible cell among bill number, type and purchase
            // rate, in that order, and CIndex is kept in step with it.
            if (DGV_Pur.Rows[rowndx].Cells["ColBillNo" + x].Visible)
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColBillNo" + x];
                CIndex = DGV_Pur.Columns["ColBillNo" + x].Index;
            }
            else if (DGV_Pur.Rows[rowndx].Cells["ColumnType" + x].Visible)
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType" + x];
                CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
            }
            else
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x];
                CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
            }

            // The rate-on settings and rate figures for sale, stock, transfer, rate 1 and rate 2
            // are copied as text from the stock row.
            DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = dtFilterPrd.Rows[0]["SlRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = dtFilterPrd.Rows[0]["StkRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = dtFilterPrd.Rows[0]["TrnRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = dtFilterPrd.Rows[0]["Rt1RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = dtFilterPrd.Rows[0]["Rt2RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = dtFilterPrd.Rows[0]["SlRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = dtFilterPrd.Rows[0]["StkRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = dtFilterPrd.Rows[0]["TrnRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = dtFilterPrd.Rows[0]["Rt1Rt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = dtFilterPrd.Rows[0]["Rt2Rt"].ToString();

            DGV_Pur.Focus();
            // The running quantity totals are reset, and flag is set to 2, which DGV_Prd_Leave
            // checks so that it records the picked product id once.
            qntyG = 0;
            totQntyG = 0;
            flag = 2;
            // SBatch receives the product id that was passed in, while DisplayDetails receives the
            // id in the picker's current row.
            SBatch(sysprd);
            DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
        }


        /// <summary>
        /// Handles Enter in the product picker. &amp;&amp; binds tighter than ||, so the pick goes
        /// ahead when the search box is empty, or when it holds text and the current row is
        /// selected. The pick fills the current purchase-grid row and then calls PurRtnRow.
        /// Otherwise the details panels give way to the tax grid panel and focus goes to the note
        /// box.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && (DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "" || txt_prdName.Text == ""))
                {
                    GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
                    PurRtnRow();

                }
                else
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    txtNote.Focus();
                }
            }
        }

        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (DGV_Prd.CurrentRow.Cells[0].Value != null && flag == 2)
            {
                // Only runs while flag is 2; dropping flag to 0 stops later leaves from
                // overwriting sysprd1. Convert.ToInt32 expects the first cell to hold a numeric
                // id.
                sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }
        }

        /// <summary>
        /// Enter in the batch grid closes the product picker when its current row is selected. It
        /// then puts the cursor on the last purchase row, in the first visible cell among bill
        /// number, type and quantity. Unlike GetDataFromStockInfo, the last choice here is
        /// quantity, not purchase rate.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DGV_Prd.CurrentRow.Selected)
                    {
                        DGV_Purchase.Enabled = true;

                        PanelPrd.Visible = false;
                        panelGrd.Enabled = true;
                        panelNote.Enabled = true;
                        panelBtn.Enabled = true;
                        if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColBillNo"].Visible)
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColBillNo"];
                            CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                        }
                        else if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                            CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                        }
                        else
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                        }
                        DGV_Purchase.Focus();
                    }



                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs two updates in one batch on the batch rows of bill sysnoGlobal for this branch and
        /// year. Non-empty batch numbers are copied into prdbarcd and then blanked; the copy has to
        /// come first, or there would be nothing left to copy. A batchno of "B12" ends as prdbarcd
        /// "B12" with batchno "".
        /// </summary>
        private void UpdUsrPrdCode()
        {
            SqlCommand cmd = new SqlCommand("update batchinfo set prdbarcd=batchno " +
                                                "where batchno <> '' and brnid=@brnid and acyear=@acyear and bsysno=@bsysno;" +
                                                "update batchinfo set batchno=''  where brnid=@brnid and acyear=@acyear and batchno <> '' and bsysno=@bsysno;", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.Parameters.AddWithValue("@bsysno", Convert.ToString(sysnoGlobal));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds one SQL batch over all grid rows and runs it only if at least one statement was
        /// added. Parameter names carry the grid index i so that each row's values stay distinct
        /// within the batch.
        /// </summary>
        private void TotalSave()
        {
            string CmdStr = "";
            int slno = 0;
            List<SqlParameter> prms = new List<SqlParameter>();
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                // A quantity cell that is null or exactly "0" counts as zero here. Text such as
                // "0.00" differs from "0" and takes the nonzero path.
                if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value.ToString() != "0")
                {
                    // Only saved lines, with a nonempty and nonzero ColumnId, are renumbered, and
                    // slno counts just those lines, so gaps close. Saved rows at grid positions 0
                    // and 2, with a zero row between them, get slno 1 and 2.
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "" && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "0")
                    {
                        slno = slno + 1;
                        if (CmdStr == "")
                        {
                            CmdStr = "update invtran set slno = @slno" + i + " where sysrec=@rec" + i + " and sysno =@sysno" + i + ";";
                        }
                        else
                        {
                            CmdStr = CmdStr + "update invtran set slno = @slno" + i + " where sysrec=@rec" + i + " and sysno =@sysno" + i + ";";
                        }
                        prms.Add(new SqlParameter("@slno" + i, slno.ToString()));
                        prms.Add(new SqlParameter("@rec" + i, Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value)));
                        prms.Add(new SqlParameter("@sysno" + i, Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value)));
                    }
                }
                else
                {
                    // Convert.ToDecimal turns a null cell into 0. For a line with zero quantity
                    // and zero free, the invtran row found by sysrec is set to qty 0 and free 0,
                    // then given sysno 0. A line with free goods but no quantity is left alone.
                    if (Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) == 0 && Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value) == 0)
                    {
                        if (CmdStr == "")
                        {
                            CmdStr = "update invtran set qty=0,free=0 where sysrec=@rec" + i + ";update invtran set sysno=0 where sysrec=@rec" + i + ";";
                        }
                        else
                        {
                            CmdStr = CmdStr + "update invtran set qty=0,free=0 where sysrec=@rec" + i + ";update invtran set sysno=0 where sysrec=@rec" + i + ";";
                        }
                        prms.Add(new SqlParameter("@rec" + i, Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value)));
                    }
                }
            }
            if (CmdStr != "")
            {
                SqlCommand cmd1 = new SqlCommand(CmdStr, GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddRange(prms.ToArray());
                // CommandTimeout is counted in seconds, so the batch may run for up to 6000 s.
                cmd1.CommandTimeout = 6000;
                cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Dispatches on flg: 1 saves a new return through SaveData, and 0 updates bill sysnoGlobal
        /// through SaveUpdateData. The backup text file named "PurRet" plus branch plus year plus
        /// ".txt" is then deleted and the form is cleared. File.Delete raises no error when the
        /// file does not exist.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (flg == 1)
            {
                SaveData();
            }

            if (flg == 0)
            {
                SaveUpdateData(sysnoGlobal.ToString());
            }
            FileInfo file = new FileInfo(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));

            Clear();
        }

        /// <summary>
        /// Refuses to save while any dtPurchase row has a non-empty Match value and shows a message
        /// instead. Otherwise it empties dtInvFill and saves through the same flg dispatch as
        /// BtnSaveNew_Click, without deleting the backup file or clearing the form.
        /// </summary>
        private void SaveNewPurchase()
        {
            bool canSave = true;

            DataRow[] dr = dtPurchase.Select("Match <> ''");
            // A single row with a Match value is enough to set canSave to false and block the
            // save.
            foreach (DataRow r in dr)
            {
                canSave = false;

            }
            if (canSave == false)
            {
                MessageBox.Show("Can Not Save Check The Data.");
            }
            else
            {
                dtInvFill.Rows.Clear();
                FlgDis = 0;
                if (flg == 1)
                {
                    SaveData();
                }

                if (flg == 0)
                {
                    SaveUpdateData(sysnoGlobal.ToString());
                }
                
            }
        }


    }
}
