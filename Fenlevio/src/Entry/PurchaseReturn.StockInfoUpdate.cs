/*
 * Saves edits to an existing stock record from the stock-info panel of the PurchaseReturn form,
 * then hands the form back to product entry. btnSavePrd_Click routes a save to SaveUpdateStock
 * when flgPrd is 0. SaveUpdateStock validates the inputs and derives dependent rates from the
 * purchase rate, the sale rate or the MRP. It then updates stockinfo, checks for a duplicate
 * product and for a matching batch, and resets the panels. Every query runs on the shared
 * connection GlobalClassSqlSev.Sqlcon with the branch and year held in GlobalClass. UpdateSlno
 * writes grid serial numbers back to invtran in one batched command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Updates the stockinfo row for sysprd in the current branch. It checks the product name,
        /// then mfgid, then the stock group, in that order. The first check that fails shows a
        /// message, focuses its control and returns with nothing written.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string prdNameText = this.txtPrd.Text.ToString();
            // The test is on the untrimmed text, so a name of only spaces passes here.
            // btnSavePrd_Click rejects that case before calling this method. The name is stored
            // exactly as typed.
            if (prdNameText == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                this.txtPrd.Focus();
            }
            else
            {
                string packText = this.txtPack.Text.ToString().Trim();
                string remarkText = this.txtRemark.Text.ToString().Trim();
                string barcodeText = this.txtUBarcode.Text.ToString().Trim();
                // mfgid is a form field; 0 means no manufacturer has been chosen, so the save
                // stops.
                if (this.mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    this.txtMfgName.Focus();
                }
                else
                {
                    int grpId = 0;
                    bool flag = this.CmbGrpName.Text != "";
                    if (flag)
                    {
                        // The group must resolve to a non-zero id. An empty combo leaves grpId at 0,
                        // and the check below then stops the save.
                        grpId = Convert.ToInt32(this.CmbGrpName.SelectedValue);
                    }
                    bool flag2 = grpId == 0;
                    if (flag2)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        this.CmbGrpName.Focus();
                    }
                    else
                    {
                        // A blank box field is stored as 0. Non-numeric text makes
                        // Convert.ToDecimal throw a FormatException, and that happens before
                        // anything is written.
                        decimal boxValue = 0m;
                        bool flag3 = this.txtBox.Text != "";
                        if (flag3)
                        {
                            boxValue = Convert.ToDecimal(this.txtBox.Text.Trim());
                        }
                        string rackText = this.txtSRack.Text.Trim();
                        int unitValue = 0;
                        // The unit id follows the same rule as the box value: blank gives 0, and
                        // non-integer text throws before any write.
                        bool flag4 = this.txtUnit.Text != "";
                        if (flag4)
                        {
                            unitValue = Convert.ToInt32(this.txtUnit.Text.Trim());
                        }
                        // Each checkbox is stored as 1 when checked and 0 when unchecked.
                        int txBfDis = 0;
                        bool @checked = this.chkTaxBDisc.Checked;
                        if (@checked)
                        {
                            txBfDis = 1;
                        }
                        int alwDis = 0;
                        bool checked2 = this.chkAlwDisc.Checked;
                        if (checked2)
                        {
                            alwDis = 1;
                        }
                        int keepStk = 0;
                        bool checked3 = this.chkKeepStk.Checked;
                        if (checked3)
                        {
                            keepStk = 1;
                        }
                        // The rates read here are the values the user typed. Each one is kept as
                        // entered unless a formula below replaces it.
                        double purRateValue = Convert.ToDouble(this.numPRate.Value);
                        double stkRate = Convert.ToDouble(this.numStkRate.Value);
                        double trRate = Convert.ToDouble(this.numTrRate.Value);
                        double mrpValue = Convert.ToDouble(this.numMrp.Value);
                        double retRateValue = Convert.ToDouble(this.numSaleRate.Value);
                        double rate1Value = this.numRate1.Value;
                        double rate2Value = this.numRate2.Value;
                        double rate3Value = this.numRate3.Value;
                        double opStk = Convert.ToDouble(this.numOpStk.Value);
                        int slRtOn = 0;
                        // Each mode is stored as the selector's index plus one. Index 0 is stored
                        // as 1, and a selector with nothing chosen (index -1) is stored as 0.
                        slRtOn = this.cmbSRt.SelectedIndex + 1;
                        int stkRtOn = 0;
                        stkRtOn = this.cmbStkRt.SelectedIndex + 1;
                        int trnRtOn = 0;
                        trnRtOn = this.cmbTrRt.SelectedIndex + 1;
                        int rt1RtOn = 0;
                        rt1RtOn = this.cmbR1Rt.SelectedIndex + 1;
                        int rt2RtOn = 0;
                        rt2RtOn = this.cmbR2Rt.SelectedIndex + 1;
                        double slRt = this.txtSlrt.Value;
                        double stkRt = this.txtStkrt.Value;
                        double trnRt = this.txtTrnRt.Value;
                        double rt1Rt = this.txtR1Rt.Value;
                        double rt2Rt = this.txtR2Rt.Value;
                        // First pass: a selector at index 0 marks its rate up from the purchase
                        // rate. For example, a purchase rate of 100 at 20 percent gives 120. A
                        // percentage of 0 leaves the entered rate as it is. The pass is skipped
                        // entirely when the purchase rate is 0 or less.
                        bool flag5 = purRateValue > 0.0;
                        if (flag5)
                        {
                            // Both the sale rate and the stock rate take their mode from
                            // cmbStkRt's index. cmbSRt's index is used only as the stored SlRtOn
                            // value.
                            bool flag6 = this.cmbStkRt.SelectedIndex == 0 && slRt != 0.0;
                            if (flag6)
                            {
                                retRateValue = Convert.ToDouble(purRateValue + purRateValue * (slRt / 100.0));
                            }
                            bool flag7 = this.cmbStkRt.SelectedIndex == 0 && stkRt != 0.0;
                            if (flag7)
                            {
                                stkRate = Convert.ToDouble(purRateValue + purRateValue * (stkRt / 100.0));
                            }
                            bool flag8 = this.cmbTrRt.SelectedIndex == 0 && trnRt != 0.0;
                            if (flag8)
                            {
                                trRate = Convert.ToDouble(purRateValue + purRateValue * (trnRt / 100.0));
                            }
                            bool flag9 = this.cmbR1Rt.SelectedIndex == 0 && rt1Rt != 0.0;
                            if (flag9)
                            {
                                rate1Value = Convert.ToDouble(purRateValue + purRateValue * (rt1Rt / 100.0));
                            }
                            bool flag10 = this.cmbR2Rt.SelectedIndex == 0 && rt2Rt != 0.0;
                            if (flag10)
                            {
                                rate2Value = Convert.ToDouble(purRateValue + purRateValue * (rt2Rt / 100.0));
                            }
                        }
                        // This pass works from retRateValue, which the purchase-rate pass may already
                        // have replaced. For a selector at index 2, the rate becomes the sale rate
                        // less the percentage. For example, a sale rate of 150 at 20 percent gives
                        // 120. The order of the passes matters; changing it changes which base
                        // each rate is worked from.
                        bool flag11 = retRateValue > 0.0;
                        if (flag11)
                        {
                            // The sale rate is reduced before the stock rate is worked out, so the
                            // stock rate comes from the reduced sale rate. For example, a sale
                            // rate of 150 with slRt 20 becomes 120; stkRt 10 then gives a stock
                            // rate of 108.
                            bool flag12 = this.cmbStkRt.SelectedIndex == 2 && slRt != 0.0;
                            if (flag12)
                            {
                                retRateValue = Convert.ToDouble(retRateValue - retRateValue * (slRt / 100.0));
                            }
                            bool flag13 = this.cmbStkRt.SelectedIndex == 2 && stkRt != 0.0;
                            if (flag13)
                            {
                                stkRate = Convert.ToDouble(retRateValue - retRateValue * (stkRt / 100.0));
                            }
                            bool flag14 = this.cmbTrRt.SelectedIndex == 2 && trnRt != 0.0;
                            if (flag14)
                            {
                                trRate = Convert.ToDouble(retRateValue - retRateValue * (trnRt / 100.0));
                            }
                            bool flag15 = this.cmbR1Rt.SelectedIndex == 2 && rt1Rt != 0.0;
                            if (flag15)
                            {
                                rate1Value = Convert.ToDouble(retRateValue - retRateValue * (rt1Rt / 100.0));
                            }
                            bool flag16 = this.cmbR2Rt.SelectedIndex == 2 && rt2Rt != 0.0;
                            if (flag16)
                            {
                                rate2Value = Convert.ToDouble(retRateValue - retRateValue * (rt2Rt / 100.0));
                            }
                        }
                        // Third pass: a selector at index 1 takes its rate as the MRP less the
                        // percentage. For example, an MRP of 200 at 10 percent gives 180. Neither
                        // earlier pass changes the MRP, so where this pass sits in the order does
                        // not change its base.
                        bool flag17 = mrpValue > 0.0;
                        if (flag17)
                        {
                            bool flag18 = this.cmbStkRt.SelectedIndex == 1 && slRt != 0.0;
                            if (flag18)
                            {
                                retRateValue = Convert.ToDouble(mrpValue - mrpValue * (slRt / 100.0));
                            }
                            bool flag19 = this.cmbStkRt.SelectedIndex == 1 && stkRt != 0.0;
                            if (flag19)
                            {
                                stkRate = Convert.ToDouble(mrpValue - mrpValue * (stkRt / 100.0));
                            }
                            bool flag20 = this.cmbTrRt.SelectedIndex == 1 && trnRt != 0.0;
                            if (flag20)
                            {
                                trRate = Convert.ToDouble(mrpValue - mrpValue * (trnRt / 100.0));
                            }
                            bool flag21 = this.cmbR1Rt.SelectedIndex == 1 && rt1Rt != 0.0;
                            if (flag21)
                            {
                                rate1Value = Convert.ToDouble(mrpValue - mrpValue * (rt1Rt / 100.0));
                            }
                            bool flag22 = this.cmbR2Rt.SelectedIndex == 1 && rt2Rt != 0.0;
                            if (flag22)
                            {
                                rate2Value = Convert.ToDouble(mrpValue - mrpValue * (rt2Rt / 100.0));
                            }
                        }
                        DataTable dataTable = new DataTable();
                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid=@brnid and stockinfo.stkgrpid=@stkgrpid and stockinfo.sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@stkgrpid", grpId);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                        sqlDataAdapter.Fill(dataTable);
                        // Writes every field except the product name, and stamps usrdt with the
                        // server time. The name is written only later, and only once the duplicate
                        // check finds no other product with it.
                        string commandText = "update stockinfo set prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=@mfgid,stkgrpid=@stkgrpid,box=@box,unitid=@unitid,txbfdis=@txbfdis,aldis=@aldis,keepstk=@keepstk,SRack=@SRack,SlRtOn=@SlRtOn,StkRtOn=@StkRtOn,TrnRtOn=@TrnRtOn ,Rt1RtOn=@Rt1RtOn,Rt2RtOn=@Rt2RtOn,SlRt=@SlRt,StkRt=@StkRt,TrnRt =@TrnRt,Rt1Rt=@Rt1Rt,Rt2Rt=@Rt2Rt,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,retrate=@retrate,opstk=@opstk,rate1=@rate1,rate2=@rate2,rate3=@rate3,usrdt=getdate() where sysprd=@sysprd and brnid=@brnid";
                        SqlCommand sqlCommand = new SqlCommand();
                        sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
                        sqlCommand.CommandText = commandText;
                        sqlCommand.Parameters.AddWithValue("@prdpack", packText);
                        sqlCommand.Parameters.AddWithValue("@prdremark", remarkText);
                        sqlCommand.Parameters.AddWithValue("@unqbarcd", barcodeText);
                        sqlCommand.Parameters.AddWithValue("@mfgid", this.mfgid);
                        sqlCommand.Parameters.AddWithValue("@stkgrpid", grpId);
                        sqlCommand.Parameters.AddWithValue("@box", boxValue);
                        sqlCommand.Parameters.AddWithValue("@unitid", unitValue);
                        sqlCommand.Parameters.AddWithValue("@txbfdis", txBfDis);
                        sqlCommand.Parameters.AddWithValue("@aldis", alwDis);
                        sqlCommand.Parameters.AddWithValue("@keepstk", keepStk);
                        sqlCommand.Parameters.AddWithValue("@SRack", rackText);
                        sqlCommand.Parameters.AddWithValue("@SlRtOn", slRtOn);
                        sqlCommand.Parameters.AddWithValue("@StkRtOn", stkRtOn);
                        sqlCommand.Parameters.AddWithValue("@TrnRtOn", trnRtOn);
                        sqlCommand.Parameters.AddWithValue("@Rt1RtOn", rt1RtOn);
                        sqlCommand.Parameters.AddWithValue("@Rt2RtOn", rt2RtOn);
                        sqlCommand.Parameters.AddWithValue("@SlRt", slRt);
                        sqlCommand.Parameters.AddWithValue("@StkRt", stkRt);
                        sqlCommand.Parameters.AddWithValue("@TrnRt", trnRt);
                        sqlCommand.Parameters.AddWithValue("@Rt1Rt", rt1Rt);
                        sqlCommand.Parameters.AddWithValue("@Rt2Rt", rt2Rt);
                        sqlCommand.Parameters.AddWithValue("@prate", purRateValue);
                        sqlCommand.Parameters.AddWithValue("@stkrate", stkRate);
                        sqlCommand.Parameters.AddWithValue("@trnrate", trRate);
                        sqlCommand.Parameters.AddWithValue("@mrp", mrpValue);
                        sqlCommand.Parameters.AddWithValue("@retrate", retRateValue);
                        sqlCommand.Parameters.AddWithValue("@opstk", opStk);
                        sqlCommand.Parameters.AddWithValue("@rate1", rate1Value);
                        sqlCommand.Parameters.AddWithValue("@rate2", rate2Value);
                        sqlCommand.Parameters.AddWithValue("@rate3", rate3Value);
                        sqlCommand.Parameters.AddWithValue("@sysprd", sysprd);
                        sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        // ExecuteNonQuery needs Sqlcon to be open already; on a closed connection
                        // it throws. By this point the main update has been committed, and nothing
                        // below undoes it.
                        sqlCommand.ExecuteNonQuery();
                        DataTable dataTable2 = new DataTable();
                        // Any row returned by ChkDuplPrdU means another product already has this
                        // name and pack in the branch. The first row's sysprd identifies that
                        // product.
                        SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("exec ChkDuplPrdU @brnid,@prdname,@sysprd,@prdpack", GlobalClassSqlSev.Sqlcon);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@prdname", prdNameText);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@prdpack", packText);
                        sqlDataAdapter2.Fill(dataTable2);
                        bool flag23 = dataTable2.Rows.Count > 0;
                        if (flag23)
                        {
                            // The same command object is reused for each later statement. Clearing
                            // its parameters first keeps earlier names such as @brnid from being
                            // sent with the new text.
                            sqlCommand.Parameters.Clear();
                            // This touches only the usrdt stamp of the matching row, which it
                            // selects by sysprd alone.
                            sqlCommand.CommandText = "update stockinfo set usrdt=getdate() where sysprd=@sysprd";
                            sqlCommand.Parameters.AddWithValue("@sysprd", dataTable2.Rows[0]["sysprd"]);
                            sqlCommand.ExecuteNonQuery();
                            this.txt_prdName.Focus();
                            // After this message the method does not return. The batch check and
                            // the panel reset below still run, and the record keeps its old name
                            // while its other fields stay as saved.
                            MessageBox.Show("Product Already Exists.", "Message");
                            this.txtPrd.Focus();
                        }
                        else
                        {
                            sqlCommand.Parameters.Clear();
                            // This is the only place where the product name of this record is
                            // changed.
                            sqlCommand.CommandText = "update stockinfo set prdname=@prdname where sysprd=@sysprd and brnid=@brnid";
                            sqlCommand.Parameters.AddWithValue("@prdname", prdNameText);
                            sqlCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sqlCommand.ExecuteNonQuery();
                        }
                        DataTable dataTable3 = new DataTable();
                        // When AlowFarma is false, the batch check matches on batch id, rates,
                        // barcode and the form's Fn_sysid and sysnoGlobal. When it is true, the
                        // check matches on MRP, product and year only. Both checks pass an empty
                        // batch number.
                        bool flag24 = !GlobalClass.AlowFarma;
                        if (flag24)
                        {
                            SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter("exec ChkDuplBatchNoU @brnid,'',@batchid,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear,@barcode,@fnsysid,@sysno", GlobalClassSqlSev.Sqlcon);
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            // batchidGlobal must convert to an integer, or Convert.ToInt32 throws
                            // before the check runs.
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(this.batchidGlobal));
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(purRateValue));
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retRateValue));
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrpValue));
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkRate));
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@size", "");
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@barcode", this.txtUBarcode.Text.Trim());
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@fnsysid", this.Fn_sysid);
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
                            sqlDataAdapter3.Fill(dataTable3);
                        }
                        else
                        {
                            SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter("exec ChkDuplBatchNoUMrp @brnid,'','',@mrp,@sysprd,@acyear", GlobalClassSqlSev.Sqlcon);
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrpValue));
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            sqlDataAdapter3.Fill(dataTable3);
                        }
                        // A batch row is inserted only when the check procedure finds no such batch.
                        // A batch found adds nothing.
                        bool flag25 = dataTable3.Rows.Count == 0;
                        if (flag25)
                        {
                            sqlCommand.Parameters.Clear();
                            // The new batch gets an empty batch number and the rates worked out
                            // above, so it matches what was just written to stockinfo.
                            sqlCommand.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) values (@sysprd,@brnid,@acyear,'',@prate,@stkrate,@mrp,@retrate)";
                            sqlCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sqlCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            sqlCommand.Parameters.AddWithValue("@prate", purRateValue);
                            sqlCommand.Parameters.AddWithValue("@stkrate", stkRate);
                            sqlCommand.Parameters.AddWithValue("@mrp", mrpValue);
                            sqlCommand.Parameters.AddWithValue("@retrate", retRateValue);
                            sqlCommand.ExecuteNonQuery();
                        }
                        // Re-enables the main panels, hides the stock-info panel, locks the
                        // purchase grid and brings the product list forward.
                        this.panelTop.Enabled = true;
                        this.panelGrd.Enabled = true;
                        this.panelNote.Enabled = true;
                        this.panelBtn.Enabled = true;
                        this.Panel_StockInfo.Visible = false;
                        this.DGV_Purchase.Enabled = false;
                        this.PanelPrd.Visible = true;
                        this.DgvBatch.Visible = false;
                        this.DGV_Prd.BringToFront();
                        // Sets CIndex to the position of the product-name column in the purchase
                        // grid.
                        this.CIndex = this.DGV_Purchase.Columns["ColumnPrdName"].Index;
                        // Puts the saved name in the product search box and in gbstr. It places
                        // the caret after the last character and then refreshes the product list
                        // through showPrdTablePur.
                        this.txt_prdName.Text = prdNameText;
                        this.gbstr = prdNameText;
                        this.txt_prdName.SelectionStart = this.gbstr.Length;
                        this.txt_prdName.Focus();
                        this.PanelPrd.Visible = true;
                        this.showPrdTablePur();
                        // Resets the shared row index to 0 after the list is reloaded.
                        GlobalClass.SetRowIndex = 0;
                    }
                }
            }
        }

        private void UpdateSlno()
        {
            string slnoUpdateSql = "";
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
            for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
            {
                // A null quantity converts to 0, so this condition is false only when both the
                // quantity cell and the free cell are null.
                bool flag = this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null || Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) != 0 || (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null || Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value) != 0);
                if (flag)
                {
                    // A row is included only when it has a ColumnId and both its quantity and its
                    // free count are above 0. A null cell converts to 0 and excludes the row.
                    bool flag2 = this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) > 0m && Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value) > 0m;
                    if (flag2)
                    {
                        slnoUpdateSql = string.Concat(new string[]
                        {
                            slnoUpdateSql,
                            "update invtran set slno=@slno",
                            i.ToString(),
                            " where sysrec=@sysrec",
                            i.ToString(),
                            " and sysno=@sysno",
                            i.ToString(),
                            " and brnid=@brnid;"
                        });
                        // ColumnSlNo and ColumnId must be non-null for every included row, or
                        // ToString throws before the command is built.
                        sqlCommand.Parameters.AddWithValue("@slno" + i.ToString(), this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value.ToString());
                        sqlCommand.Parameters.AddWithValue("@sysrec" + i.ToString(), this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString());
                        sqlCommand.Parameters.AddWithValue("@sysno" + i.ToString(), Convert.ToString(this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value));
                    }
                }
            }
            // When no row qualifies, the SQL text stays empty and no command is run.
            bool flag5 = slnoUpdateSql != "";
            if (flag5)
            {
                sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sqlCommand.CommandText = slnoUpdateSql;
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rejects a name that is blank after trimming. Otherwise it branches on flgPrd: 1 calls
        /// SaveDataStock, and 0 calls SaveUpdateStock with sysprdGlobal. Any other value does
        /// nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            bool flag = this.txtPrd.Text.Trim() == "";
            if (flag)
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                this.txtPrd.Focus();
            }
            else
            {
                bool flag2 = this.flgPrd == 1;
                if (flag2)
                {
                    this.SaveDataStock();
                }
                bool flag3 = this.flgPrd == 0;
                if (flag3)
                {
                    this.SaveUpdateStock(this.sysprdGlobal);
                }
            }
        }

        /// <summary>
        /// Passes each key to GlobalClass.LockCharacter, then to GlobalClass.navi with txtPack. The
        /// handlers pair the fields in this order: txtPrd, txtPack, txtMfgName.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtPack);
        }

        /// <summary>
        /// Calls LockCharacter, then navi with txtMfgName as the paired control.
        /// </summary>
        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtMfgName);
        }

        /// <summary>
        /// This handler acts only on Enter: it expands exPanFormula, then calls navi with cmbSRt.
        /// Unlike the text-box handlers, it does not call LockCharacter, and it ignores every other
        /// key.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag = e.KeyChar == '\r';
            if (flag)
            {
                this.exPanFormula.Expanded = true;
                GlobalClass.navi(e, this.cmbSRt);
            }
        }

        /// <summary>
        /// Calls LockCharacter, then navi with txtRemark. This starts the second chain:
        /// txtUBarcode, txtRemark, txtUnit, txtBox, txtSRack, numPRate.
        /// </summary>
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtRemark);
        }

        /// <summary>
        /// Calls LockCharacter, then navi with txtUnit as the paired control.
        /// </summary>
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtUnit);
        }

        /// <summary>
        /// Calls LockCharacter, then navi with txtBox as the paired control.
        /// </summary>
        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtBox);
        }

        /// <summary>
        /// Calls LockCharacter, then navi with txtSRack as the paired control.
        /// </summary>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtSRack);
        }

        /// <summary>
        /// Calls LockCharacter, then navi with numPRate, which ends the chain.
        /// </summary>
        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.numPRate);
        }
    }
}
