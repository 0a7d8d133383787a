/*
 * Drives the purchase-entry form from the keyboard and loads products into its grid. Pressing
 * Enter on the bill number, bill date, received date and cmbcrd fields checks each value and moves
 * focus forward. The last step is AddNewPurRow, which puts the cursor on the product-name cell of
 * the grid's last row. When a product is confirmed in the DGV_Prd picker, GetDataFromStockInfo
 * reads stock, group, tax and manufacturer data and fills the current DGV_Purchase row, hides the
 * picker and picks the next cell to edit. Fields shared across the form carry state between
 * handlers: RIndex and CIndex track the active grid cell, flag is set to 2 after a load and
 * cleared in DGV_Prd_Leave, and sysnoGlobal identifies the invoice being edited.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the column settings, then reloads the SQLite configuration and reapplies column
        /// widths, but only when the company type setting reads exactly "GarmentOnline".
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
           clmSettingSave();
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClass.DwnConfigSqliteWithVctype("5");
                SetClmWidthSqlite();
            }
        }
        /// <summary>
        /// On Enter, blocks a bill number already used by another invoice with the same party
        /// (Fn_sysid) and accounting year. Focus moves to the bill date only when no such invoice
        /// exists.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)Keys.Enter)
            {
                DataTable dtrcd = new DataTable();
                // Invoices whose sysno is in sysnoGlobal are left out of the check, so an invoice
                // being re-edited does not match its own record and count as a duplicate.
                SqlDataAdapter dasmt=new SqlDataAdapter ("select * from invmaster where invno=@invno and fn_sysid=@fn_sysid and acyear=@acyear and sysno not in (" + sysnoGlobal + ")",GlobalClassSqlSev.Sqlcon );
                dasmt.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
                dasmt.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid.ToString().Trim());
                dasmt.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                dasmt.Fill(dtrcd);
                // A single matching row is enough to show the warning and keep focus on the bill
                // number.
                if (dtrcd.Rows.Count > 0)
                {
                    MessageBox.Show("Duplicate Bill No Found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBillNo.Focus();
                }
                else
                    GlobalClass.navi(e, txtBillDt);
            }
        }
        /// <summary>
        /// On Enter, a bill date later than the current moment turns the date label red and keeps
        /// focus on the date. Otherwise the label turns black again and focus goes to the due date.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (txtBillDt.Value > System.DateTime.Now)
                {
                    MessageBox.Show("Invoice date not greater than system date", "Message");
                    txtBillDt.Focus();
                    lblInvDate.ForeColor = Color.Red;
                }
                else
                {
                    lblInvDate.ForeColor = Color.Black;
                    txtDueDt.Focus();
                }
            }
        }
        /// <summary>
        /// Applies the same future-date rule to the received date, and on success moves focus to
        /// cmbcrd, whose Enter key starts line entry.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (txtReceDt.Value > System.DateTime.Now)
                {
                    MessageBox.Show("Received date not greater than system date", "Message");
                    txtReceDt.Focus();
                    lblRcvDate.ForeColor = Color.Red;
                }
                else
                {
                    lblRcvDate.ForeColor = Color.Black;
                    cmbcrd.Focus();
                }
            }
        }
        /// <summary>
        /// Opens the grid for entry and places the current cell on the product-name column of the
        /// last row.
        /// </summary>
        private void AddNewPurRow()
        {
            DGV_Purchase.AllowUserToAddRows = true;
            DGV_Purchase.Enabled = true;
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();
                // With AllowUserToAddRows just set to true, the last row is the grid's new-row
                // placeholder. For example, with 3 entered rows Count is 4 and RIndex is 3.
                RIndex = DGV_Purchase.Rows.Count - 1;
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                // Gives the product search box the same width as the product picker grid.
                txt_prdName.Width = DGV_Prd.Width;
                PurStypeRow();
                // When UniquePurchaseBatch is on and sysnoGlobal is not "0", the new row's
                // ColumnSize cell is seeded with the invoice's sysno.
                if (GlobalClass.UniquePurchaseBatch && sysnoGlobal.ToString()!="0")
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value = sysnoGlobal.ToString();
                }
            }
        }
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                AddNewPurRow();
        }
        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }
        /// <summary>
        /// Renumbers every row, including the new-row placeholder when present, each time a row is
        /// entered. Serial numbers therefore stay 1..n after rows are inserted or deleted.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = (i + 1);
            }
        }
        /// <summary>
        /// Fills row rowndx of DGV_Pur from the stock record for sysprd. The value x is appended to
        /// most column names; the callers shown pass "".
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            // The inner select takes up to RowFilterRange stockinfo rows for the branch and
            // product, then inner-joins the stock group, the tax master (through the group's
            // ptaxid) and the manufacturer. A product missing any of those three records therefore
            // returns no row. The outer left join to batchinfo is grouped by every selected column
            // with no aggregates, which collapses multiple batch rows into one row per product.
            SqlDataAdapter da = new SqlDataAdapter("select vStDtl.HSNCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as \'Product\', prdpack as \'Packing\', unqbarcd as \'PrdCode\',round(vStDtl.prate,2) as \'Pur Rate\',round(vStDtl.retrate,2) as \'Sale Rate\',round(vStDtl.mrp,2) as \'M R P\',round(vStDtl.stkrate,2) as " + "\'Stock Rate\',round(vStDtl.trnrate,2) as \'Transfer Rate\',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as \'Sale Discount\',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as \'Rate1\',vStDtl.rate2 as \'Rate2\',vStDtl.Rate3,round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from (" + " select stk.*, ptaxid, taxdesc, psysid, mfgname from " + " (select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,Rate3,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode " + " from stockinfo  " + " where brnid = @brnid and sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo ON batchinfo.acyear=@acyear and batchinfo.sysprd=vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, " + " vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt, " + " vStDtl.rate1,vStDtl.rate2,vStDtl.rate3,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HSNCode", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            // dtFilterPrd is a form field and is replaced on every call, so it always holds the
            // most recently loaded product.
            dtFilterPrd = new DataTable();
            da.Fill(dtFilterPrd);
            // Quotes are doubled for DataTable.Select syntax; for example, a sysprd of O'B becomes
            // the filter value 'O''B'.
            DataRow[] RowsGetStk = dtFilterPrd.Select("sysprd ='" + sysprd.Replace("'", "''") + "'");
            DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value = RowsGetStk[0]["HSNCode"].ToString();
            // A null ColMatch is set to "" so that the test below can call ToString on it.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
            {
                // Quantity, free quantity, purchase rate and MRP are reset from stock only when
                // ColMatch is empty and the quantity cell has never been set. Re-picking a product
                // on a row that already has a quantity keeps those values.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = RowsGetStk[0]["Pur Rate"].ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = RowsGetStk[0]["M R P"].ToString();
                }
            }
            // These three cells are cleared on every load, whatever branch was taken above.
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
            // An empty stock group id is stored as 0.
            if (RowsGetStk[0]["stkgrpid"].ToString() != "")
                DGV_Pur.Rows[rowndx].Cells["Columnstkgrpid" + x].Value = RowsGetStk[0]["stkgrpid"].ToString();
            else
                DGV_Pur.Rows[rowndx].Cells["Columnstkgrpid" + x].Value = 0;
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = RowsGetStk[0]["sysprd"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = RowsGetStk[0]["Product"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = RowsGetStk[0]["Packing"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = RowsGetStk[0]["PrdCode"].ToString();
            // A unit id that is null, DBNull or numerically zero becomes "1". For example, 0 gives
            // "1" and 12 gives "12".
            if (RowsGetStk[0]["unitid"] == null || RowsGetStk[0]["unitid"] == DBNull.Value || Convert.ToDouble(RowsGetStk[0]["unitid"].ToString()) == 0)
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
            else
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = RowsGetStk[0]["unitid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;
            // The five rate columns follow one rule: an empty value (DBNull also converts to "")
            // is stored as 0, otherwise the value is stored as text.
            if (RowsGetStk[0]["Sale Rate"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = RowsGetStk[0]["Sale Rate"].ToString();
            if (RowsGetStk[0]["Stock Rate"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = RowsGetStk[0]["Stock Rate"].ToString();
            if (RowsGetStk[0]["Transfer Rate"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = RowsGetStk[0]["Transfer Rate"].ToString();
            if (RowsGetStk[0]["Rate1"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = RowsGetStk[0]["Rate1"].ToString();
            if (RowsGetStk[0]["Rate2"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = RowsGetStk[0]["Rate2"].ToString();
            // The test reads Rate3, and when Rate3 is not empty the cell gets the Rate3 value.
            if (RowsGetStk[0]["Rate3"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnRate3" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnRate3" + x].Value = RowsGetStk[0]["Rate3"].ToString();
            // The tax fields from the query are written first. They are then overridden from the
            // cached tax table when the tax id is found there.
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = RowsGetStk[0]["ptaxid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = RowsGetStk[0]["taxdesc"].ToString().Trim();
            DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = RowsGetStk[0]["psysid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = RowsGetStk[0]["Sale Discount"].ToString();
            // The lookup in GlobalDataTable.TaxDt adds the tax rate and the on-quantity, on-rate
            // and after-discount settings for the row's tax id.
            DataRow[] taxrowsrec = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
            // If the tax id is not in the cache, DtLegerCheck stays empty and the row is marked as
            // not sales tax.
            DataTable DtLegerCheck = new DataTable();
            if (taxrowsrec.Length > 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = taxrowsrec[0]["taxdesc"].ToString().Trim();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = taxrowsrec[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = taxrowsrec[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = taxrowsrec[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = taxrowsrec[0]["txaftdisc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = taxrowsrec[0]["txaftdisc"].ToString();

                // Fetches the ledger account whose fn_sysid equals the tax record's txsysid, for
                // the current branch and year, excluding CASHINHAND.
                SqlDataAdapter daLedgerCheck = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid=@brnid and sysid not in (\'CASHINHAND\') and fmaster.fn_sysid = @txsysid", GlobalClassSqlSev.Sqlcon);
                daLedgerCheck.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                daLedgerCheck.SelectCommand.Parameters.AddWithValue("@txsysid", taxrowsrec[0]["txsysid"].ToString());
                daLedgerCheck.Fill(DtLegerCheck);
            }
            // ColIsSaleTax is "1" only when the first ledger name, trimmed, equals "SALES TAX/VAT"
            // exactly; any other name or no row gives "0".
            if (DtLegerCheck.Rows.Count > 0 && DtLegerCheck.Rows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
            }
                // Closes the product picker and re-enables the panels that were disabled while it
                // was open.
                DGV_Pur.Enabled = true;
            PanelPrd.Visible = false;
            DGV_Prd.Visible = false;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            // Chooses the next cell. If the type column is visible and an HSN code was loaded,
            // focus goes to ColumnType; otherwise to HSN code if visible, then product code, then
            // ColumnType. CIndex is always updated together with CurrentCell so other handlers see
            // the same column.
            if (DGV_Pur.Rows[rowndx].Cells["ColumnType" + x].Visible == true)
            {
                if (DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value != null && DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value.ToString() != "")
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType"];
                    CIndex = DGV_Pur.Columns["ColumnType"].Index;
                }
                else if (DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode" + x].Visible == true)
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"];
                    CIndex = DGV_Pur.Columns["ColumnHSNCode"].Index;
                }
                else if (DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Visible == true)
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode"];
                    CIndex = DGV_Pur.Columns["ColumnPrdCode"].Index;
                }
                else
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType"];
                    CIndex = DGV_Pur.Columns["ColumnType"].Index;
                }
            }
            else if (DGV_Pur.Rows[rowndx].Cells["ColumnType"].Visible == true)
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType"];
                CIndex = DGV_Pur.Columns["ColumnType"].Index;

            }
            else
            {
                // When the type column is hidden, editing continues at the purchase rate.
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x];
                CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
            }

            // Copies the ten ...RtOn and ...Rt values from the stock row unchanged into their
            // hidden columns.
            DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = RowsGetStk[0]["SlRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = RowsGetStk[0]["StkRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = RowsGetStk[0]["TrnRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = RowsGetStk[0]["Rt1RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = RowsGetStk[0]["Rt2RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = RowsGetStk[0]["SlRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = RowsGetStk[0]["StkRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = RowsGetStk[0]["TrnRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = RowsGetStk[0]["Rt1Rt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = RowsGetStk[0]["Rt2Rt"].ToString();
            DGV_Pur.Focus();
            // Running quantities are reset for the new product. flag = 2 tells DGV_Prd_Leave that
            // a product has just been loaded.
            qntyG = 0;
            totQntyG = 0;
            flag = 2;
            // The batch list is shown only when ShowBatchesPurchase is on.
            if (GlobalClass.ShowBatchesPurchase)
            {
                SBatch(sysprd);
            }
            // Shows details for the product that is current in the picker, then recomputes the
            // subtotals.
            DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());

                DispSubTotalValue();
        }

        /// <summary>
        /// On Enter, loads the picker's current product into the current purchase row and then runs
        /// PurStypeRow. Otherwise it ends line entry by showing the tax grid and moving to the
        /// note.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Because && binds tighter than ||, the row is accepted when it is selected and
                // the search box has text, or whenever the search box is empty. The picker must
                // have rows and a non-null sysprd in both cases.
                if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && (DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "" || txt_prdName.Text == ""))
                {
                    GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
                    PurStypeRow();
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
        /// <summary>
        /// Only on the first leave after a product load (flag 2), stores the picker's first cell as
        /// an int in sysprd1. It then clears flag so later leaves do not overwrite the value.
        /// </summary>
        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (flag == 2 && DGV_Prd.CurrentRow.Cells[0].Value != null)
            {
                sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }

        }

        /// <summary>
        /// On Enter in the batch grid, if the picker row is still selected, closes the product
        /// panel and returns focus to the last purchase row. Focus lands on ColumnType, or on
        /// ColumnQnty when ColumnType is hidden.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Any exception here is swallowed, so Enter then has no effect.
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
                catch { }
            }
        }

       

        /// <summary>
        /// Works on batch rows of this invoice (bsysno = sysnoGlobal) in the current branch and
        /// year. It moves each non-empty batch number into prdbarcd, then blanks batchno. The two
        /// statements must run in this order: if reversed, batchno would already be empty and
        /// nothing would be copied.
        /// </summary>
        private void UpdUsrPrdCode()
        {
            SqlCommand cmd = new SqlCommand("update batchinfo set prdbarcd=batchno where batchno <> '' and brnid=@brnid and acyear=@acyear and bsysno=@bsysno;" + "update batchinfo set batchno=''  where brnid=@brnid and acyear=@acyear and batchno <> '' and bsysno=@bsysno;", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            cmd.Parameters.AddWithValue("@bsysno", sysnoGlobal.ToString());
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Generates a new invoice sysno, resets TransferSysno to "0", then refreshes the colouring
        /// of sold rows.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
                    InvMastSysnoGenerate();
                    TransferSysno = "0";
            ShowSoldRowColor();
        }
    }
}
