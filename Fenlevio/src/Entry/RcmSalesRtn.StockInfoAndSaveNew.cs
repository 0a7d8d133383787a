/*
 * Fills a sales-return line from a product's stock record and saves the return. Choosing a product
 * in the picker grid DGV_Prd with Enter calls GetDataFromStockInfo, which queries the product's
 * stock, group, tax and maker data and fills the current DGV_Purchase row. The filled row is then
 * focused on its next editable cell, and flag is set to 2 so that leaving the picker records the
 * chosen product once. Saving goes through SaveUpdateData for an existing voucher (flg 0) or
 * SaveData (flg 1). TotalSave then renumbers the saved invtran lines and zeroes the lines whose
 * quantity and free are both zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Fenlevio;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Renumbers the serial column on every row enter, so rows added or removed elsewhere show
        /// 1, 2, 3… in grid order. Row index 0 gets 1, and the new-row slot is counted too.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = i + 1;

            }

        }
        /// <summary>
        /// x is appended to every column name of the target row, so the same code can fill a grid
        /// whose columns carry a suffix; the picker calls it with "". sysprd selects the product
        /// and rowndx the grid row to fill. Every later read of dtFilterPrd.Rows[0] needs the query
        /// to return at least one row.
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            dtFilterPrd = new DataTable();
            // The inner select keeps at most GlobalClass.RowFilterRange stock rows for the current
            // branch and product. These rows are joined to stkgroup, taxmast and mfgmast by plain
            // joins, so a product without a matching maker, group or group tax returns no row. The
            // left join to batchinfo for the current accounting year adds Cldfstk, and the group
            // by folds the many batch rows back to one row per distinct stock row.
            SqlDataAdapter daPrdName = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,batchinfo.Cldfstk, unitid,'0' as opstk,'0' as clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,"
                                                       + " Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid " +
                                                            " from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,cldfstk", GlobalClassSqlSev.Sqlcon);
            // A null product id is sent as an empty string rather than as a missing parameter.
            daPrdName.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");

            daPrdName.Fill(dtFilterPrd);
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own; as the line filled into the
            // new row on Windows, it stays the last row (its edits and Enter on its total offer the new row again).
            if (DGV_Pur.Rows[rowndx].IsNewRow) { DGV_Pur.Rows.Insert(rowndx, 1); DGV_Pur.AllowUserToAddRows = false; }

            // ColMatch is made non-null first so that the ToString test below cannot meet a null
            // value.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
            {
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            }
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
            {
                // Quantity, free, rate, MRP and discount are seeded only when the line has no
                // quantity yet. Re-choosing a product on a line that already holds a quantity
                // keeps what the user typed in those cells.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                {

                    DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = (0).ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = (0).ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = dtFilterPrd.Rows[0]["Pur Rate"].ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = dtFilterPrd.Rows[0]["M R P"].ToString();
                    // The query aliases this column as PurDis; DataTable column lookup falls back
                    // to a case-insensitive match, so "purdis" finds it.
                    DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = dtFilterPrd.Rows[0]["purdis"].ToString();


                }

            }
            // Match, maker and VAT text are cleared on every fill. SaveNewPurchase refuses to save
            // while any line's Match is non-empty.
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = (0).ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = dtFilterPrd.Rows[0]["sysprd"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = dtFilterPrd.Rows[0]["Product"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = dtFilterPrd.Rows[0]["Packing"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = dtFilterPrd.Rows[0]["PrdCode"].ToString();
            if (dtFilterPrd.Rows[0]["unitid"] == null || dtFilterPrd.Rows[0]["unitid"] is DBNull || Convert.ToDouble(dtFilterPrd.Rows[0]["unitid"].ToString()) == 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = (1).ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = dtFilterPrd.Rows[0]["unitid"].ToString();
            }
            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;
            // DBNull turns into "" through ToString, so a rate with no value in the database is
            // stored as 0. For example, a NULL retrate gives ColumnReRate 0, while 12.5 is copied
            // as "12.5".
            if (dtFilterPrd.Rows[0]["Sale Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = dtFilterPrd.Rows[0]["Sale Rate"].ToString();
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
            // With the box unchecked, the line takes the branch's zero-rate tax of type 1. With it
            // checked, the line takes the purchase tax of the product's stock group.
            if (chkWithOutTax.Checked == false)
            {
                string zaro = "0";
                DataTable dtZaro = new DataTable();
                SqlDataAdapter dzaro = new SqlDataAdapter("select taxdesc,taxid from taxmast where taxrate=0 and taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                dzaro.Fill(dtZaro);
                if (dtZaro.Rows.Count > 0)
                {
                    zaro = dtZaro.Rows[0]["taxid"].ToString();
                }

                // The zero-rate tax's description and id go into the unsuffixed tax columns of
                // DGV_Purchase.
                DGV_Purchase.Rows[rowndx].Cells["ColumnTaxType"].Value = dtZaro.Rows[0]["taxdesc"].ToString();
                DGV_Purchase.Rows[rowndx].Cells["ColumnTaxid"].Value = dtZaro.Rows[0]["taxid"].ToString();
            }

            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = dtFilterPrd.Rows[0]["ptaxid"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = dtFilterPrd.Rows[0]["taxdesc"].ToString();
            }

            DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = dtFilterPrd.Rows[0]["psysid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = dtFilterPrd.Rows[0]["Sale Discount"].ToString();
            // The return type picked for the voucher sets the line's sale-type code and row
            // colour: 8 and violet for saleable returns, 11 and pink for defective ones. Any other
            // string leaves the code and colour as they were.
            if (GlobalStypeString == "Saleable Returns")
            {
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = (8).ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
            }
            else if (GlobalStypeString == "Defective Returns")
            {
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = (11).ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.Pink;
            }
            // Whatever tax id now sits on the row is looked up in the cached tax table. That
            // lookup fills the tax rate and the flags for tax on quantity, tax on rate and tax
            // after discount.
            DataRow[] drTxFo = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
            if (drTxFo.Length > 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = drTxFo[0]["taxdesc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = drTxFo[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = drTxFo[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = drTxFo[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = drTxFo[0]["txaftdisc"].ToString();

                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = drTxFo[0]["txaftdisc"].ToString();
                // drTxFo is reused: the tax row's txsysid is followed to its ledger name in
                // FnameAll. ColIsSaleTax is 1 only when that name, trimmed, is exactly "SALES
                // TAX/VAT"; otherwise it is 0.
                drTxFo = GlobalDataTable.FnameAll.Select("fn_sysid = '" + drTxFo[0]["txsysid"].ToString() + "'");
                if (drTxFo.Length > 0 && drTxFo[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = (1).ToString();
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = (0).ToString();
                }
            }
            // Hides the product picker and gives input back to the grid and the panels around it.
            DGV_Pur.Enabled = true;
            PanelPrd.Visible = false;
            DGV_Prd.Visible = false;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            // Focus moves to the first visible of bill number, type, then purchase rate. CIndex
            // keeps that column's index for the grid's own key handling.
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

            // The rate-on and rate fields for sale, stock, transfer, rate 1 and rate 2 are copied
            // as text from the stock row.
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
            // The quantity totals are reset for the new product. flag 2 tells DGV_Prd_Leave to
            // capture the picked product id once.
            qntyG = 0;
            totQntyG = 0;
            flag = 2;
            SBatch(sysprd);
            // The details are read from the picker grid's current row, not from the sysprd
            // argument, so the picker must still have a current row here.
            DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());

        }
        /// <summary>
        /// Enter (character 13) in the picker accepts the current product when the grid has rows
        /// and the row carries a sysprd. It also needs either an empty search text or a selected
        /// row.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && ((DGV_Prd.CurrentRow.Selected == true && txt_prdName.Text != "") || txt_prdName.Text == ""))
                {
                    // The product goes into DGV_Purchase's current row with no column suffix, and
                    // PurRtnRow runs after the row is filled.
                    GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
                    PurRtnRow();
                }
                else
                {
                    // Without an acceptable product, Enter leaves the picker: the tax grid panel
                    // is shown, the details panel and grid are hidden, and focus goes to the note.
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    txtNote.Focus();
                }
            }
        }
        /// <summary>
        /// Captures the picked product id into sysprd1 only right after a fill (flag 2). It then
        /// resets flag to 0, so later leaves keep that id until the next fill.
        /// </summary>
        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (DGV_Prd.CurrentRow.Cells[0].Value != null)
            {
                if (flag == 2)
                {
                    // The first cell must hold an integer-convertible id, or Convert.ToInt32
                    // throws.
                    sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                    flag = 0;
                }
            }
        }

        /// <summary>
        /// Enter in the batch grid returns to the return grid when the picker row is selected.
        /// Unlike a product fill, focus goes to the grid's last row and falls back to quantity
        /// rather than purchase rate.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Errors raised while moving focus are caught and ignored, leaving the form in
                // whatever state it had reached.
                try
                {
                    if (DGV_Prd.CurrentRow.Selected == true)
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

                catch { }

            }
        }

        private void UpdUsrPrdCode()
        {
            // Two statements run in order on the current voucher's batch rows for this branch and
            // year. First, every non-empty batch number is copied into prdbarcd; then those batch
            // numbers are blanked. Reversing the order would copy blanks.
            SqlCommand cm0 = new SqlCommand("update batchinfo set prdbarcd=batchno where batchno <> '' and brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and bsysno='" + sysnoGlobal + "';update batchinfo set batchno=''  where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and batchno <> '' and bsysno='" + sysnoGlobal + "';", GlobalClassSqlSev.Sqlcon);
            cm0.ExecuteNonQuery();
        }
        private void TotalSave()
        {
            string ssql31 = "";
            int srlrec1 = 0;
            SqlCommand cmp = new SqlCommand();

            for (int m = 0; m < DGV_Purchase.Rows.Count; m++)
            {

                // A line with a quantity other than "0" and a saved record id (ColumnId not empty
                // or 0) gets the next serial number and its tax id. Lines without an id add no
                // statement and use up no serial number.
                if (DGV_Purchase.Rows[m].Cells["ColumnQnty"].Value != null && DGV_Purchase.Rows[m].Cells["ColumnQnty"].Value.ToString() != "0")
                {
                    if ((DGV_Purchase.Rows[m].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[m].Cells["ColumnId"].Value.ToString() != "" && DGV_Purchase.Rows[m].Cells["ColumnId"].Value.ToString() != "0"))
                    {
                        int taxid = 0;
                        if (DGV_Purchase.Rows[m].Cells["ColumnTaxid"].Value != null)
                        {
                            // A null tax cell leaves taxid 0. A non-numeric one makes
                            // Convert.ToInt32 throw.
                            taxid = Convert.ToInt32(DGV_Purchase.Rows[m].Cells["ColumnTaxid"].Value.ToString());
                        }

                        // Serial numbers follow grid order over qualifying lines only. For
                        // example, rows (qty 2, id 7), (qty 0, free 0, id 9) and (qty 3, id 11)
                        // give slno 1 to record 7 and slno 2 to record 11, while record 9 is
                        // zeroed below.
                        srlrec1 = srlrec1 + 1;
                        if (ssql31 == "")
                        {
                            ssql31 = "" + "update invtran set slno = '" + srlrec1 + "',taxid='" + taxid + "' where sysrec=@rec" + m + " and sysno =@sno" + m + ";";
                        }
                        else
                        {
                            ssql31 = "" + ssql31 + "update invtran set slno = '" + srlrec1 + "',taxid='" + taxid + "' where sysrec=@rec" + m + " and sysno =@sno" + m + ";";
                        }
                        cmp.Parameters.AddWithValue("@rec" + m, Convert.ToString(DGV_Purchase.Rows[m].Cells["ColumnId"].Value));
                        cmp.Parameters.AddWithValue("@sno" + m, Convert.ToString(DGV_Purchase.Rows[m].Cells["ColumnSysno"].Value));
                    }
                }
                else if (Convert.ToDecimal(DGV_Purchase.Rows[m].Cells["ColumnQnty"].Value) == 0 && Convert.ToDecimal(DGV_Purchase.Rows[m].Cells["ColumnFree"].Value) == 0)
                {
                    if (ssql31 == "")
                    {
                        ssql31 = "update invtran set qty=0,free=0 where sysrec=@rec" + m + ";update invtran set sysno=0 where sysrec=@rec" + m + ";";
                    }
                    else
                    {
                        ssql31 = "" + ssql31 + "update invtran set qty=0,free=0 where sysrec=@rec" + m + ";update invtran set sysno=0 where sysrec=@rec" + m + ";";
                    }
                    cmp.Parameters.AddWithValue("@rec" + m, Convert.ToString(DGV_Purchase.Rows[m].Cells["ColumnId"].Value));
                }

            }

            if (ssql31 != "")
            {
                cmp.CommandText = ssql31;
                cmp.Connection = GlobalClassSqlSev.Sqlcon;
                // The timeout is in seconds, so the batch may run for up to 6000 seconds.
                cmp.CommandTimeout = 6000;
                cmp.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Saves the voucher, either as new (flg 1) or as an update of sysnoGlobal (flg 0). It then
        /// deletes this branch and year's "PurRet" backup text file and clears the form for the
        /// next entry.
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
            // File.Delete raises no error when the file does not exist, so a save without a backup
            // file still reaches Clear.
            File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            Clear();
        }

        /// <summary>
        /// Refuses to save while any line of dtPurchase has a non-empty Match. Otherwise it empties
        /// dtInvFill and saves the voucher, without the backup-file deletion and clearing done by
        /// BtnSaveNew_Click.
        /// </summary>
        private void SaveNewPurchase()
        {
            Boolean ret = true;

            DataRow[] dr5 = dtPurchase.Select("Match <> ''");

            foreach (DataRow dr0 in dr5)
            {
                ret = false;
            }
            if (ret == false)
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
        /// <summary>
        /// Rewrites the invmaster header of sysnoGlobal from the form, then calls TotalSave to
        /// renumber or zero its lines.
        /// </summary>
        private void SaveUpdateData(string locide)
        {
            string inv = txtSys.Text.Trim();
            // The bill date goes to invdt and chdt, the current time to rcvdt, and Dt_InputC to
            // usrdt, all as year-month-day text.
            string ledger = GlobalClass.YYYY_MM_DD(txtBillDt);
            string vatledger = GlobalClass.YYYY_MM_DD(System.DateTime.Now);
            string stockste = GlobalClass.YYYY_MM_DD(Dt_InputC);

            // Combo indexes are stored from 1, so the first sale type and credit choice are saved
            // as 1.
            int cmbst = cmbSaletype.SelectedIndex + 1;
            int cmbc = cmbcrd.SelectedIndex + 1;

            string partyname = txtPartyName.Text.ToString().Trim();
            decimal invamt1 = Convert.ToDecimal(txttot.Value);
            int vatcomp = GlobalClass.GlobalBrID;
            int acyear = GlobalClass.GlobalAcYear;
            double discper = txtDiscp.Value;
            string crnote = txtNote.Text.Trim();
            int sisr = Fn_sysid;
            string mobileno = mobile;

            string[] split90 = null;
            // The address box holds "line1/line2". For example, "12 Main St/Near Park" gives addr1
            // "12 Main St" and addr2 "Near Park", and a text without '/' leaves addr2 empty.
            split90 = txtAddress.Text.Split('/');
            string addrfir = "";
            if (split90.Length > 0)
            {
                addrfir = split90[0].Trim();
            }
            string addrsec = "";
            if (split90.Length > 1)
            {
                addrsec = split90[1].Trim();
            }

            string[] split29 = null;
            split29 = txtTownCity.Text.Split('/');
            // Split always returns at least one element, so the first segment exists even for
            // empty text.
            string town1 = split29[0].Trim();

            string[] split99 = null;
            // The tin/pan/licence box is split on '/'. For example, "AB12/XY9/L77" saves "AB12" as
            // tin and "L77" as licno; the middle segment is not stored.
            split99 = txtTinPanLi.Text.Split('/');
            string no111 = "";
            string pandc = split99[0];
            if (split99.Length > 2)
            {
                no111 = split99[2];
            }

            int Ic = GCrNoteId;
            int Id = GDrNoteId;
            int allowtax = 0;

            // allowtax stores the without-tax checkbox as 1 when checked and 0 otherwise.
            if (chkWithOutTax.Checked)
            {
                allowtax = 1;
            }
            else
            {
                allowtax = 0;
            }
            // Free-text fields go in as parameters, while ids, amounts and dates are written into
            // the statement text.
            string combine = "update invmaster set vctype='" + VcType + "',sys=@inv, invno=@inv,invform='" + cmbst + "',cacr='" + cmbc + "',fn_sysid='" + sisr + "',name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt='" + invamt1 + "',crid='" + Ic + "',crnote=@crnote,cramt='" + txtCrAmt.Value + "',drid='" + Id + "',dramt='" + txtDrAmt.Value + "',acyear='" + acyear + "',discper='" + discper + "',invdt='" + ledger + "',usrdt='" + stockste + "',chdt='" + ledger + "',rcvdt='" + vatledger + "',allowtax='" + allowtax + "' where sysno='" + sysnoGlobal + "'";

            SqlDataAdapter da10 = new SqlDataAdapter(combine, GlobalClassSqlSev.Sqlcon);
            da10.SelectCommand.Parameters.AddWithValue("@inv", inv);
            da10.SelectCommand.Parameters.AddWithValue("@name", partyname);
            da10.SelectCommand.Parameters.AddWithValue("@addr1", addrfir);
            da10.SelectCommand.Parameters.AddWithValue("@addr2", addrsec);
            da10.SelectCommand.Parameters.AddWithValue("@town", town1);
            da10.SelectCommand.Parameters.AddWithValue("@mobile", mobileno ?? "");
            da10.SelectCommand.Parameters.AddWithValue("@tin", pandc);
            da10.SelectCommand.Parameters.AddWithValue("@licno", no111);
            da10.SelectCommand.Parameters.AddWithValue("@crnote", crnote);


            DataTable dt4_t0 = new DataTable();
            // Fill runs the update through the adapter's select command. The statement returns no
            // rows, so dt4_t0 stays empty.
            da10.Fill(dt4_t0);
            // New-row entry is switched off before the lines are renumbered.
            DGV_Purchase.AllowUserToAddRows = false;

            TotalSave();

        }
    }
}
