/*
 * Runs the keyboard flow of the purchase form: Enter on the bill number, bill date and received
 * date moves the user towards the cmbcrd box, and Enter there places the cursor on the
 * product-name cell of the purchase grid. Picking a product in DGV_Prd calls GetDataFromStockInfo.
 * It reads the product's stock, rate and tax data from SQL Server into the current grid row, then
 * hides the picker and moves the cursor to the next editable cell. The partial class shares the
 * fields RIndex and CIndex (grid cursor), flag and sysprd1 (last picked product), dtFilterPrd,
 * qntyG and totQntyG across these handlers. Saving runs through BtnSaveNew_Click. SlnoSort
 * renumbers grid lines and writes their serial numbers to invtran. UpdUsrPrdCode moves batch
 * numbers into the product barcode field.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Purchase : Form
    {
        /// <summary>
        /// Saves the column settings first. Then, only when the Comptype setting is "GarmentOnline"
        /// (the lookup falls back to "Retailer" when the setting is absent), it calls
        /// DwnConfigSqliteWithVctype with "5" and reapplies the column widths through
        /// SetClmWidthSqlite.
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
        /// LockCharacter sees every key before the Enter test, so it can filter characters. Enter
        /// (char 13) only runs CheckDuplicateBill and does not move focus itself.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                DataTable dt = new DataTable();
                CheckDuplicateBill();
            }
        }
        /// <summary>
        /// On Enter, rejects a bill date later than DateTime.Now: focus stays on the field and
        /// lblInvDate turns red. An accepted date turns the label black again and moves on to the
        /// received date.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtBillDt.Value > DateTime.Now)
                {
                    MessageBox.Show("Invoice date not greater than system date", "Message");
                    txtBillDt.Focus();
                    lblInvDate.ForeColor = Color.Red;
                }
                else
                {
                    lblInvDate.ForeColor = Color.Black;
                    txtReceDt.Focus();
                }
            }
        }
        /// <summary>
        /// Same check for the received date. A valid date moves focus to cmbcrd, whose Enter key
        /// then opens line entry in the grid.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtReceDt.Value > DateTime.Now)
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
        /// Positions the grid cursor for a new line. It updates the shared RIndex and CIndex
        /// fields, which later handlers read as the current grid position.
        /// </summary>
        private void AddNewPurRow()
        {
            // With AllowUserToAddRows on, the grid shows its trailing new-row slot, so Rows.Count
            // - 1 below addresses that blank row. For example, 3 filled rows give Rows.Count 4 and
            // RIndex 3.
            DGV_Purchase.AllowUserToAddRows = true;
            DGV_Purchase.Enabled = true;
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();
                RIndex = (DGV_Purchase.Rows.Count) - 1;
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                // The product search box is widened to match the DGV_Prd picker, so both line up
                // before PurStypeRow runs.
                txt_prdName.Width = DGV_Prd.Width;
                PurStypeRow();
            }
        }
        /// <summary>
        /// Enter here hands control from the invoice header to the purchase grid.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                AddNewPurRow();
        }
        /// <summary>
        /// Passes the key event, with txtPartyName as the target control, to GlobalClass.navi.
        /// </summary>
        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }
        /// <summary>
        /// Renumbers ColumnSlNo from 1 on every row entry. The loop covers every row counted by
        /// Rows, the new-row slot included, so 3 rows get 1, 2 and 3 regardless of earlier
        /// deletions.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = (i) + 1;
            }
        }
        /// <summary>
        /// Fills grid row rowndx of DGV_Pur from the stock record of product sysprd in the current
        /// branch. The suffix x is appended to most column names; DGV_Prd_KeyPress passes "", so
        /// the base columns are used. Afterwards it hides the product picker, picks the next cell
        /// for the cursor, resets the quantity counters and sets flag to 2. It then refreshes the
        /// batch, detail and subtotal displays.
        /// </summary>
        private void GetDataFromStockInfo(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            SqlDataAdapter adapt;
            // The inner select takes up to GlobalClass.RowFilterRange stockinfo rows for the
            // branch and product. It joins each to its manufacturer, stock group and the group's
            // purchase tax (taxmast via ptaxid). The left join to batchinfo for the accounting
            // year can repeat a stock row once per batch. No batch column is selected, and the
            // GROUP BY over every output column collapses those repeats back to one row per
            // distinct stock row.
            adapt = new SqlDataAdapter("select vStDtl.HSNCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing',vstdtl.pckid, unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate'," +
                                       "round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount'," +
                                       "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',vStDtl.Rate3,round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( " +
                                    "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,Rate3,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,stockinfo.pckid " +
                                       " from stockinfo where brnid = @brnid and sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl" +
                                       " left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                       "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.rate3,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HSNCode,vstdtl.pckid", GlobalClassSqlSev.Sqlcon);
            adapt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // A null sysprd is sent as an empty string, so the parameter always has a value.
            adapt.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? "");
            adapt.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            // dtFilterPrd is replaced on every call, so other members see only the most recent
            // product lookup.
            dtFilterPrd = new DataTable();
            adapt.Fill(dtFilterPrd);

            // Every later read uses TdtFilterPrd[0]. If the product has no stockinfo row in this
            // branch, those reads throw IndexOutOfRangeException before any pricing cell is
            // written.
            var TdtFilterPrd = dtFilterPrd.Select("sysprd ='" + sysprd + "'");
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGV_Pur.Rows[rowndx].IsNewRow) DGV_Pur.Rows.Insert(rowndx, 1);
            DGV_Pur.Rows[rowndx].Cells["ColumnRack"].Value = TdtFilterPrd[0]["Rack"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value = TdtFilterPrd[0]["HSNCode"].ToString();
            // After this step ColMatch is never null, so only its text decides the next branch.
            // When it is empty and the quantity cell is still null, quantity and free start at
            // "0", and the purchase rate and MRP come from stock. A line that already has a
            // quantity keeps its entered rates.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
            {
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            }
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
            {
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" )
                {
                    if(DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                    {
                        DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                        DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
                        DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = TdtFilterPrd[0]["Pur Rate"].ToString();
                        DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = TdtFilterPrd[0]["M R P"].ToString();
                    }
                }
            }
            // ColMatch, ColMfg and ColVat are cleared on every pick, whatever ColMatch held above.
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
            // An empty stock group id is stored as the number 0 rather than as empty text.
            if(TdtFilterPrd[0]["stkgrpid"].ToString() != "")
            {
                DGV_Pur.Rows[rowndx].Cells["Columnstkgrpid" + x].Value = TdtFilterPrd[0]["stkgrpid"].ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["Columnstkgrpid" + x].Value = 0;
            }
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = TdtFilterPrd[0]["sysprd"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = TdtFilterPrd[0]["Product"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = TdtFilterPrd[0]["Packing"].ToString();
            DGV_Pur.Rows[rowndx].Cells["Columnprdcat" + x].Value = TdtFilterPrd[0]["Pckid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = TdtFilterPrd[0]["PrdCode"].ToString();
            if (TdtFilterPrd[0]["unitid"] == null || TdtFilterPrd[0]["unitid"] == DBNull.Value || Convert.ToDouble(TdtFilterPrd[0]["unitid"].ToString()) == 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = TdtFilterPrd[0]["unitid"].ToString();
            }
            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;
            // The sale, stock, transfer, Rate1 and Rate2 cells hold the integer 0 when the stock
            // value is empty, and the value's text otherwise. Code that reads these cells
            // therefore meets both types.
            if (TdtFilterPrd[0]["Sale Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = TdtFilterPrd[0]["Sale Rate"].ToString();
            }
            if (TdtFilterPrd[0]["Stock Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = TdtFilterPrd[0]["Stock Rate"].ToString();
            }
            if (TdtFilterPrd[0]["Transfer Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = TdtFilterPrd[0]["Transfer Rate"].ToString();
            }
            if (TdtFilterPrd[0]["Rate1"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = TdtFilterPrd[0]["Rate1"].ToString();
            }
            if (TdtFilterPrd[0]["Rate2"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = TdtFilterPrd[0]["Rate2"].ToString();
            }
            if (TdtFilterPrd[0]["Rate3"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate3" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate3" + x].Value = TdtFilterPrd[0]["M R P"].ToString();
            }
            // Tax id and description come first from the product's stock group. The TaxDt lookup
            // below overwrites the description when the tax is found in that table.
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = TdtFilterPrd[0]["ptaxid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = TdtFilterPrd[0]["taxdesc"].ToString().Trim();
            DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = TdtFilterPrd[0]["psysid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = TdtFilterPrd[0]["Sale Discount"].ToString();
            // Looks the tax up in the in-memory GlobalDataTable.TaxDt by taxid. When found, it
            // copies the rate and the txonqty, txonrt and txaftdisc settings into the row. When
            // not found, those cells keep their previous values and dt1 stays empty.
            var TDetails = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
            DataTable dt1 = new DataTable();
            if (TDetails.Length > 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = TDetails[0]["taxdesc"].ToString().Trim();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = TDetails[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = TDetails[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = TDetails[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = TDetails[0]["txaftdisc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = TDetails[0]["txaftdisc"].ToString();

                // Fetches the ledger account (fmaster) linked to the tax's txsysid for the current
                // branch and accounting year, excluding CASHINHAND. The name of the first row
                // decides the sales-tax flag below.
                adapt = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" +
                                             "@acyear and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') and fmaster.fn_sysid = @txsysid", GlobalClassSqlSev.Sqlcon);
                adapt.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adapt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adapt.SelectCommand.Parameters.AddWithValue("@txsysid", TDetails[0]["txsysid"].ToString());
                adapt.Fill(dt1);
            }
            // ColIsSaleTax becomes "1" only when the first linked ledger's trimmed name is exactly
            // "SALES TAX/VAT". A missing tax or a missing ledger gives "0".
            if (dt1.Rows.Count > 0 && dt1.Rows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
            }
            // Closes the product picker and re-enables the grid, note and button panels that stay
            // disabled while the picker is open.
            DGV_Pur.Enabled = true;
            PanelPrd.Visible = false;
            DGV_Prd.Visible = false;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            // Chooses the next cell for the cursor. When the type column is visible and stock
            // supplied an HSN code, the cursor goes to ColumnType. Without an HSN code, it goes to
            // the HSN cell, then the product code, then the type, taking the first one that is
            // visible. With x empty, as DGV_Prd_KeyPress passes, a hidden type column sends the
            // cursor to the purchase rate.
            if (DGV_Pur.Rows[rowndx].Cells["ColumnType" + x].Visible)
            {
                if (DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value != null && DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value.ToString() != "")
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType"];
                    CIndex = DGV_Pur.Columns["ColumnType"].Index;
                }
                else  if (DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode" + x].Visible)
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"];
                    CIndex = DGV_Pur.Columns["ColumnHSNCode"].Index;
                }
                else if (DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Visible)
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
            else if (DGV_Pur.Rows[rowndx].Cells["ColumnType"].Visible)
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType"];
                CIndex = DGV_Pur.Columns["ColumnType"].Index;
            }
            else
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x];
                CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
            }
            // Copies each rate's "On" setting and its value (sale, stock, transfer, Rate1, Rate2)
            // from stock as text into the row. This happens after the cursor cell is chosen.
            DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = TdtFilterPrd[0]["SlRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = TdtFilterPrd[0]["StkRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = TdtFilterPrd[0]["TrnRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = TdtFilterPrd[0]["Rt1RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = TdtFilterPrd[0]["Rt2RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = TdtFilterPrd[0]["SlRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = TdtFilterPrd[0]["StkRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = TdtFilterPrd[0]["TrnRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = TdtFilterPrd[0]["Rt1Rt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = TdtFilterPrd[0]["Rt2Rt"].ToString();

            DGV_Pur.Focus();

            // Resets the running quantity counters for the new line. flag 2 tells DGV_Prd_Leave
            // that a product was just taken from the picker.
            qntyG = 0; totQntyG = 0;
            
            flag = 2;
            // The batch list is shown only when GlobalClass.ShowBatchesPurchase is set.
            if (GlobalClass.ShowBatchesPurchase)
            {
                SBatch(sysprd);
            }
            // DisplayDetails reads the sysprd of DGV_Prd's current row rather than the parameter;
            // with the DGV_Prd_KeyPress caller both name the same product. DGV_Prd must still have
            // a current row here. DispSubTotalValue then recomputes the totals with the new line
            // included.
            DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
            DispSubTotalValue();
        }
        /// <summary>
        /// On Enter, a pick is accepted when the picker has rows and the current row has a sysprd,
        /// and either no search text was typed or the current row is selected. The pick fills the
        /// purchase grid's current row. Any other Enter ends line entry: the tax grid panel is
        /// shown, the details panel is hidden and focus goes to the note.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && ((DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "") || txt_prdName.Text == ""))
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
        /// Runs only right after a pick (flag 2). It stores the first cell of the picked row as an
        /// integer in sysprd1 and clears flag, so later exits from the picker leave sysprd1
        /// unchanged.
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
        /// Enter in the batch grid closes the picker and re-enables the panels when DGV_Prd's
        /// current row is selected. The cursor goes to the last purchase row's type cell, or its
        /// quantity cell when the type column is hidden. Any exception raised in the block is
        /// caught and ignored.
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
                        if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[(DGV_Purchase.Rows.Count - 1)].Cells["ColumnType"];
                            CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                        }
                        else
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[(DGV_Purchase.Rows.Count - 1)].Cells["ColumnQnty"];
                            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;

                        }
                        DGV_Purchase.Focus();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Runs two updates in one batch for the current branch, year and bill (sysnoGlobal). The
        /// first copies each non-empty batchno into prdbarcd, and the second then blanks batchno.
        /// The order matters: blanking first would leave nothing to copy. For example, batchno
        /// 'B12' ends as prdbarcd 'B12' with batchno ''. ExecuteNonQuery needs Sqlcon already open.
        /// </summary>
        private void UpdUsrPrdCode()
        {
            SqlCommand cmd;
            cmd = new SqlCommand("update batchinfo set prdbarcd=batchno where batchno <> '' and brnid=@brnid and acyear=@acyear and bsysno=@bsysno;" +
                                 "update batchinfo set batchno=''  where brnid=@brnid and acyear=@acyear and batchno <> '' and bsysno=@bsysno;", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            cmd.Parameters.AddWithValue("@bsysno", sysnoGlobal);
            cmd.ExecuteNonQuery();
        }
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // The inter-state warning only shows a message and turns the sale-type box red; it
            // does not stop the save below.
            if (!this.DGV_Purchase.Columns["ColumnIgst"].Visible && this.cmbSaletype.SelectedItem.ToString() == "Inter State")
            {
                MessageBox.Show("Inter State Invoice Selected", "Message");
                this.cmbSaletype.ForeColor = Color.Red;
            }
            else
            {
                this.cmbSaletype.ForeColor = Color.Black;
            }
            // BtnSaveNew stays disabled while the checks and the save run, and it is re-enabled on
            // both the blank-party branch and the save branch.
            BtnSaveNew.Enabled = false;
            // A blank party name stops the save and opens the party picker panel with focus in the
            // party box.
            if (txtPartyName.Text == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message");
                BtnSaveNew.Enabled = true;
                SetDgvParty();
                txtPartyName.Focus();
                PanelParty.Visible = true;
            }
            else
            {
                // After SaveNewPurchase, the line table is emptied and row adding is switched off
                // before Clear resets the form for the next bill.
                SaveNewPurchase();
                dtPurchase.Rows.Clear();
                DGV_Purchase.AllowUserToAddRows = false;
                if (cmbSaletype.SelectedIndex == 0)
                {
                    VatBoxAmountChk();
                }
                Clear();
                BtnSaveNew.Enabled = true;
            }
        }

        private void SlnoSort()
        {
            int i = 1;
            string s = "";
            SqlCommand cmd = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            for (int j = 0; j < DGV_Purchase.Rows.Count; j++)
            {
                if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                {
                    if (DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null || DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value.ToString() != "0")
                    {
                        if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value.ToString() != "0" || DGV_Purchase.Rows[j].Cells["ColumnFree"].Value.ToString() != "0")
                        {
                            DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value = i;
                            if (DGV_Purchase.Rows[j].Cells["ColumnId"].Value != null)
                            {
                                if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                                {
                                    // Parameter names carry the serial number, so the queued
                                    // statements in the batch never collide; one command then
                                    // sends them all at once.
                                    s = s + "update invtran set sessnid=@sessnid,slno=@slno" + i + " where sysrec=@sysrec" + i + ";";
                                    cmd.Parameters.AddWithValue("@slno" + i, i.ToString());
                                    cmd.Parameters.AddWithValue("@sysrec" + i, DGV_Purchase.Rows[j].Cells["ColumnId"].Value.ToString());
                                }
                            }
                            i++;
                        }
                        else
                        {
                            DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value = "0";
                        }
                    }
                    else
                    {
                        DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value = "0";
                    }
                }
                else
                {
                    DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value = "0";
                }
            }
            // The command runs only when at least one saved line was renumbered; using disposes it
            // afterwards. Sqlcon must already be open for ExecuteNonQuery.
            if (s != "")
            {
                cmd.Parameters.AddWithValue("@sessnid", SessnId);
                cmd.CommandText = s;
                using (cmd)
                    cmd.ExecuteNonQuery();
            }
        }
        private void VatBoxAmountChk()
        {
            decimal Tot1 = Convert.ToDecimal(txttot.Value), Tot2 = 0;
            for(int i = 0; i < DGV_InvTax.Rows.Count;i++)
            {
                if(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null && DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString() != "")
                {
                    Tot2 = Tot2 + (Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + Convert.ToDecimal(txtDrAmt.Value)) - Convert.ToDecimal(txtCrAmt.Value);
                }
            }
        }
       
    }
}
