/*
 * Fills a purchase-return grid row from a product picked in the product list, then saves the
 * return. Pressing Enter in DGV_Prd calls GetDataFromStockInfo, which reads the product's stock,
 * tax and manufacturer data for the current branch. It writes rates and tax settings into one
 * DGV_Purchase row, closes the picker and sets flag to 2, which DGV_Prd_Leave consumes. Saving
 * dispatches on flg: 1 calls SaveData and 0 calls SaveUpdateData, which rewrites the invmaster
 * header and then calls TotalSave to renumber or detach the invtran lines.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;

    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Acts only on Enter; every other key returns at once.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                return;
            }
            // && binds tighter than ||, so the last operand reads as (row selected and search text
            // typed) or no search text. A selected row is required only while txt_prdName holds
            // text.
            if ((DGV_Prd.Rows.Count > 0)
                && (DGV_Prd.CurrentRow.Cells["sysprd"].Value != null)
                && (DGV_Prd.CurrentRow.Selected && (txt_prdName.Text != "") || (txt_prdName.Text == "")))
            {
                // The suffix "" targets the plain column set, and the row written is whichever
                // DGV_Purchase row is current.
                this.GetDataFromStockInfo(this.DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
                // PurRtnRow runs again after the fill, which has already invoked it once between
                // the base columns and the tax lookup.
                this.PurRtnRow();
            }
            else
            {
                // Taken when the list is empty, the row has no sysprd, or a search is typed
                // without a selected row. The tax grid is shown in place of the detail panel, and
                // focus moves to the note box.
                this.panel_InTaxGrid.Visible = true;
                panelDetails.Visible = false;
                DGV_Detail.Visible = false;
                this.txtNote.Focus();
            }
        }

        /// <summary>
        /// x is appended to every DGV_Pur column name so the same fill can target a suffixed column
        /// set, and rowndx selects the row written. Every read takes dtFilterPrd.Rows[0], so the
        /// query must return at least one row.
        /// </summary>
        private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            this.dtFilterPrd = new System.Data.DataTable();
            // Takes up to RowFilterRange stockinfo rows for this branch and sysprd. It inner-joins
            // stkgroup, taxmast (through stkgroup.ptaxid) and mfgmast, so a product lacking any of
            // those rows returns nothing. The left join to batchinfo for the current year is
            // grouped on every selected column, collapsing one row per batch back to one row per
            // product.
            SqlDataAdapter adapter = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clstk,vStDtl.clfrstk, unitid,'0' as opstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clstk,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            // A null sysprd is sent as an empty string, not as SQL NULL.
            adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            adapter.Fill(this.dtFilterPrd);
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGV_Pur.Rows[rowndx].IsNewRow) DGV_Pur.Rows.Insert(rowndx, 1);
            // Turns a null ColMatch into "" so the following test can compare it as a string.
            if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
            {
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            }
            // Defaults load only when ColMatch is empty and the quantity cell has never been set.
            // Re-picking into a row that already has a quantity keeps its quantity, free, rate,
            // MRP and discount. After the step above, ColMatch is never null here.
            if ((DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null) && ((DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "") && (DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)))
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = this.dtFilterPrd.Rows[0]["Pur Rate"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = this.dtFilterPrd.Rows[0]["M R P"].ToString();
                // DataColumnCollection falls back to a case-insensitive match, so "purdis" finds
                // the PurDis column.
                DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = this.dtFilterPrd.Rows[0]["purdis"].ToString();
            }
            DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
            DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = this.dtFilterPrd.Rows[0]["sysprd"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = this.dtFilterPrd.Rows[0]["Product"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = this.dtFilterPrd.Rows[0]["Packing"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = this.dtFilterPrd.Rows[0]["PrdCode"].ToString();
            if ((this.dtFilterPrd.Rows[0]["unitid"] == null) || (this.dtFilterPrd.Rows[0]["unitid"] == DBNull.Value) || (System.Convert.ToDouble(this.dtFilterPrd.Rows[0]["unitid"].ToString()) == 0.0))
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = this.dtFilterPrd.Rows[0]["unitid"].ToString();
            }
            // Stored as the integer 1, not as a string like the neighbouring cells.
            DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;
            // DBNull.ToString() returns "", so a NULL rate lands here and is stored as integer 0.
            // A value such as 12.5 is copied as the string "12.5".
            if (this.dtFilterPrd.Rows[0]["Sale Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRetRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRetRate" + x].Value = this.dtFilterPrd.Rows[0]["Sale Rate"].ToString();
            }
            if (this.dtFilterPrd.Rows[0]["Stock Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = this.dtFilterPrd.Rows[0]["Stock Rate"].ToString();
            }
            if (this.dtFilterPrd.Rows[0]["Transfer Rate"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = this.dtFilterPrd.Rows[0]["Transfer Rate"].ToString();
            }
            if (this.dtFilterPrd.Rows[0]["Rate1"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = this.dtFilterPrd.Rows[0]["Rate1"].ToString();
            }
            if (this.dtFilterPrd.Rows[0]["Rate2"].ToString() == "")
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = this.dtFilterPrd.Rows[0]["Rate2"].ToString();
            }
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = this.dtFilterPrd.Rows[0]["ptaxid"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = this.dtFilterPrd.Rows[0]["taxdesc"].ToString();
            // When psysid is "4", ColPSys keeps whatever the row already held.
            if (this.dtFilterPrd.Rows[0]["psysid"].ToString() != "4")
            {
                DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = this.dtFilterPrd.Rows[0]["psysid"].ToString();
            }
            DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = this.dtFilterPrd.Rows[0]["Sale Discount"].ToString();
            // Runs after the product columns are set and before the tax columns, so it sees the
            // new product with the old tax detail.
            this.PurRtnRow();
            // Looks up the tax id just written in the cached TaxDt. Its description then
            // overwrites the taxdesc taken from the query, and a missing tax id would make
            // rowArray[0] throw.
            DataRow[] rowArray = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
            DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = rowArray[0]["taxdesc"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = rowArray[0]["taxrt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = rowArray[0]["txonqty"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = rowArray[0]["txonrt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = rowArray[0]["txaftdisc"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = rowArray[0]["txaftdisc"].ToString();
            // rowArray is reused: the tax row's txsysid selects an entry in FnameAll. Only an
            // fname of exactly "SALES TAX/VAT" after trimming sets ColIsSaleTax to "1"; no match
            // or any other name gives "0".
            rowArray = GlobalDataTable.FnameAll.Select("fn_sysid = '" + rowArray[0]["txsysid"].ToString() + "'");
            if ((rowArray.Length > 0) && (rowArray[0]["fname"].ToString().Trim() == "SALES TAX/VAT"))
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
            }
            else
            {
                DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
            }
            // Re-enables the grid and panels and hides the picker so editing can continue on the
            // filled row.
            DGV_Pur.Enabled = true;
            this.PanelPrd.Visible = false;
            DGV_Prd.Visible = false;
            this.panelGrd.Enabled = true;
            this.panelNote.Enabled = true;
            this.panelBtn.Enabled = true;
            // The cursor moves to ColumnType only when that column is visible; otherwise
            // CurrentCell stays where it was. CIndex records the column for other handlers.
            if (DGV_Pur.Rows[rowndx].Cells["ColumnType" + x].Visible)
            {
                DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType" + x];
                this.CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
            }
            // Copies the rate basis and rate fields that other rate handling reads from the row.
            DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = this.dtFilterPrd.Rows[0]["SlRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = this.dtFilterPrd.Rows[0]["StkRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = this.dtFilterPrd.Rows[0]["TrnRtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = this.dtFilterPrd.Rows[0]["Rt1RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = this.dtFilterPrd.Rows[0]["Rt2RtOn"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = this.dtFilterPrd.Rows[0]["SlRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = this.dtFilterPrd.Rows[0]["StkRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = this.dtFilterPrd.Rows[0]["TrnRt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = this.dtFilterPrd.Rows[0]["Rt1Rt"].ToString();
            DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = this.dtFilterPrd.Rows[0]["Rt2Rt"].ToString();
            DGV_Pur.Focus();
            // Resets the running quantity totals. flag 2 makes the next DGV_Prd_Leave store the
            // picked product id.
            this.qntyG = 0M;
            this.totQntyG = 0M;
            this.flag = 2;
            if (GlobalClass.ShowBatchesPurchaseReturn)
            {
                // Batch selection runs only when the ShowBatchesPurchaseReturn setting is on.
                this.SBatch(sysprd);
            }
            // Reads sysprd from DGV_Prd's current row, not from the parameter, so the picker grid
            // must still have a current row.
            this.DisplayDetails(this.DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
        }

        /// <summary>
        /// Consumes flag 2 once per pick: it stores the first cell as sysprd1 and clears the flag,
        /// so later leaves do nothing. Convert.ToInt32 turns a null cell into 0.
        /// </summary>
        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (this.flag == 2)
            {
                this.sysprd1 = System.Convert.ToInt32(this.DGV_Prd.CurrentRow.Cells[0].Value);
                this.flag = 0;
            }
        }

        /// <summary>
        /// On Enter with a selected product row, closes the picker and returns focus to the last
        /// DGV_Purchase row.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Any exception in this block, for example a null current row, is caught and
                    // ignored, so Enter then does nothing.
                    if (this.DGV_Prd.CurrentRow.Selected)
                    {
                        this.DGV_Purchase.Enabled = true;
                        this.PanelPrd.Visible = false;
                        this.panelGrd.Enabled = true;
                        this.panelNote.Enabled = true;
                        this.panelBtn.Enabled = true;
                        // The last row goes to ColumnType when that column is visible, else to
                        // ColumnQnty. CIndex follows the chosen column.
                        if (this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
                        {
                            this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                            this.CIndex = this.DGV_Purchase.Columns["ColumnType"].Index;
                        }
                        else
                        {
                            this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[this.DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                            this.CIndex = this.DGV_Purchase.Columns["ColumnQnty"].Index;
                        }
                        this.DGV_Purchase.Focus();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// For this branch, year and voucher (bsysno = sysnoGlobal), non-empty batch numbers are
        /// moved into prdbarcd. The copy must run before the clear, or batchno would already be
        /// blank when prdbarcd is set.
        /// </summary>
        private void UpdUsrPrdCode()
        {
            SqlCommand cmd = new SqlCommand("update batchinfo set prdbarcd=batchno where batchno <> '' and brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and bsysno='" + this.sysnoGlobal + "';update batchinfo set batchno=''  where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and batchno <> '' and bsysno='" + this.sysnoGlobal + "';", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds one batch of UPDATE statements over all grid rows and runs it in a single call.
        /// Each parameter name carries the row index i, so names never collide between rows.
        /// </summary>
        private void TotalSave()
        {
            string cmdText = "";
            int serialNo = 0;
            SqlCommand command = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
            {
                string lineFnSysid;
                string detachSql;
                string previousSql;
                string terminator;
                // The test is a string compare, so a quantity shown as "0.00" counts as non-zero
                // and is numbered. A null quantity falls to the else-if, where
                // Convert.ToDecimal(null) is 0.
                if ((this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null) && (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value.ToString() != "0"))
                {
                    // Only rows already stored in invtran, with a non-empty non-zero ColumnId, get
                    // a serial number.
                    if ((this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null) && ((this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "") && (this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString() != "0")))
                    {
                        // An empty ColFn_sysid cell is saved as "0".
                        lineFnSysid = "0";
                        if ((this.DGV_Purchase.Rows[i].Cells["ColFn_sysid"].Value != null) && (this.DGV_Purchase.Rows[i].Cells["ColFn_sysid"].Value.ToString() != ""))
                        {
                            lineFnSysid = this.DGV_Purchase.Rows[i].Cells["ColFn_sysid"].Value.ToString();
                        }
                        // serialNo counts only numbered rows. With rows 0 (qty 2), 1 (qty 0, free
                        // 0) and 2 (qty 5), row 0 gets slno 1, row 1 is detached and row 2 gets
                        // slno 2.
                        serialNo++;
                        // Both branches emit the same statement; the second only prefixes the text
                        // built so far.
                        if ("" == cmdText)
                        {
                            string[] strArray2 = new string[9];
                            strArray2[0] = "update invtran set slno = ";
                            strArray2[1] = "@slno" + i;
                            strArray2[2] = ",fn_sysid=";
                            strArray2[3] = "@fn_sysid" + i;
                            strArray2[4] = " where sysrec=";
                            strArray2[5] = "@sysrec" + i;
                            strArray2[6] = " and sysno =";
                            strArray2[7] = "@sysno" + i;
                            strArray2[8] = ";";
                            cmdText = string.Concat(strArray2);
                        }
                        else
                        {
                            string[] strArray = new string[10];
                            strArray[0] = cmdText;
                            strArray[1] = "update invtran set slno = ";
                            strArray[2] = "@slno" + i;
                            strArray[3] = ",fn_sysid=";
                            strArray[4] = "@fn_sysid" + i;
                            strArray[5] = " where sysrec=";
                            strArray[6] = "@sysrec" + i;
                            strArray[7] = " and sysno =";
                            strArray[8] = "@sysno" + i;
                            strArray[9] = ";";
                            cmdText = string.Concat(strArray);
                        }
                        command.Parameters.AddWithValue("@slno" + i, serialNo.ToString());
                        command.Parameters.AddWithValue("@fn_sysid" + i, lineFnSysid);
                        command.Parameters.AddWithValue("@sysrec" + i, this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString());
                        command.Parameters.AddWithValue("@sysno" + i, System.Convert.ToString(this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value));
                    }
                }
                else if ((System.Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) == 0M) && (System.Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value) == 0M))
                {
                    // A row with both quantity and free at zero is detached by setting its sysno
                    // to 0 rather than deleting it.
                    if ("" == cmdText)
                    {
                        cmdText = "update invtran set sysno=0 where sysrec=@sysrec" + i + ";";
                    }
                    else
                    {
                        previousSql = cmdText;
                        detachSql = "update invtran set sysno=0 where sysrec=@sysrec" + i;
                        terminator = ";";
                        cmdText = previousSql + detachSql + terminator;
                    }
                    // Convert.ToString turns a null ColumnId into "", so a blank row binds an
                    // empty sysrec.
                    command.Parameters.AddWithValue("@sysrec" + i, System.Convert.ToString(this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value));
                }
            }
            // When no row qualified, nothing is sent to the server.
            if ("" != cmdText)
            {
                command.CommandText = cmdText;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves as new when flg is 1 or as an update when flg is 0. It then deletes this branch
        /// and year's "PurRet" backup file and clears the form. The backup is removed even when flg
        /// is neither value and nothing was saved.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            this.FlgDis = 0;
            if (this.flg == 1)
            {
                this.SaveData();
            }
            if (this.flg == 0)
            {
                this.SaveUpdateData(this.sysnoGlobal.ToString());
            }
            FileInfo info = new FileInfo(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            // File.Delete raises no error when the file does not exist.
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            this.Clear();
        }

        /// <summary>
        /// Refuses to save while any dtPurchase row has a non-empty Match value. Otherwise it
        /// empties dtInvFill and saves through the same flg dispatch as BtnSaveNew_Click, without
        /// touching the backup file.
        /// </summary>
        private void SaveNewPurchase()
        {
            bool allMatched = true;
            foreach (DataRow row in this.dtPurchase.Select("Match <> ''"))
            {
                allMatched = false;
            }
            if (!allMatched)
            {
                MessageBox.Show("Can Not Save Check The Data.");
            }
            else
            {
                this.dtInvFill.Rows.Clear();
                this.FlgDis = 0;
                if (this.flg == 1)
                {
                    this.SaveData();
                }
                if (this.flg == 0)
                {
                    this.SaveUpdateData(this.sysnoGlobal.ToString());
                }
            }
        }

        /// <summary>
        /// Overwrites the invmaster header for sysnoGlobal and then rewrites the lines through
        /// TotalSave. Text fields are bound as parameters, while numbers, ids and dates are
        /// embedded in the SQL text.
        /// </summary>
        private void SaveUpdateData(string locide)
        {
            string invno = this.txtSys.Text.Trim();
            string idts = GlobalClass.YYYY_MM_DD(this.txtBillDt);
            string receiveDate = GlobalClass.YYYY_MM_DD(DateTime.Now);
            string usrdt = GlobalClass.YYYY_MM_DD(this.Dt_InputC);
            // Combo positions are stored 1-based: the first item gives 1, and no selection (-1)
            // gives 0.
            int invform = this.cmbSaletype.SelectedIndex + 1;
            int cacr = this.cmbcrd.SelectedIndex + 1;
            string partyName = this.txtPartyName.Text.ToString().Trim();
            decimal invamt = System.Convert.ToDecimal(this.txttot.Value);
            int brnid = GlobalClass.GlobalBrID;
            int icyear = GlobalClass.GlobalAcYear;
            double discper = this.txtDiscp.Value;
            string crnote = this.txtNote.Text.Trim();
            int fn_sysid = this.Fn_sysid;
            string mobileNo = this.mobile;
            // Area, address, town, TIN and licence number are written back as empty strings.
            string area = "";
            string addr1 = "";
            string town = "";
            string tin = "";
            string licno = "";
            int crid = this.GCrNoteId;
            int drid = this.GDrNoteId;
            // invdt and chdt both take the bill date, usrdt the input date and rcvdt today's date,
            // all in the YYYY_MM_DD format.
            string cmdText = "update invmaster set vctype='" + VcType + "',invno=@invno,invform='" + invform + "',cacr='" + cacr + "',fn_sysid='" + fn_sysid + "',name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt='" + invamt + "',crid='" + crid + "',crnote=@crnote,cramt='" + this.txtCrAmt.Value + "',drid='" + drid + "',dramt='" + this.txtDrAmt.Value + "',acyear='" + icyear + "',discper='" + discper + "',invdt='" + idts + "',usrdt='" + usrdt + "',chdt='" + idts + "',rcvdt='" + receiveDate + "' where sysno='" + this.sysnoGlobal + "'";
            SqlDataAdapter adapter = new SqlDataAdapter(cmdText, GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@invno", invno ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@name", partyName ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@addr1", area);
            adapter.SelectCommand.Parameters.AddWithValue("@addr2", addr1);
            adapter.SelectCommand.Parameters.AddWithValue("@town", town);
            adapter.SelectCommand.Parameters.AddWithValue("@mobile", mobileNo ?? "");
            adapter.SelectCommand.Parameters.AddWithValue("@tin", tin);
            adapter.SelectCommand.Parameters.AddWithValue("@licno", licno);
            adapter.SelectCommand.Parameters.AddWithValue("@crnote", crnote ?? "");
            DataTable dataTable = new DataTable();
            // Fill runs the UPDATE as the adapter's select command; no rows come back, so
            // dataTable stays empty.
            adapter.Fill(dataTable);
            // Removing the grid's new-row slot keeps TotalSave from walking that blank row.
            this.DGV_Purchase.AllowUserToAddRows = false;
            this.TotalSave();
        }
    }
}
