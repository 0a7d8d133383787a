/*
 * Fills one goods-issue grid row from cached product, tax and tax-group tables, then saves the
 * issue to SQL Server as one master row plus one line row for each entry whose quantity plus free
 * is positive. Pressing Enter in the product lookup grid calls GetDataFromStockInfo, which writes
 * the row, hides the lookup, re-enables the panels and moves the cursor on. The save button checks
 * both godowns, then SaveData inserts a new issue when flg is 1, or SaveUpdateData rewrites the
 * issue held in LocIssIdGlobal when flg is 0. Both save paths run their statements in one
 * transaction on the shared connection, roll back and rethrow on error, and reach Clear only after
 * a commit.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        //#####################Fill Values In DGV From Product Information##########################
        private void GetDataFromStockInfo(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
        {
            // Any exception in the body is shown as a message box, and cells written before the
            // failure keep their new values.
            try
            {
                // The product row is found by sysprd in the cached purchase table, and only
                // drow[0] is read from then on. A sysprd with no match therefore throws at its
                // first use and ends in the message box below.
                DataRow[] drow = GlobalDataTable.ProductPurchase.Select("sysprd ='" + sysprd + "'");

                // A null ColMatch is set to empty first so that the ToString call below cannot
                // throw on it.
                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
                {
                    DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
                }

                if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null)
                {
                    if ((DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == ""))
                    {
                        // Defaults are set only when the quantity cell was never set: zero
                        // quantity and free, plus the product's purchase rate, MRP and purchase
                        // discount. Loading a product into a row that already has a quantity keeps
                        // the entered quantity, free, rate, MRP and discount.
                        if (DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
                        {
                            DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
                            DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();

                            DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = drow[0]["Pur Rate"].ToString();
                            DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = drow[0]["M R P"].ToString();
                            DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = drow[0]["purdis"].ToString();
                        }
                    }
                }

                // ColMatch, ColMfg and ColVat carry no x suffix and are cleared on every call,
                // whatever the branch above did.
                DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
                DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
                DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
                DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();

                // Product id, name, packing and code are overwritten on every call, so picking
                // another product for a row replaces its identity but not its quantity.
                DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = drow[0]["sysprd"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = drow[0]["Product"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = drow[0]["Packing"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = drow[0]["PrdCode"].ToString();


                if ((drow[0]["unitid"] == null) || (drow[0]["unitid"] == DBNull.Value) || (Convert.ToDouble(drow[0]["unitid"].ToString()) == 0))
                {
                    DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = drow[0]["unitid"].ToString();
                }

                DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;

                // Each rate cell falls back to the number 0 when the source text is empty, which
                // includes DBNull, and otherwise takes the text. These cells can therefore hold
                // either an int or a string.
                if (drow[0]["Sale Rate"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = drow[0]["Sale Rate"].ToString();
                }

                if (drow[0]["Stock Rate"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = drow[0]["Stock Rate"].ToString();
                }

                if (drow[0]["Transfer Rate"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = drow[0]["Transfer Rate"].ToString();
                }

                if (drow[0]["Rate1"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = drow[0]["Rate1"].ToString();
                }

                if (drow[0]["Rate2"].ToString() == "")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = drow[0]["Rate2"].ToString();
                }

                // The tax description copied here is replaced a few lines down by the description
                // from the tax table, looked up through this tax id.
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = drow[0]["ptaxid"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = drow[0]["taxdesc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = drow[0]["psysid"].ToString();

                DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = drow[0]["Sale Discount"].ToString();

                // The sale type is always written as "6", and the row colour is reset to white.
                DGV_Pur.Rows[rowndx].Cells["ColSType" + x].Value = 6.ToString();
                DGV_Pur.Rows[rowndx].DefaultCellStyle.BackColor = System.Drawing.Color.White;



                // The tax row is found through the tax id just written into the grid. A tax id
                // with no match throws at dList[0] and ends in the message box, after the product
                // fields are already filled.
                DataRow[] dList = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");

                DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = dList[0]["taxdesc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = dList[0]["taxrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = dList[0]["txonqty"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = dList[0]["txonrt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = dList[0]["txaftdisc"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = dList[0]["txaftdisc"].ToString();

                // dList is reused to hold the name row for the tax's txsysid. ColIsSaleTax becomes
                // "1" only when that name, trimmed, equals "SALES TAX/VAT" exactly, including
                // case; any other name gives "0".
                dList = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dList[0]["txsysid"].ToString() + "'");

                if (dList[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
                }
                else
                {
                    DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
                }




                // The lookup grid is hidden and the entry grid and panels are enabled again so
                // typing can continue in the row.
                DGV_Pur.Enabled = true;
                DGV_Prd.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // The cursor goes to row RIndex, a form field rather than the rowndx argument. It
                // lands in ColumnType when that column is visible, else in ColumnPRate, and CIndex
                // records the chosen column index.
                if (DGV_Pur.Rows[RIndex].Cells["ColumnType" + x].Visible == true)
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[RIndex].Cells["ColumnType" + x];
                    CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
                }
                else
                {
                    DGV_Pur.CurrentCell = DGV_Pur.Rows[RIndex].Cells["ColumnPRate" + x];
                    CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
                }

                // The rate-basis and per-rate values are copied after the cursor has moved, so a
                // failure here still shows the message but leaves the focus already placed.
                DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = drow[0]["SlRtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = drow[0]["StkRtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = drow[0]["TrnRtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = drow[0]["Rt1RtOn"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = drow[0]["Rt2RtOn"].ToString();

                DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = drow[0]["SlRt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = drow[0]["StkRt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = drow[0]["TrnRt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = drow[0]["Rt1Rt"].ToString();
                DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = drow[0]["Rt2Rt"].ToString();

                DGV_Pur.Focus();

                // The quantity counters are reset, and flag is set to 2 so that the next
                // DGV_Prd_Leave records the chosen product id.
                qntyG = 0;
                totQntyG = 0;
                flag = 2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }


        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) acts; other keys pass through.
            if (e.KeyChar == 13)
            {
                // Exceptions here are swallowed with no message, for example when either grid has
                // no current row.
                try
                {
                    // The current product is loaded when its row is selected while search text is
                    // present, or whenever the search text is empty. Otherwise focus moves to the
                    // note box. The target is always the current row of DGV_GodsIss with an empty
                    // column suffix.
                    if ((DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "") ||
                        (txt_prdName.Text == ""))
                    {
                        GetDataFromStockInfo(DGV_GodsIss, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_GodsIss.CurrentRow.Index);
                    }
                    else 
                    {
                        txtNote.Focus();
                    }
                }
                catch { }

            }
        }

        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            // Only a leave that follows a product load, marked by flag 2, stores the first cell of
            // the current lookup row into sysprd1. Resetting flag to 0 makes later leaves do
            // nothing until the next load.
            if (flag == 2)
            {
                sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }
        }

        private void DgvBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    // Enter on a selected row of the batch grid closes PanelPrd and returns to the
                    // last row of the issue grid. Any exception is ignored without a message.
                    if (((DataGridView)sender).CurrentRow.Selected)
                    {
                        DGV_GodsIss.Enabled = true;
                        PanelPrd.Visible = false;
                        panelGrd.Enabled = true;
                        panelNote.Enabled = true;
                        panelBtn.Enabled = true;
                        // The cursor lands in ColumnType when that column is visible, otherwise in
                        // ColumnQnty, and CIndex tracks the chosen column.
                        if (DGV_GodsIss.Rows[DGV_GodsIss.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                        {
                            DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[DGV_GodsIss.Rows.Count - 1].Cells["ColumnType"];
                            CIndex = DGV_GodsIss.Columns["ColumnType"].Index;
                        }
                        else
                        {
                            DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[DGV_GodsIss.Rows.Count - 1].Cells["ColumnQnty"];
                            CIndex = DGV_GodsIss.Columns["ColumnQnty"].Index;
                        }

                        DGV_GodsIss.Focus();
                    }
                }
                catch
                {

                }
            }
        }

        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // The same handler serves both a new issue and an edit; SaveNewGoodsIssue picks the
            // path.
            SaveNewGoodsIssue();
        }


        private void SaveNewGoodsIssue()
        {
            // dtInvFill is emptied before validation, so it is cleared even when the save stops on
            // a blank godown.
            dtInvFill.Rows.Clear();
            if (cmbGodwnFrom.Text == "")
            {
                MessageBox.Show("Godown From Should Not Be Blank", "Message");
                cmbGodwnFrom.Focus();
            }

            else if (cmbGodwnTo.Text == "")
            {
                MessageBox.Show("Godown To Should Not Be Blank", "Message");
                cmbGodwnTo.Focus();
            }
            else
            {
                // When flg is 1, a new issue is inserted. When flg is 0, the issue whose id is in
                // LocIssIdGlobal is rewritten. Any other value passes validation but saves
                // nothing.
                FlgDis = 0;
                if (flg == 1)
                {
                    SaveData();
                }
                if (flg == 0)
                {
                    SaveUpdateData(LocIssIdGlobal);
                }
            }

        }

        private void SaveUpdateData(string IssIdG)
        {
            // The checks, the backup and the log entries run before the godown values are read, so
            // they still happen when the save then stops on an invalid godown.
            CheckInvMast(dtGoosIssue);
            CheckInvTran(dtGoosIssue);

            // The backup file name joins "GoodsIssue", the branch id and the accounting year; for
            // example branch 2 and year 7 give "GoodsIssue27.txt".
            GlobalClass.DtToBachUpTxtFile(dtGoosIssue, "GoodsIssue".Trim() +
            GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());

            CreateGIRestoreData();
            LogReportMaster();
            LogReportTran();

            string vno = txtIssueNo.Text.Trim();
            string dt = GlobalClass.YYYY_MM_DD(txtIssueDt);
            // savedt comes from Dt_InputC in year-month-day form and is stored as usrdt on the
            // master and on any new lines.
            string savedt = GlobalClass.YYYY_MM_DD(Dt_InputC);


            string Godwnto = "0";
            // SelectedValue is null when the combo text matches no item, so ToString throws. The
            // catch shows a message, focuses the combo and returns before any transaction starts.
            try
            {
                Godwnto = cmbGodwnTo.SelectedValue.ToString();
            }
            catch { MessageBox.Show("Godown To Is Not Valid", "Message"); cmbGodwnTo.Focus(); return; }
            string Godwnfrom = "0";
            try
            {
                Godwnfrom = cmbGodwnFrom.SelectedValue.ToString();
            }
            catch { MessageBox.Show("Godown From Is Not Valid", "Message"); cmbGodwnFrom.Focus(); return; }
            int br = GlobalClass.GlobalBrID;

            string rem = txtNote.Text.Trim();

            SqlTransaction trans;
            // The transaction is opened on the shared connection, which must already be open.
            // Every command below has to be given trans, or SQL Server rejects it while the
            // transaction is pending.
            trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            try
            {


            SqlCommand sql_cmnd = new SqlCommand();
            sql_cmnd.Connection = GlobalClassSqlSev.Sqlcon;
            sql_cmnd.Transaction = trans;
            string xyz;


            //ISSUEMAST

            string fields = "usrid,BrnId,sys,IssFrom,IssTo,remarks,issdt,usrdt";
            string value;

            // Only the godowns, remarks and user date change on the master. The issue number and
            // issue date stay as first saved.
            string sql_cmnd_text = "IssFrom=@IssFrom,IssTo=@IssTo,remarks=@remarks,usrdt=@usrdt where IssIdL=@IssIdL";


            string sql = "update IssueMast set " + sql_cmnd_text;
            sql_cmnd.CommandText = sql;
            sql_cmnd.Parameters.Clear();
            sql_cmnd.Parameters.AddWithValue("@IssFrom", Godwnfrom);
            sql_cmnd.Parameters.AddWithValue("@IssTo", Godwnto);
            sql_cmnd.Parameters.AddWithValue("@remarks", rem);
            sql_cmnd.Parameters.AddWithValue("@usrdt", savedt);
            sql_cmnd.Parameters.AddWithValue("@IssIdL", (object)IssIdG ?? "");
            sql_cmnd.ExecuteNonQuery();

            //ISSUETRAN

            DGV_GodsIss.AllowUserToAddRows = false;
            // Turning off AllowUserToAddRows removes the blank new row, so Rows.Count covers only
            // real lines. It is not turned back on here.
            if (DGV_GodsIss.Rows.Count > 0)
            {
                // counter numbers only the lines whose quantity plus free is positive, in grid
                // order. For example, rows with quantities 5, 0 and 3 get slno 1 and 2. The zero
                // row is skipped, and no delete is issued for it.
                int counter = 0;
                int cnt;
                for (cnt = 0; cnt < DGV_GodsIss.Rows.Count; cnt++)
                {

                    Decimal qnty = 0;
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnQnty"].Value != null)
                    {
                        // A cell holding non-numeric text makes Convert.ToDecimal throw. That
                        // rolls back the whole save, including the master update.
                        qnty = Convert.ToDecimal(DGV_GodsIss.Rows[cnt].Cells["ColumnQnty"].Value);
                    }

                    Decimal free = 0;
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_GodsIss.Rows[cnt].Cells["ColumnFree"].Value);
                    }


                    string batchid = "";
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnBatchId"].Value != null)
                    {
                        batchid = DGV_GodsIss.Rows[cnt].Cells["ColumnBatchId"].Value.ToString();
                    }

                    int sysprd = 0;
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnSysprd"].Value != null)
                    {
                        sysprd = Convert.ToInt32(DGV_GodsIss.Rows[cnt].Cells["ColumnSysprd"].Value);
                    }
                    // An empty ColumnIssId marks a line not yet stored, so it is inserted. A
                    // non-empty one is updated by its old serial from ColumnSlNo1, under the issue
                    // id passed in as IssIdG.
                    string IssId = "";
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnIssId"].Value != null)
                    {
                        IssId = DGV_GodsIss.Rows[cnt].Cells["ColumnIssId"].Value.ToString();
                    }
                    string SlNo = "";
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnSlNo1"].Value != null)
                    {
                        SlNo = DGV_GodsIss.Rows[cnt].Cells["ColumnSlNo1"].Value.ToString();
                    }
                    if (qnty + free > 0)
                    {
                        counter = counter + 1;
                    }

                    if (qnty + free > 0)
                    {
                        if (counter > 0 && IssId == "")
                        {
                            fields = "IssId,slno,batchid,qty,usrid,Brnid,usrdt";
                            value = "@IssId,@slno,@batchid,@qty,@usrid,@Brnid,@usrdt";

                            xyz = "insert into IssueTran(" + fields + ") values (" + value + ")";

                            sql_cmnd.CommandText = xyz;
                            sql_cmnd.Parameters.Clear();
                            sql_cmnd.Parameters.AddWithValue("@IssId", (object)IssIdG ?? "");
                            sql_cmnd.Parameters.AddWithValue("@slno", counter);
                            sql_cmnd.Parameters.AddWithValue("@batchid", batchid);
                            // Only qnty is stored as qty. Free counts toward whether a line is
                            // saved and numbered, but it is not written.
                            sql_cmnd.Parameters.AddWithValue("@qty", qnty);
                            sql_cmnd.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
                            sql_cmnd.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                            sql_cmnd.Parameters.AddWithValue("@usrdt", savedt);
                            sql_cmnd.ExecuteNonQuery();
                        }

                        // The update also renumbers the line. For example, a line saved as slno 3
                        // becomes 2 when an earlier line now has zero quantity.
                        if (IssId != "")
                        {
                            fields = "IssId,slno,batchid,qty,usrid,Brnid,usrdt";
                            value = "slno=@slno,batchid=@batchid,qty=@qty where slno=@oldslno and IssId=@IssId";

                            sql = "update IssueTran set " + value;

                            sql_cmnd.CommandText = sql;
                            sql_cmnd.Parameters.Clear();
                            sql_cmnd.Parameters.AddWithValue("@slno", counter);
                            sql_cmnd.Parameters.AddWithValue("@batchid", batchid);
                            sql_cmnd.Parameters.AddWithValue("@qty", qnty);
                            sql_cmnd.Parameters.AddWithValue("@oldslno", SlNo);
                            sql_cmnd.Parameters.AddWithValue("@IssId", (object)IssIdG ?? "");
                            sql_cmnd.ExecuteNonQuery();
                        }
                    }
                }
            }
            // The commit makes the master update and all line changes visible together.
            trans.Commit();
            }
            catch
            {
                // After the rollback the exception is rethrown, so Clear is skipped and the form
                // keeps the entered data.
                trans.Rollback();
                throw;
            }
            Clear();
        }

        private void SaveData()
        {
            // ------------BACKUP RESTORE----START
            CreateGIRestoreData();
            // ------------BACKUP RESTORE----END
            string vno = txtIssueNo.Text.Trim();
            // dt is the issue date from txtIssueDt in year-month-day form and is written as issdt.
            string dt = GlobalClass.YYYY_MM_DD(txtIssueDt);
            string savedt = GlobalClass.YYYY_MM_DD(Dt_InputC);

            // An invalid godown stops the save before the transaction starts. The restore data
            // created above is not removed in that case.
            string Godwnto = "0";
            try
            {
                Godwnto = cmbGodwnTo.SelectedValue.ToString();
            }
            catch 
            { 
                MessageBox.Show("Godown To Is Not Valid", "Message");
                cmbGodwnTo.Focus();
                return;
                
            }
            string Godwnfrom = "0";
            try
            {
                Godwnfrom = cmbGodwnFrom.SelectedValue.ToString();
            }
            catch 
            { 
                MessageBox.Show("Godown From Is Not Valid", "Message");
                cmbGodwnFrom.Focus();
                return;
                
            }
            int br = GlobalClass.GlobalBrID;

            string rem = txtNote.Text.Trim();

            SqlDataAdapter SqlDa;
            DataSet DsID = new DataSet();


            //ISSUEMAST
            string fields = "";
            string value = "";
            string xyz = "";

            fields = "usrid,BrnId,sys,IssFrom,IssTo,remarks,issdt,usrdt";
            value = "@usrid,@BrnId,@sys,@IssFrom,@IssTo,@remarks,@issdt,@usrdt";

            // The insert and scope_identity run as one batch, so the identity value returned is
            // the one from this insert on this connection.
            xyz = "insert into IssueMast(" + fields + ") values (" + value + ");select scope_identity() as LastId";

            SqlTransaction trans;
            trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            try
            {
            // The adapter runs the batch as its select command so that Fill can read back the
            // LastId column. It must be given trans like every other command.
            SqlDa = new SqlDataAdapter(xyz, GlobalClassSqlSev.Sqlcon);
            SqlDa.SelectCommand.Transaction = trans;
            SqlDa.SelectCommand.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
            SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", br);
            SqlDa.SelectCommand.Parameters.AddWithValue("@sys", vno);
            SqlDa.SelectCommand.Parameters.AddWithValue("@IssFrom", Godwnfrom);
            SqlDa.SelectCommand.Parameters.AddWithValue("@IssTo", Godwnto);
            SqlDa.SelectCommand.Parameters.AddWithValue("@remarks", rem);
            SqlDa.SelectCommand.Parameters.AddWithValue("@issdt", dt);
            SqlDa.SelectCommand.Parameters.AddWithValue("@usrdt", savedt);

            // This master insert runs inside the transaction, so it is undone if the
            // line inserts below fail.
            SqlDa.Fill(DsID);

            // The new master id is kept in LocIssIdGlobal as text and keys every line below. It
            // stays set even if a later step rolls the transaction back.
            LocIssIdGlobal = DsID.Tables[0].Rows[0].ItemArray[DsID.Tables[0].Columns.IndexOf("LastId")].ToString();
            
            SqlCommand sql_cmnd = new SqlCommand();
            sql_cmnd.Connection = GlobalClassSqlSev.Sqlcon;
            sql_cmnd.Transaction = trans;


            //SYSINFO

            string sql_cmnd_text = "vchcounter=@vchcounter where  brnid=@brnid and vchname='GOODS ISSUE' and acyear=@acyear ";

            // The voucher counter row for GOODS ISSUE in this branch and year is set to the form's
            // vchcounter value. No error is raised if no such row exists.
            string sql = "update sysinfo set " + sql_cmnd_text;
            sql_cmnd.CommandText = sql;
            sql_cmnd.Parameters.Clear();
            sql_cmnd.Parameters.AddWithValue("@vchcounter", vchcounter);
            sql_cmnd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sql_cmnd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            sql_cmnd.ExecuteNonQuery();


            //ISSUETRAN
            DGV_GodsIss.AllowUserToAddRows = false;
            if (DGV_GodsIss.Rows.Count > 0)
            {
                int counter = 0;
                int cnt;
                // Every grid line whose quantity plus free is positive is inserted with the next
                // serial, so the stored lines are numbered 1 to n without gaps.
                for (cnt = 0; cnt < DGV_GodsIss.Rows.Count; cnt++)
                {
                    Decimal qnty = 0;
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGV_GodsIss.Rows[cnt].Cells["ColumnQnty"].Value);
                    }

                    Decimal free = 0;
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_GodsIss.Rows[cnt].Cells["ColumnFree"].Value);
                    }


                    string batchid = "";
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnBatchId"].Value != null)
                    {
                        batchid = DGV_GodsIss.Rows[cnt].Cells["ColumnBatchId"].Value.ToString();
                    }

                    int sysprd = 0;
                    if (DGV_GodsIss.Rows[cnt].Cells["ColumnSysprd"].Value != null)
                    {
                        sysprd = Convert.ToInt32(DGV_GodsIss.Rows[cnt].Cells["ColumnSysprd"].Value);
                    }
                    if (qnty + free > 0)
                    {
                        counter = counter + 1;
                    }

                    if (qnty + free > 0)
                    {
                        if (counter > 0)
                        {
                            fields = "IssId,slno,batchid,qty,usrid,Brnid,usrdt";
                            value = "@IssId,@slno,@batchid,@qty,@usrid,@Brnid,@usrdt";

                            xyz = "insert into IssueTran(" + fields + ") values (" + value + ")";

                            sql_cmnd.CommandText = xyz;
                            sql_cmnd.Parameters.Clear();
                            // All lines point to the master row created above through
                            // LocIssIdGlobal.
                            sql_cmnd.Parameters.AddWithValue("@IssId", (object)LocIssIdGlobal ?? "");
                            sql_cmnd.Parameters.AddWithValue("@slno", counter);
                            sql_cmnd.Parameters.AddWithValue("@batchid", batchid);
                            sql_cmnd.Parameters.AddWithValue("@qty", qnty);
                            sql_cmnd.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
                            sql_cmnd.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                            sql_cmnd.Parameters.AddWithValue("@usrdt", savedt);
                            sql_cmnd.ExecuteNonQuery();
                        }
                    }
                }
            }
            // Committing here makes the master, the counter update and the lines visible together.
            trans.Commit();
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            // The backup file and dtGoosIssue are cleared only after a successful commit.
            // File.Delete does nothing when the file is absent.
            DGV_GodsIss.AllowUserToAddRows = false;
            dtGoosIssue.Rows.Clear();
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() +
                GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            Clear();
        }
    }
}
