/*
 * Fills one row of the purchase-return grid DGV_Purchase from a chosen product and, when batches
 * exist, from a chosen batch. It then moves the caret to the next cell to edit and shows that
 * product's purchase history. dataclick is the entry point: it either uses a batch already picked
 * (flgBat == 1) or filters the in-memory batch table for SysprdL, then prompts for a batch, fills
 * from stock data, or fills from one batch. GetDataFromStockInfo queries stock details for the
 * branch and year, writes product, rate, unit and tax columns, then calls DisplayDetails, which
 * queries invoice lines and hands them to DGVDetailData for sorting and layout.
 * GetDataFromBatchInfo writes batch-specific rates and the batch number over the current row. The
 * methods share form state such as CIndex, batchidGlobal and flgBat, plus the panels whose
 * visibility they toggle.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// Stock data is written before batch data so that batch rates can overwrite it afterwards.
        /// The flgBat test decides whether a batch is already chosen. Every path that fills the row
        /// leaves the caret on the cell to edit next, and CIndex records that cell's column index.
        /// </summary>
        private void dataclick()
        {
            #region "New code"
            // An empty grid has no row 0, so AllowUserToAddRows is switched on to make the grid
            // show its new-row placeholder, which the next line then uses as Rows[0].
            if (DGV_Purchase.Rows.Count == 0)
            {
                DGV_Purchase.AllowUserToAddRows = true;
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[0].Cells["ColumnPrdName"];
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
            }
            // Non-empty product text means a product was chosen from the list, so row RIndex is
            // filled from stock data before any batch step.
            if (txt_prdName.Text != "")
            {

                GetDataFromStockInfo(DGV_Purchase, SysprdL.ToString(), "", RIndex);
            }
            // flgBat == 1 means batchidGlobal already holds a picked batch id; the flag is cleared
            // at the end of this branch, so the next call takes the lookup path instead.
            if (flgBat == 1)
            {
                // When xBatchflg is 1 the stock columns are refilled first, and
                // GetDataFromBatchInfo then overwrites the batch-specific rates on top of them.
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(DGV_Purchase, SysprdL.ToString(), "", RIndex);
                }
                GetDataFromBatchInfo(DGV_Purchase, DgvBatch, batchidGlobal, "");
                DGV_Purchase.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value.ToString()) == 0 && DGV_Purchase.CurrentRow.Cells["ColumnType"].Value.ToString() == "")
                {
                    if (DGV_Purchase.Columns["ColumnType"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else if (DGV_Purchase.Columns["ColumnPRate"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }
                }
                else if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value.ToString()) == 0 && DGV_Purchase.CurrentRow.Cells["ColumnType"].Value.ToString() != "")
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                    CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                }
                else
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                }
                DGV_Purchase.Focus(); flgBat = 0;
            }
            else
            {
                // The view wraps the shared batch table; the filter below limits it to product
                // SysprdL, and its final sort by batchid decides which row comes last.
                DataView BatchList = new DataView(GlobalDataTable.BatchInfoDt);
                if (BatchList.Count > 0)
                {
                    BatchList.Sort = "batchno,batchid";
                }

                if (BatchList.Count > 0)
                {
                    // The filter is a numeric comparison without quotes, so SysprdL must render as
                    // a number; SysprdL 245 gives "sysprd=245 ".
                    BatchList.RowFilter = "sysprd=" + SysprdL + " ";
                    BatchList.Sort = "batchid";
                }
                DgvBatch.DataSource = BatchList;
                // With the on-stock setting, more than one batch means the user must choose: the
                // product box is cleared, the product/batch table is shown and the method returns
                // without filling the row.
                if (GlobalClass.onstock == 1)
                {
                    if (DgvBatch.Rows.Count > 1)
                    {

                        txt_prdName.Text = "";
                        GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                        txt_prdName.Focus();
                        return;
                    }
                }

                // Single batch: its id is read from the grid and looked up again in BatchInfoDt;
                // indexing [0] requires that id to exist there.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    DataRow[] foundRows2 = GlobalDataTable.BatchInfoDt.Select("batchid=" + batchidGlobal);
                    batchidGlobal = foundRows2[0]["batchid"].ToString();
                    GetDataFromBatchInfo(DGV_Purchase, DgvBatch, batchidGlobal, "");
                    DGV_Purchase.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                }
                else if (DgvBatch.Rows.Count == 0)
                {

                    // No batches: the row is filled from stock data alone, at row 0 rather than
                    // RIndex, and the search strings and SelRowIndex are reset.
                    GetDataFromStockInfo(DGV_Purchase, SysprdL.ToString(), "", 0);
                    DGV_Purchase.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                    txt_prdName.Text = ""; gbstr = ""; SelRowIndex = 0; GlobStr = "";
                }
                else if (DgvBatch.Rows.Count > 0)
                {

                    if (DgvBatch.Rows.Count > 0)
                    {
                        // Several batches and no prompt: the last row is taken, which after the
                        // batchid sort is the highest id; batches 10, 14 and 21 pick 21.
                        batchidGlobal = DgvBatch.Rows[DgvBatch.Rows.Count - 1].Cells["batchid"].Value.ToString();
                    }
                    DataRow[] foundRows2 = GlobalDataTable.BatchInfoDt.Select("batchid=" + batchidGlobal);
                    batchidGlobal = foundRows2[0]["batchid"].ToString();
                    GetDataFromBatchInfo(DGV_Purchase, DgvBatch, batchidGlobal, "");
                    DGV_Purchase.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                }
                // Reset on every non-returning path of the lookup branch, like the reset at the
                // end of GetDataFromBatchInfo.
                GlobalClass.SetRowIndex = 0;
            }
            #endregion
        }
        /// <summary>
        /// Writes product-level data for sysprd into row rowndx. x is appended to every column
        /// name, so a suffixed column set could be targeted, though calls here pass "". Default
        /// quantity and rates are written only for a fresh row, while identity, unit, sale rates
        /// and tax columns are rewritten each time. The method ends by moving the caret, optionally
        /// listing batches via SBatch, and loading history.
        /// </summary>
        private void GetDataFromStockInfo(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {

            // The left join to this year's batchinfo rows repeats a stock row once per matching
            // batch. Grouping on every selected column collapses those repeats into one row per
            // distinct stock record. Rates are rounded to two places in SQL.
            SqlDataAdapter FndAll = new SqlDataAdapter("select vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid and vstkdtl.sysprd=@sysprd group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            FndAll.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear + "");
            FndAll.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
            FndAll.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd + "");
            // Fill adds into the form-level dtFilterPrd, which is not cleared here. Select then
            // takes the first row whose sysprd matches, and foundRows[0] requires at least one
            // match.
            FndAll.Fill(dtFilterPrd);
            DataRow[] foundRows = dtFilterPrd.Select("sysprd ='" + sysprd + "'");
            // A null ColMatch is set to "" so the test below treats an untouched row as fresh.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null) DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
            {
                // Only a fresh row (ColMatch "" and no quantity yet) gets zero quantity and free,
                // plus the stock purchase rate, MRP and purchase discount. A row that already has
                // a quantity keeps the values already entered.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
                    DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = (foundRows[0]["Pur Rate"].ToString());
                    DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = (foundRows[0]["M R P"].ToString());
                    DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = (foundRows[0]["purdis"].ToString());
                }
            }

            // Setting ColMatch to "0" makes a later call for this row skip the fresh-row defaults
            // above.
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "0";
            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "0";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "0";
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();

            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = (foundRows[0]["sysprd"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = (foundRows[0]["Product"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = (foundRows[0]["Packing"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = (foundRows[0]["PrdCode"].ToString());
            // Unit falls back to "1" when unitid is null, DBNull or zero; unitid 0 gives "1",
            // unitid 3 gives "3".
            if (foundRows[0]["unitid"] == null || foundRows[0]["unitid"] == DBNull.Value || Convert.ToDouble(foundRows[0]["unitid"].ToString()) == 0)
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = foundRows[0]["unitid"].ToString();
            }
            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;

            // A NULL rate arrives as DBNull, whose ToString is "", so each of these rate pairs
            // writes 0 instead of leaving the cell empty.
            if (foundRows[0]["Sale Rate"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = (foundRows[0]["Sale Rate"].ToString());

            if (foundRows[0]["Stock Rate"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = (foundRows[0]["Stock Rate"].ToString());

            if (foundRows[0]["Transfer Rate"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = (foundRows[0]["Transfer Rate"].ToString());

            if (foundRows[0]["Rate1"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = (foundRows[0]["Rate1"].ToString());

            if (foundRows[0]["Rate2"].ToString() == "")
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
            else
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = (foundRows[0]["Rate2"].ToString());

            DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = (foundRows[0]["ptaxid"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = (foundRows[0]["taxdesc"].ToString());

            DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = (foundRows[0]["psysid"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = (foundRows[0]["Sale Discount"].ToString());

            // Stock-filled rows get SType "6", whereas GetDataFromBatchInfo writes "12".
            DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = (6).ToString();
            DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = Color.White;

            // Tax details come from the in-memory TaxDt, and its taxdesc replaces the one just
            // copied from the query. Indexing [0] requires the tax id to exist in TaxDt.
            DataRow[] foundRows1 = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = (foundRows1[0]["taxdesc"].ToString());

            DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = (foundRows1[0]["taxrt"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = (foundRows1[0]["txonqty"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = (foundRows1[0]["txonrt"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = (foundRows1[0]["txaftdisc"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = (foundRows1[0]["txaftdisc"].ToString());
            // The tax row's txsysid links to FnameAll. ColIsSaleTax becomes 1 only when the
            // trimmed fname is exactly "SALES TAX/VAT"; a missing link or any other name gives 0.
            foundRows1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + foundRows1[0]["txsysid"].ToString() + "'");
            // Check Sale taxes
            if (foundRows1.Length > 0 && foundRows1[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
            }

            // Hides the product picker and re-enables the purchase grid and the form's grid, note
            // and button panels.
            DGV_Pur.Enabled = true; PanelPrd.Visible = false; DGV_Prd.Visible = false; panelGrd.Enabled = true; panelNote.Enabled = true; panelBtn.Enabled = true;
            // The caret goes to the batch-number column when it is visible, otherwise to the
            // purchase rate.
            if (DGV_Pur.Rows[rowndx].Cells["ColumnType" + x].Visible)
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType" + x]; CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
            }
            else
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x]; CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
            }

            DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = (foundRows[0]["SlRtOn"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = (foundRows[0]["StkRtOn"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = (foundRows[0]["TrnRtOn"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = (foundRows[0]["Rt1RtOn"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = (foundRows[0]["Rt2RtOn"].ToString());

            DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = (foundRows[0]["SlRt"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = (foundRows[0]["StkRt"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = (foundRows[0]["TrnRt"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = (foundRows[0]["Rt1Rt"].ToString());
            DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = (foundRows[0]["Rt2Rt"].ToString());
            DGV_Pur.Focus();
            // The form-level quantity values qntyG and totQntyG restart at 0 for the newly filled
            // row.
            qntyG = 0; totQntyG = 0;
            flag = 2;
            if (GlobalClass.ShowBatchesPurchase == true)
            {
                SBatch(sysprd);
            }
            // History is loaded for the sysprd in DGV_Prd's current row, not for the sysprd
            // argument, so DGV_Prd needs a current row here.
            DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
        }
        /// <summary>
        /// DataSource is set to null before rebinding so the grid drops its previous view.
        /// AddBillDateSortKey adds the BillDtSort column that the sort below relies on.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            GlobalClass.AddBillDateSortKey(dt);
            DataView TranData = new DataView(dt);
            DGV_Detail.DataSource = TranData;
            // Bill Date holds text in dd/mm/yyyy form (style 103), so the sort is on a yyyyMMdd key
            // built from it.
            TranData.Sort = "BillDtSort desc";
            // Column styling runs only when rows exist; an empty result just hides the headers.
            // The name lookups depend on the aliases produced by DisplayDetails' query.
            if (TranData.Count > 0)
            {
                DGV_Detail.Columns["BillDtSort"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Batchno"].Width = 55;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 45;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 55;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                // "###########.00" shows two decimals with no leading zero below 1: 0.5 shows
                // ".50" and 12.3 shows "12.30". The "###########" format on Disc% shows whole
                // numbers and an empty cell for 0.
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font Lbl_bill = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = Lbl_bill;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }

        }
        /// <summary>
        /// Loads invoice lines for every batch of the product whose invoice header has vctype 5,
        /// joining header, line and batch tables. The result is shown in the detail panel. The SQL
        /// ORDER BY does not decide the display order; the view sort in DGVDetailData does.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dt = new DataTable();
            string stqry = "";
            stqry = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd " +
                    " FROM INVMASTER, Invtran, Batchinfo " +
                    " WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt";
            SqlDataAdapter Da = new SqlDataAdapter(stqry, GlobalClassSqlSev.Sqlcon);
            Da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd + "");
            Da.Fill(dt);
            DGVDetailData(dt);
            // Replaces the left note panel and the tax grid with the details panel.
            PanelNoteLeft.Visible = false; panel_InTaxGrid.Visible = false; panelDetails.Visible = true; 
            DGV_Detail.Visible = true; 
        }
        /// <summary>
        /// Works on DGV_Pur's current row rather than a row index, so the caret must already be on
        /// the target row. The batchidGlobal parameter shadows the form field of the same name. The
        /// fill runs only when the batch grid's current row is selected. Any exception, such as a
        /// null CurrentRow or an unknown id, is swallowed and can leave the row partly filled.
        /// </summary>
        private void GetDataFromBatchInfo(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, DevComponents.DotNetBar.Controls.DataGridViewX DGV_Batch, string batchidGlobal, string x)
        {
            try
            {
                if (DGV_Batch.CurrentRow.Selected == true)
                {
                    // Unquoted numeric lookup in the shared batch table; if foundRows2[0] does not
                    // exist, the outer catch ends the fill.
                    DataRow[] foundRows2 = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchidGlobal);
                    DGV_Pur.CurrentRow.Cells["ColumnStkRate" + x].Value = (foundRows2[0]["stkrate"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColumnTrRate" + x].Value = (foundRows2[0]["transrate"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColumnPRate" + x].Value = (foundRows2[0]["prate"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColumnRate1" + x].Value = (foundRows2[0]["rate1"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColumnRate2" + x].Value = (foundRows2[0]["rate2"].ToString());
                    // The batch number goes into ColumnType, which is the cell dataclick tests for
                    // an empty value when choosing the caret.
                    DGV_Pur.CurrentRow.Cells["ColumnType" + x].Value = (foundRows2[0]["batchno"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColSType" + x].Value = (12).ToString();
                    // Barcode, invoice date, invoice number and supplier id have their own try. A
                    // failure there skips the rest of that block, but the rates below are still
                    // written.
                    try
                    {
                        DGV_Pur.CurrentRow.Cells["ColBarcode" + x].Value = (foundRows2[0]["barcode"].ToString());
                        DGV_Pur.CurrentRow.Cells["ColumnInvdt" + x].Value = (foundRows2[0]["bInvdt"].ToString());
                        DGV_Pur.CurrentRow.Cells["ColumnInvno" + x].Value = (foundRows2[0]["bInvno"].ToString());
                        DGV_Pur.CurrentRow.Cells["ColumnFn_sysid" + x].Value = foundRows2[0]["bfn_sysid"].ToString();
                        DGV_Pur.CurrentRow.Cells["ColSType" + x].Value = (12).ToString();
                        try
                        {
                            // The party name is looked up by the batch's bfn_sysid in
                            // FMasterPurchase; if nothing matches, the empty catch leaves
                            // ColumnParty unchanged.
                            DataRow[] foundRowsb = FMasterPurchase.Select("fn_sysid = '" + foundRows2[0]["bfn_sysid"].ToString() + "'");
                            DGV_Pur.CurrentRow.Cells["ColumnParty" + x].Value = foundRowsb[0]["name"].ToString();
                        }
                        catch { }

                    }
                    catch
                    {

                    }
                    DGV_Pur.CurrentRow.Cells["ColumnMRP" + x].Value = (foundRows2[0]["mrp"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColumnDiscp" + x].Value = (foundRows2[0]["purdis"].ToString());
                    // These column names ("Sale Rate", "SDisc") are BatchInfoDt's own, not the
                    // aliases of the stock query.
                    DGV_Pur.CurrentRow.Cells["ColumnReRate" + x].Value = (foundRows2[0]["Sale Rate"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColumnBatchId" + x].Value = (foundRows2[0]["batchid"].ToString());
                    DGV_Pur.CurrentRow.Cells["ColumnSDisc" + x].Value = (foundRows2[0]["SDisc"].ToString());
                    if (DGV_Pur.CurrentRow.Cells["ColumnType" + x].Visible)
                    {
                        DGV_Pur.CurrentCell = DGV_Pur.CurrentRow.Cells["ColumnType" + x]; CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
                    }
                    else
                    {
                        DGV_Pur.CurrentCell = DGV_Pur.CurrentRow.Cells["ColumnPRate" + x]; CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
                    }
                    DGV_Pur.Focus();
                }
            }
            catch { }
            // Sits after the outer catch, so it runs whether or not the fill succeeded.
            GlobalClass.SetRowIndex = 0;
        }
    }
}
