/*
 * Fills one purchase-grid line from the stock tables once a product is picked, returns the Enter
 * key from the product and batch pickers to the purchase grid, and saves or renumbers the challan
 * lines. Enter on DGV_Prd calls GetDataFromStockInfo for the purchase grid's current row. That
 * method reads the product's stock, group, tax and manufacturer data, writes rates, tax settings
 * and a sales-tax flag into the row, hides the picker and moves focus to the next cell to edit.
 * Save & New checks the party name, then SaveNewPurchase runs addInvTax and SaveData when flg is
 * 1, or SaveUpdateData when flg is 0, before the form is cleared. Form fields such as flag,
 * CIndex, qntyG and sysnoGlobal carry state between these handlers.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.Windows.Forms;

#endregion END OF USING DIRECTIVES

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {

        #region INTIALIZATION

        /// <summary>
        /// Loads the product sysprd for the current branch and writes it into row rowndx of
        /// DGV_Pur. x is appended to every line-column name, so one method can fill differently
        /// suffixed column sets; the Enter handler below passes "" and so fills the base columns.
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            SqlDataAdapter SqlDa;
            // The inner select takes at most GlobalClass.RowFilterRange stockinfo rows for the
            // branch and product. The comma joins to mfgmast, stkgroup and taxmast are inner
            // joins, so a product missing any of those links returns no row. The batchinfo left
            // join adds no selected columns, and the GROUP BY over every output column folds its
            // per-batch rows back to one row.
            SqlDa = new SqlDataAdapter("select   vStDtl.HSNCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',"
                                            + "round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as "
                                            + "'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,"
                                            + "Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
                                            + "unitid,vStDtl.opstk,vStDtl.clstk from "
                                           + "(select stk.*, ptaxid, taxdesc, psysid, mfgname from"
                                           + " (select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,"
                                           + "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,"
                                           + "stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, "
                                           + " stkgrpid,mfgid,HSNCode "
                                           + " from stockinfo where brnid = @brnid and sysprd=@sysprd) stk,"
                                           + "stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                           + "and taxmast.taxid= stkgroup.ptaxid) vstdtl "
                                           + "left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack,"
                                           + "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,"
                                           + "StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
                                           + "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HSNCode", GlobalClassSqlSev.Sqlcon);
            // All three parameters are sent as strings; a null sysprd is sent as an empty string
            // rather than as a null value.
            SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            SqlDa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            SqlDa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));

            dtFilterPrd = new DataTable();
            SqlDa.Fill(dtFilterPrd);
            DataRow[] foundRows = null;
            // This filter repeats the sysprd condition of the query, so foundRows holds the same
            // rows as dtFilterPrd, and only the first one is used from here on.
            foundRows = dtFilterPrd.Select("sysprd ='" + sysprd + "'");
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGV_Pur.Rows[rowndx].IsNewRow) DGV_Pur.Rows.Insert(rowndx, 1);

            DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value = foundRows[0]["HSNCode"].ToString();

            // A null ColMatch is set to "" so the next test can call ToString on it. This makes
            // the following null check true on every call.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
            {
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            }

            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
            {
                // Quantity, free count, purchase rate, MRP and discount get defaults only when the
                // line has no quantity yet. Picking a product again on a line that already holds a
                // quantity keeps the figures the user typed.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = foundRows[0]["Pur Rate"].ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = foundRows[0]["M R P"].ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = foundRows[0]["purdis"].ToString();
                }
            }
            // ColMatch, ColMfg and ColVat are blanked only after the test above, so the next pick
            // on this row again sees an empty ColMatch.
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["Columnstkgrpid" + x].Value = foundRows[0]["stkgrpid"].ToString();

            // The special-discount amount is reset to 0 on every pick, even when the quantity and
            // rates above were kept.
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = foundRows[0]["sysprd"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = foundRows[0]["Product"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = foundRows[0]["Packing"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = foundRows[0]["PrdCode"].ToString();

            // A unit id of 0 falls back to unit 1. For example, unitid 0 gives "1" and unitid 3
            // gives "3".
            if (foundRows[0]["unitid"]== null || Convert.ToDouble(foundRows[0]["unitid"].ToString()) == 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = foundRows[0]["unitid"].ToString();
            }
            
            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;

            // An empty rate, which is how a database null prints, is stored as the number 0;
            // otherwise the rate's text is stored. The same rule is used for the stock, transfer,
            // Rate1 and Rate2 columns below.
            if (foundRows[0]["Sale Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = foundRows[0]["Sale Rate"].ToString();
            }

            if (foundRows[0]["Stock Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = foundRows[0]["Stock Rate"].ToString();
            }

            if (foundRows[0]["Transfer Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = foundRows[0]["Transfer Rate"].ToString();
            }

            if (foundRows[0]["Rate1"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = foundRows[0]["Rate1"].ToString();
            }

            if (foundRows[0]["Rate2"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = foundRows[0]["Rate2"].ToString();
            }

            DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = foundRows[0]["ptaxid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = foundRows[0]["taxdesc"].ToString().Trim();
            DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = foundRows[0]["psysid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = foundRows[0]["Sale Discount"].ToString();

            DataRow[] rowTaxfnd = null;

            // Looks up the product's tax id in the cached TaxDt table. When the id is found, that
            // row's description replaces the one from the query, and its rate and its on-quantity,
            // on-rate and after-discount settings are copied into the line.
            rowTaxfnd = GlobalDataTable.TaxDt.Select(new StringBuilder().Append("taxid = '").Append(DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value).Append("'").ToString());

            DataTable dtCheckVAT = new DataTable();
            if (rowTaxfnd.Length > 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = rowTaxfnd[0]["taxdesc"].ToString().Trim();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = rowTaxfnd[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = rowTaxfnd[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = rowTaxfnd[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = rowTaxfnd[0]["txaftdisc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = rowTaxfnd[0]["txaftdisc"].ToString();
                
                // Finds the ledger named by the tax row's txsysid for the current year and branch
                // through fmaster, fmtran and groupinfo, leaving out CASHINHAND. When no tax row
                // is found, this query is not run and dtCheckVAT stays empty.
                SqlDa = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid "
                                            + " from fmaster,fmtran,groupinfo"
                                            + " where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid "
                                            + " and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear"
                                            + " and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') "
                                            + " and fmaster.fn_sysid = @fnsysid",
                                            GlobalClassSqlSev.Sqlcon);
                SqlDa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                SqlDa.SelectCommand.Parameters.AddWithValue("@fnsysid", rowTaxfnd[0]["txsysid"].ToString());
                SqlDa.Fill(dtCheckVAT);
            }

            // ColIsSaleTax is "1" only when the first ledger found is named "SALES TAX/VAT". A
            // missing tax row, a missing ledger or any other ledger name gives "0".
            if (dtCheckVAT.Rows.Count > 0)
            {

                if (dtCheckVAT.Rows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
                }
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
            }

            // Hides the product picker and re-enables the grid and the surrounding panels so the
            // user can continue on the filled line.
            DGV_Pur.Enabled = true;
            PanelPrd.Visible = false;
            DGV_Prd.Visible = false;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            // Focus goes to the type column when it is shown, otherwise to the purchase rate.
            // CIndex keeps the index of the chosen column for the form's other handlers.
            if (DGV_Pur.Rows[rowndx].Cells["ColumnType" + x].Visible == true)
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType" + x];
                CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
            }
            else
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x];
                CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
            }
            // Copies the product's rate-on settings and rate values into the line after the focus
            // has been moved.
            DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = foundRows[0]["SlRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = foundRows[0]["StkRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = foundRows[0]["TrnRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = foundRows[0]["Rt1RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = foundRows[0]["Rt2RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = foundRows[0]["SlRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = foundRows[0]["StkRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = foundRows[0]["TrnRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = foundRows[0]["Rt1Rt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = foundRows[0]["Rt2Rt"].ToString();

            DGV_Pur.Focus();
            // Resets the quantity running totals. Setting flag to 2 lets DGV_Prd_Leave record the
            // picked product when focus leaves the picker.
            qntyG = 0;
            totQntyG = 0;
            flag = 2;
            // The batch list is opened only when batch display for purchases is switched on.
            if (GlobalClass.ShowBatchesPurchase)
            {
                SBatch(sysprd);
            }

            // The details panel is driven by the picker's current row, not by the sysprd argument.
            // DispSubTotalValue then recomputes the totals with the new line included.
            DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
            DispSubTotalValue();

        }

        #endregion END OF FUNCTIONS

        #region EVENTS CONTROLS

        /// <summary>
        /// Enter in the product picker either fills the purchase line or, when no product can be
        /// taken, opens the tax panel and moves focus to the discount box.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {

                // Because && binds tighter than ||, a product is taken when the search box is
                // empty, or when it holds text and the current picker row is selected. In both
                // cases the picker must have rows and the current row must carry a sysprd.
                if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null
                    && (DGV_Prd.CurrentRow.Selected && txt_prdName.Text !="" || txt_prdName.Text == ""))
                {
                    // The product goes into the purchase grid's current row, using the base column
                    // names.
                    GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
                    // PurStypeRow runs only after the line has been filled.
                    PurStypeRow();

                }
                else
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    txtDiscp.Focus();
                }
            }
        }

        /// <summary>
        /// Records the picked product's id only on the first leave after a fill. flag is 2 just
        /// after GetDataFromStockInfo and is reset to 0 here, so later leaves change nothing.
        /// </summary>
        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (flag == 2)
            {
                // Reads the first cell of the picker's current row as an integer product id.
                sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }
        }

        /// <summary>
        /// Enter in the batch grid closes the picker and returns focus to the last purchase row, on
        /// the type column when it is shown or else on the quantity column.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Any exception in these steps is caught and ignored, and the panels are left in
                // whatever state they had reached.
                try
                {
                    if (DGV_Prd.CurrentRow.Selected)
                    {
                        DGV_Purchase.Enabled = true;
                        PanelPrd.Visible = false;
                        panelGrd.Enabled = true;
                        panelNote.Enabled = true;
                        panelBtn.Enabled = true;
                        if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible == true)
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
        /// For this branch, year and sysnoGlobal, moves every non-empty batchno into prdbarcd and
        /// then blanks batchno. Both statements run in one command, in this order, because blanking
        /// first would leave nothing to copy. ExecuteNonQuery needs Sqlcon to be open already.
        /// </summary>
        private void UpdUsrPrdCode()
        {
            SqlCommand CkSCmd = new SqlCommand("update batchinfo set prdbarcd=batchno " +
                              "where batchno <> '' and brnid=@brnid "
                            + "and acyear=@acyear "
                            + "and bsysno=@bsysno;" +
                              "update batchinfo set batchno=''  where brnid=@brnid and acyear=@acyear "
                            + "and batchno <> '' and bsysno=@bsysno;",
                              GlobalClassSqlSev.Sqlcon);
            CkSCmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            CkSCmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            CkSCmd.Parameters.AddWithValue("@bsysno", sysnoGlobal.ToString());
            CkSCmd.ExecuteNonQuery();
        }

        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the save runs, which blocks a second click, and it
            // is enabled again on both paths.
            BtnSaveNew.Enabled = false;
            if (txtPartyName.Text == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message");
                BtnSaveNew.Enabled = true;
                // With no party name, nothing is saved and the party picker is reopened for a
                // choice.
                SetDgvParty();
                txtPartyName.Focus();
                PanelParty.Visible = true;
            }
            else
            {
                // After the save, the line table is emptied and new-row entry is turned off before
                // Clear resets the form.
                SaveNewPurchase();
                dtPurchase.Rows.Clear();
                DGV_Purchase.AllowUserToAddRows = false;
                Clear();
                BtnSaveNew.Enabled = true;
            }

        }

        /// <summary>
        /// Gives running serial numbers to lines that have a quantity or a free count, gives "0" to
        /// the rest, and writes the numbers of already saved lines back to invtran.
        /// </summary>
        private void SlnoSort()
        {
            // ii is the next serial number and only increases on counted lines. For example, lines
            // with qty 5, then qty 0 and free 0, then qty 2 and free 1 get 1, "0" and 2.
            int ii = 1;
            string updSQry = "";
            List<SqlParameter> updParams = new List<SqlParameter>();

            for (int j = 0; j < DGV_Purchase.Rows.Count; j++)
            {
                if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                {
                    // A line counts as empty when its quantity is "0" and its free count is either
                    // null or "0".
                    if ((DGV_Purchase.Rows[j].Cells["ColumnFree"].Value == null && DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value.ToString() == "0") ||
                        (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value.ToString() == "0" && DGV_Purchase.Rows[j].Cells["ColumnFree"].Value.ToString() == "0"))
                    {
                        DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value = "0";
                    }
                    else
                    {
                        DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value = ii;
                        // Only lines that carry a ColumnId, which is the record key used in the
                        // update, are written back. Lines not yet saved get a number on screen
                        // only.
                        if (DGV_Purchase.Rows[j].Cells["ColumnId"].Value != null)
                        {
                            if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                            {
                                // Each statement's parameter names end in the row index j, so many
                                // updates can share one batch without name clashes.
                                updSQry = updSQry + "update invtran set slno=@slno" + j + " where sysrec=@sysrec" + j + ";";
                                updParams.Add(new SqlParameter("@slno" + j, ii.ToString()));
                                updParams.Add(new SqlParameter("@sysrec" + j, DGV_Purchase.Rows[j].Cells["ColumnId"].Value.ToString()));
                            }
                        }
                        ii = ii + 1;
                    }

                }
                else
                {
                    DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value = "0";
                }
            }

            // The batched updates run as one command, and only when at least one saved line was
            // renumbered.
            if (updSQry != "")
            {
                SqlCommand SCmd = new SqlCommand(updSQry, GlobalClassSqlSev.Sqlcon);
                SCmd.Parameters.AddRange(updParams.ToArray());
                SCmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Warns when the total box differs from the tax-grid total. Each tax row adds its product
        /// value and tax value plus the debit amount, minus the credit amount.
        /// </summary>
        private void VatBoxAmountChk()
        {
            decimal GstCamt = Convert.ToDecimal(txttot.Value);

            decimal totGst = 0;
            for (int m = 0; m < DGV_InvTax.Rows.Count; m++)
            {
                // The debit and credit amounts are applied once per tax row. For example, with one
                // row of 1000 + 180 and no debit or credit, a total of 1180 matches.
                totGst = totGst + (Convert.ToDecimal(DGV_InvTax.Rows[m].Cells["ColPrdVal"].Value) + Convert.ToDecimal(DGV_InvTax.Rows[m].Cells["ColTaxVal"].Value)
                               + Convert.ToDecimal(txtDrAmt.Value)) - Convert.ToDecimal(txtCrAmt.Value);
            }

            if (GstCamt != totGst)
            {
                // The warning shows the total minus the computed sum, rounded to two decimals;
                // nothing is blocked.
                MessageBox.Show("Vat box not matched with amount " + Math.Round(Convert.ToDecimal(GstCamt - totGst), 2), "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Clears the invoice fill table and FlgDis before saving. When flg is 1 it runs addInvTax
        /// then SaveData; when flg is 0 it runs SaveUpdateData for sysnoGlobal. Any other flg value
        /// saves nothing.
        /// </summary>
        private void SaveNewPurchase()
        {
            dtInvFill.Rows.Clear();
            FlgDis = 0;
            if (flg == 1)
            {
                addInvTax();
                SaveData();
            }

            if (flg == 0)
            {
                SaveUpdateData(sysnoGlobal);
            }
        }

       

        #endregion END OF CUSTOM FUNCTIONS
    }
}
