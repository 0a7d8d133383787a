/*
 * Runs the keyboard flow of a purchase-return debit note, from header fields into the line grid,
 * and saves or renumbers its lines. Pressing Enter on the bill number checks invmaster for the
 * same number under the current Fn_sysid. It then moves through the two dates and opens the
 * purchase grid, whose last row is set up for product entry. Choosing a product in DGV_Prd fills
 * the current grid row from a stockinfo query, including rates, unit, tax and line type. That step
 * sets flag to 2 for DGV_Prd_Leave and moves the cursor, which the RIndex and CIndex fields track.
 * Saving dispatches on flg to SaveData or SaveUpdateData, and TotalSave and UpdUsrPrdCode rewrite
 * invtran and batchinfo rows for the current document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Text.RegularExpressions;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }

        /// <summary>
        /// Every key first goes through GlobalClass.LockCharacter. Only Enter runs the duplicate
        /// check, which queries invmaster for the trimmed bill number under this form's Fn_sysid.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)Keys.Enter)
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select invno from invmaster where invno=@invno and fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString().Trim());
                da.Fill(dt);
                // A match asks the user what to do. Yes keeps the number and moves on through
                // navi. No blanks the field and focuses the bill date directly, so the note can go
                // on with an empty bill number.
                if (dt.Rows.Count > 0)
                {
                    DialogResult msgg = MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msgg == DialogResult.Yes)
                    {
                        GlobalClass.navi(e, txtBillDt);
                    }
                    else
                    {
                        txtBillNo.Text = "";
                        txtBillDt.Focus();
                    }
                }
                else
                {
                    GlobalClass.navi(e, txtBillDt);
                }
            }
        }

        /// <summary>
        /// The bill date leads to the received date, whose Enter opens the line grid through
        /// AddNewPurRow.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtReceDt);
        }

        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                AddNewPurRow();
            }
        }
        /// <summary>
        /// Allows new rows and puts the cursor on the product-name cell of the last row, then tints
        /// that row and sizes PanelPrd to the grid height and 455 pixels wide. If the grid has no
        /// rows, only the two enabling flags change.
        /// </summary>
        private void AddNewPurRow()
        {
            DGV_Purchase.AllowUserToAddRows = true;
            DGV_Purchase.Enabled = true;
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();
                // The last index is the empty new-row slot while adding is allowed. For example,
                // three filled lines plus that slot give Count 4 and RIndex 3.
                RIndex = DGV_Purchase.Rows.Count - 1;
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                DGV_Purchase.Rows[RIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
                PanelPrd.Height = DGV_Purchase.Height;
                PanelPrd.Width = 455;
                // stypeG is set to 6 here, each time a row is readied for product entry.
                stypeG = 6;
                txt_prdName.Width = DGV_Prd.Width;
            }
        }

        /// <summary>
        /// Both combo boxes hand focus to the party name field.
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
        /// Renumbers every row from 1 on each row entry, so serial numbers close up after a
        /// deletion. For example, deleting the second of four lines leaves 1, 2, 3.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = i + 1;
            }
        }
        /// <summary>
        /// Fills row rowndx of DGV_Pur from one product's stock record. x is appended to most
        /// column names, and the callers shown pass "". ColMatch, ColMfg, ColVat and ColUnit never
        /// take the suffix. Every later step reads dtFilterPrd.Rows[0], so the query must return at
        /// least one row for this branch and product.
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            dtFilterPrd = new DataTable();
            // The innermost select takes the branch's stockinfo rows for the product. Inner joins
            // to stkgroup, to taxmast through the group's ptaxid, and to mfgmast drop the product
            // if any of these is missing. The left join to batchinfo for the account year can give
            // one row per batch, and the GROUP BY merges only rows that agree on every listed
            // column, cldfstk included. Rates are rounded to two places, and opstk and clstk are
            // constant '0'.
            SqlDataAdapter da = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,batchinfo.Cldfstk, unitid,'0' as opstk,'0' as clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,cldfstk", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprd));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.Fill(dtFilterPrd);
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGV_Pur.Rows[rowndx].IsNewRow) DGV_Pur.Rows.Insert(rowndx, 1);

            // A null ColMatch is turned into "" so the next test can read it as a string.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
            {
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            }

            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
            {
                // Only a fresh line, with an empty match flag and no quantity yet, gets zero
                // quantity and free plus the stock purchase rate, MRP and discount. A line that
                // already has a quantity keeps its own figures when the product is picked again.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = Convert.ToInt32(0).ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = Convert.ToInt32(0).ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = dtFilterPrd.Rows[0]["Pur Rate"].ToString();

                    DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = dtFilterPrd.Rows[0]["M R P"].ToString();
                    // "purdis" reaches the PurDis alias because DataTable column lookup falls back
                    // to a case-insensitive match.
                    DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = dtFilterPrd.Rows[0]["purdis"].ToString();
                }
            }
            // The fields from here down are overwritten on every call, so re-picking replaces the
            // product identity while the quantity-guarded figures above stay.
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = "0";
            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = dtFilterPrd.Rows[0]["sysprd"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = dtFilterPrd.Rows[0]["Product"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = dtFilterPrd.Rows[0]["Packing"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = dtFilterPrd.Rows[0]["PrdCode"].ToString();

            // A missing or zero unitid becomes unit "1". For example, unitid 0 gives "1" and
            // unitid 3 gives "3".
            if (dtFilterPrd.Rows[0]["unitid"] == null || dtFilterPrd.Rows[0]["unitid"] == DBNull.Value || Convert.ToDouble(dtFilterPrd.Rows[0]["unitid"].ToString()) == 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = dtFilterPrd.Rows[0]["unitid"].ToString();
            }

            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;
            // A DBNull rate converts to "", so each empty rate is stored as the number 0 and any
            // other value as its text.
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
            // With the box unchecked, the line gets the branch's first tax with rate 0 and taxtype
            // 1. If none exists, it gets taxid "0" and a blank description, written straight into
            // DGV_Purchase without the suffix. With the box checked, it takes the product group's
            // purchase tax.
            if (chkWithOutTax.Checked == false)
            {
                string x3;
                DataTable dt = new DataTable();
                SqlDataAdapter da1 = new SqlDataAdapter("select taxdesc,taxid from taxmast where taxrate=0 and taxtype=1 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da1.Fill(dt);
                x3 = "0";
                if (dt.Rows.Count > 0)
                {
                    x3 = dt.Rows[0]["taxid"].ToString();
                }
                DGV_Purchase.Rows[rowndx].Cells["ColumnTaxid"].Value = x3;
                DGV_Purchase.Rows[rowndx].Cells["ColumnTaxType"].Value = dt.Rows.Count > 0 ? dt.Rows[0]["taxdesc"].ToString().Trim() : "";
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = dtFilterPrd.Rows[0]["ptaxid"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = dtFilterPrd.Rows[0]["taxdesc"].ToString().Trim();
            }

            DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = dtFilterPrd.Rows[0]["psysid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = dtFilterPrd.Rows[0]["Sale Discount"].ToString();
            // The global line-type text decides ColSType and the row colour: "Purchase Return"
            // gives 4 with a salmon tint, and "Defactive" gives 12 with pink. Any other text
            // leaves both as they were.
            if (GlobalStypeString == "Purchase Return")
            {
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = 4.ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
            }
            else if (GlobalStypeString == "Defactive")
            {
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = 12.ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.Pink;
            }
            DataRow[] foundRows;
            // The tax id chosen above is looked up in the cached TaxDt to copy its rate and the
            // qty, rate and after-discount flags. If the id is absent, for example "0" with no
            // such entry, these cells keep earlier values.
            foundRows = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
            if (foundRows.Length > 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = foundRows[0]["taxdesc"].ToString().Trim();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = foundRows[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = foundRows[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = foundRows[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = foundRows[0]["txaftdisc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = foundRows[0]["txaftdisc"].ToString();
                // foundRows now holds ledger rows. The tax's txsysid picks its ledger in FnameAll,
                // and only a ledger named exactly "SALES TAX/VAT" after trimming marks the line as
                // sales tax.
                foundRows = GlobalDataTable.FnameAll.Select("fn_sysid = '" + foundRows[0]["txsysid"].ToString() + "'");
                if (foundRows.Length > 0 && foundRows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                {

                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();

                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
                }

            }
            // The product picker closes and the panels locked during picking are enabled again.
            DGV_Pur.Enabled = true;
            PanelPrd.Visible = false;
            DGV_Prd.Visible = false;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            // The cursor goes to the first visible cell of bill number, then type, then purchase
            // rate. CIndex is kept equal to that column so other handlers reading it agree with
            // the real cursor.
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
            // Running quantities are reset. flag 2 tells DGV_Prd_Leave to capture the picked
            // product once. DisplayDetails reads DGV_Prd's current row, not the sysprd argument,
            // so the picker must still have a current row.
            qntyG = 0;
            totQntyG = 0;
            flag = 2;
            SBatch(sysprd);
            DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
        }
        /// <summary>
        /// Enter accepts a product only when the picker has rows and the current row has a sysprd.
        /// If the search box has text, that row must also be selected. The pick fills
        /// DGV_Purchase's current row, and PurRtnRow runs afterwards.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && ((DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "") || txt_prdName.Text == ""))
                {
                    GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
                    PurRtnRow();
                }

            }
        }

        /// <summary>
        /// Fires only after a pick has set flag to 2. It stores the first cell of the picked row as
        /// an integer in sysprd1 and resets flag, so later leaves change nothing.
        /// </summary>
        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (DGV_Prd.CurrentRow != null && DGV_Prd.CurrentRow.Cells[0].Value != null && flag == 2)
            {
                sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }
        }

        /// <summary>
        /// Enter here, while the picker's current row is selected, closes the picker and returns to
        /// the last purchase row. The target is bill number, then type, then quantity, with CIndex
        /// kept in step. Any exception, for example from a null DGV_Prd.CurrentRow, is discarded
        /// without a message.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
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
                catch { }
            }
        }

        /// <summary>
        /// Both statements run in one batch for the branch, account year and document sysnoGlobal.
        /// The first copies each non-empty batchno into prdbarcd, and only then does the second
        /// blank batchno; in reverse order the copy would take blanks. ExecuteNonQuery needs the
        /// shared connection to be open already.
        /// </summary>
        private void UpdUsrPrdCode()
        {
            SqlCommand cmdinvtran = new SqlCommand("update batchinfo set prdbarcd=batchno where batchno <> '' and brnid=@brnid and acyear=@acyear and bsysno=@bsysno;" +
             "update batchinfo set batchno=''  where brnid=@brnid and acyear=@acyear and batchno <> '' and bsysno=@bsysno;", GlobalClassSqlSev.Sqlcon);
            cmdinvtran.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmdinvtran.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmdinvtran.Parameters.AddWithValue("@bsysno", Convert.ToString(sysnoGlobal));
            cmdinvtran.ExecuteNonQuery();
        }
        /// <summary>
        /// Builds one batch of invtran updates from the grid. Only lines with a nonzero quantity
        /// text and a stored ColumnId are numbered, in grid order, so new unsaved lines use no
        /// number. For example, saved rows 0, 1 and 2 with row 1 at quantity "0" get slno 1 and 2.
        /// </summary>
        private void TotalSave()
        {
            string query = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            int Slno = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                
                // The test compares text, so a quantity of "0.00" counts as nonzero here and stays
                // in the numbering.
                if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value.ToString() != "0")
                {
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "" && DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "0")
                    {
                        Slno = Slno + 1;
                        if (query == "")
                        {
                            // Parameter names carry the row index i, so each statement in the
                            // shared batch has its own @slno, @sysrec and @sysno.
                            query = "update invtran set slno = @slno" + i + " where sysrec=@sysrec" + i + " and sysno =@sysno" + i + ";";
                        }
                        else
                        {
                            query = query + "update invtran set slno = @slno" + i + " where sysrec=@sysrec" + i + " and sysno =@sysno" + i + ";";
                        }
                        parameters.Add(new SqlParameter("@slno" + i, Slno.ToString()));
                        parameters.Add(new SqlParameter("@sysrec" + i, Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value)));
                        parameters.Add(new SqlParameter("@sysno" + i, Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value)));
                    }
                }
                else if (Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) == 0 && Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value) == 0)
                {
                    if (query == "")
                    {
                        // A removed line is kept in invtran with zero quantity and free, and its
                        // sysno is set to 0, which detaches it from the document.
                        query = "update invtran set qty=0,free=0 where sysrec=@sysrec" + i + ";" +
                    "update invtran set sysno=0 where sysrec=@sysrec" + i + ";";
                    }
                    else
                    {
                        query = query + "update invtran set qty=0,free=0 where sysrec=@sysrec" + i + ";" +
                       "update invtran set sysno=0 where sysrec=@sysrec" + i + ";";
                    }
                    parameters.Add(new SqlParameter("@sysrec" + i, Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value)));
                }
            }
            // Nothing is sent when no line qualified. Otherwise the whole batch runs in one call
            // with a timeout of 6000 seconds.
            if (query != "")
            {
                SqlCommand cmdinvtran = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
                cmdinvtran.Parameters.AddRange(parameters.ToArray());
                cmdinvtran.CommandTimeout = 6000;
                cmdinvtran.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// FlgDis is reset before either save path. The two tests of flg are separate ifs, so the
        /// second one sees whatever value SaveData leaves in flg.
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
            // Removes this branch and year's purchase-return backup file, whose name joins
            // "PurRet", the branch id, the account year and ".txt". For example, branch 3 and year
            // 15 give "PurRet315.txt". File.Delete does nothing when the file is absent.
            File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            Clear();
        }
        /// <summary>
        /// Refuses to save when any dtPurchase row has a non-empty Match, showing a message; one
        /// such row is enough. Otherwise it empties dtInvFill and saves the same way as the button,
        /// but it keeps the backup file and the form contents.
        /// </summary>
        private void SaveNewPurchase()
        {
            bool isCorrectSave1 = true;
            DataRow[] result1 = dtPurchase.Select("Match <> ''");
            foreach (DataRow row in result1)
            {
                isCorrectSave1 = false;
            }
            if (isCorrectSave1 == false)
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
