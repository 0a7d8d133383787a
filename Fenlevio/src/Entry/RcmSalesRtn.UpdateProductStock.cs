/*
 * Edits an existing product in the stock master from the product panel of the sales-return form,
 * then returns the user to the product lookup. SaveUpdateStock validates the inputs, works out the
 * derived rates, writes every field except the name to stockinfo, and runs a duplicate check that
 * decides whether the new name is also saved. It then makes sure a matching batchinfo row exists
 * for the resulting rates. btnSavePrd_Click sends the save to either the add path or this update
 * path according to flgPrd. The KeyPress handlers chain the product fields so each one hands its
 * key to the next control in entry order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;


namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region Save Update

        /// <summary>
        /// Updates the product whose key is sysprd in the current branch. It stops with a message
        /// at the first missing required value (name, manufacturer, stock group), and nothing is
        /// written in that case. Otherwise it updates stockinfo, may rename the product, may add a
        /// batch, and then restores the purchase-grid panels.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            var prdname = ((TextBoxX)txtPrd).Text.ToString();

            if (prdname == "")
            {
                MessageBox.Show(@"Product Name Should Not Be Blank.");
                ((TextBoxX)txtPrd).Focus();
            }

            else
            {
                var pack = ((TextBoxX)txtPack).Text.ToString().Trim();
                var prdremark = ((TextBoxX)txtRemark).Text.ToString().Trim();
                var unique = ((TextBoxX)txtUBarcode).Text.ToString().Trim();

                // mfgid is a form field, and zero means no manufacturer has been chosen on this
                // form.
                if (mfgid == 0)
                {
                    MessageBox.Show(@"Manufacture Not Selected");
                    ((TextBoxX)txtMfgName).Focus();
                }
                else
                {
                    int mgid = 0;
                    if (((ComboBoxEx)CmbGrpName).Text != "")
                    {
                        // An unselected combo gives a null SelectedValue, which Convert.ToInt32
                        // turns into 0. That lands in the "not selected" branch below.
                        mgid = Convert.ToInt32(((ComboBoxEx)CmbGrpName).SelectedValue);
                    }
                    if (mgid == 0)
                    {
                        MessageBox.Show(@"Stock Group Not Selected");
                        ((ComboBoxEx)CmbGrpName).Focus();
                    }
                    else
                    {
                        decimal box = 0;
                        if (((Control)txtBox).Text != "")
                        {
                            // Convert.ToDecimal throws on text that is not numeric. Only an empty
                            // box falls back to 0.
                            box = Convert.ToDecimal(((Control)txtBox).Text.Trim());
                        }
                        var sbin = ((TextBoxX)txtSRack).Text.Trim();
                        int unit = 0;
                        if (((Control)txtUnit).Text != "")
                        {
                            unit = Convert.ToInt32(((Control)txtUnit).Text.Trim());
                        }

                        int txbfd = 0;
                        // The three check boxes are stored as 0/1 integer flags in stockinfo.
                        if (chkTaxBDisc.Checked)
                        {
                            txbfd = 1;
                        }
                        int aldis = 0;
                        if (chkAlwDisc.Checked)
                        {
                            aldis = 1;
                        }
                        int keepstk = 0;
                        if (chkKeepStk.Checked)
                        {
                            keepstk = 1;
                        }
                        double prate = Convert.ToDouble(numPRate.Value);
                        double stkrate = Convert.ToDouble(numStkRate.Value);
                        double trnrate = Convert.ToDouble(numTrRate.Value);
                        double rate = Convert.ToDouble(numMrp.Value);
                        double saleRate = Convert.ToDouble(numSaleRate.Value);
                        double rate1 = numRate1.Value;
                        double rate2 = numRate2.Value;
                        double rate3 = numRate3.Value;


                        double opstk = Convert.ToDouble(numOpStk.Value);

                        // The stored rate basis is the combo index plus one: index 0 is stored as
                        // 1, 1 as 2, and 2 as 3. A combo with nothing selected (index -1) is
                        // stored as 0.
                        int SaleRateOn = 0;
                        SaleRateOn = cmbSRt.SelectedIndex + 1;
                        int StkRateOn = 0;
                        StkRateOn = cmbStkRt.SelectedIndex + 1;
                        int TRNRateOn = 0;
                        TRNRateOn = cmbTrRt.SelectedIndex + 1;
                        int Rt1RateOn = 0;
                        Rt1RateOn = cmbR1Rt.SelectedIndex + 1;
                        int Rt2RateOn = 0;
                        Rt2RateOn = cmbR2Rt.SelectedIndex + 1;

                        double slRt = txtSlrt.Value;
                        double stkRt = txtStkrt.Value;
                        double trnRt = txtTrnRt.Value;
                        double rt1Rt = txtR1Rt.Value;
                        double rt2Rt = txtR2Rt.Value;
                        // Combo index 0 means the percentage is a markup on the purchase rate. For
                        // example, prate 100 with slRt 20 gives saleRate 100 + 100 × 0.20 = 120. A
                        // percentage of zero leaves the value read from the numeric box unchanged.
                        if (prate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 0 && slRt != 0)
                            {
                                saleRate = Convert.ToDouble((prate) + (prate * (slRt / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 0 && stkRt != 0)
                            {
                                stkrate = Convert.ToDouble((prate) + (prate * (stkRt / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 0 && trnRt != 0)
                            {
                                trnrate = Convert.ToDouble((prate) + (prate * (trnRt / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 0 && rt1Rt != 0)
                            {
                                rate1 = Convert.ToDouble((prate) + (prate * (rt1Rt / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 0 && rt2Rt != 0)
                            {
                                rate2 = Convert.ToDouble((prate) + (prate * (rt2Rt / 100)));
                            }
                        }

                        //sale
                        if (saleRate > 0)
                        {
                            // When the sale rate itself is on basis 2, it is reduced first. The
                            // stock, transfer and rate1/rate2 lines that follow then work from the
                            // reduced value.
                            if (cmbSRt.SelectedIndex == 2 && slRt != 0)
                            {
                                saleRate = Convert.ToDouble((saleRate) - (saleRate * (slRt / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 2 && stkRt != 0)
                            {
                                stkrate = Convert.ToDouble((saleRate) - (saleRate * (stkRt / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 2 && trnRt != 0)
                            {
                                trnrate = Convert.ToDouble((saleRate) - (saleRate * (trnRt / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 2 && rt1Rt != 0)
                            {
                                rate1 = Convert.ToDouble((saleRate) - (saleRate * (rt1Rt / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 2 && rt2Rt != 0)
                            {
                                rate2 = Convert.ToDouble((saleRate) - (saleRate * (rt2Rt / 100)));
                            }
                        }

                        // Combo index 1 means a percentage off the MRP (rate). For example, MRP
                        // 200 with slRt 10 gives saleRate 200 − 20 = 180. This block runs last, so
                        // it overrides any value the earlier blocks set for the same rate.
                        if (rate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 1 && slRt != 0)
                            {
                                saleRate = Convert.ToDouble((rate) - (rate * (slRt / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 1 && stkRt != 0)
                            {
                                stkrate = Convert.ToDouble((rate) - (rate * (stkRt / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 1 && trnRt != 0)
                            {
                                trnrate = Convert.ToDouble((rate) - (rate * (trnRt / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 1 && rt1Rt != 0)
                            {
                                rate1 = Convert.ToDouble((rate) - (rate * (rt1Rt / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 1 && rt2Rt != 0)
                            {
                                rate2 = Convert.ToDouble((rate) - (rate * (rt2Rt / 100)));
                            }
                        }

                        DataTable dt = new DataTable();
                        // Reads the purchase and sale tax ids and the tax description of this
                        // product's stock group in the current branch, joined through taxmast.
                        var sda = new System.Data.SqlClient.SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + mgid + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
                        sda.Fill(dt);
                        int bid = GlobalClass.GlobalBrID;



                        // Builds the SET clause. The free-text fields (pack, remark, unique
                        // barcode, rack) go in as parameters, and the numeric and flag values are
                        // written into the text directly. The product name is left out because it
                        // is saved only after the duplicate check below.
                        var sql = "prdpack=@prdpack" +
                                  ",prdremark=@prdremark" +
                                  ",unqbarcd=@unqbarcd" +
                                  ",mfgid=" + mfgid + ",stkgrpid=" + mgid +
                                  ",box=" + box + ",unitid=" + unit + ",txbfdis=" + txbfd + ",aldis=" + aldis +
                                  ",keepstk=" + keepstk + ",SRack=@srack" +
                                  ",SlRtOn='" + SaleRateOn + "',StkRtOn='" + StkRateOn + "',TrnRtOn='" + TRNRateOn +
                                  "' ,Rt1RtOn='" + Rt1RateOn + "',Rt2RtOn='" + Rt2RateOn + "',SlRt='" + slRt + "',StkRt='" + stkRt + "',TrnRt ='" + trnRt + "',Rt1Rt='" + rt1Rt + "',Rt2Rt='" + rt2Rt + "',prate='" + prate + "',stkrate='" + stkrate + "',trnrate='" + trnrate + "',mrp='" + rate + "',retrate='" + saleRate + "',opstk='" + opstk + "',rate1='" + rate1 + "',rate2='" + rate2 + "',rate3='" + rate3 + "'";

                        // Every field except the name is written here, before the duplicate check.
                        // A rejected name therefore still keeps the other edits. usrdt is stamped
                        // with the server time.
                        var updatestock = "update stockinfo set " + sql + ",usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";

                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;
                        cmd.CommandText = updatestock;
                        cmd.Parameters.AddWithValue("@prdpack", pack);
                        cmd.Parameters.AddWithValue("@prdremark", prdremark);
                        cmd.Parameters.AddWithValue("@unqbarcd", unique);
                        cmd.Parameters.AddWithValue("@srack", sbin);
                        cmd.ExecuteNonQuery();

                        DataTable dtchkpo = new DataTable();
                        // ChkDuplPrdU receives the branch, the new name, this sysprd and the pack.
                        // Any row it returns is treated as a clash, and that row's sysprd is read
                        // back.
                        String selectChkPrd = "exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@pack";
                        var dachkpo = new System.Data.SqlClient.SqlDataAdapter(selectChkPrd, GlobalClassSqlSev.Sqlcon);
                        dachkpo.SelectCommand.Parameters.AddWithValue("@prdname", prdname);
                        dachkpo.SelectCommand.Parameters.AddWithValue("@pack", pack);
                        dachkpo.Fill(dtchkpo);
                        if (dtchkpo.Rows.Count > 0)
                        {
                            // On a clash, only the usrdt of the product the procedure returned is
                            // touched. The edited product keeps its old name, and the user is told
                            // that the product exists.
                            cmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " + dtchkpo.Rows[0]["sysprd"].ToString();
                            cmd.ExecuteNonQuery();
                            ((TextBoxX)txt_prdName).Focus();
                            MessageBox.Show("Product Already Exists.", "Message");
                            ((TextBoxX)txtPrd).Focus();
                        }
                        else
                        {

                            // Reuses cmd, which still holds the four parameters from the first
                            // update. @prdname is added alongside them for the rename.
                            cmd.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            cmd.Parameters.AddWithValue("@prdname", prdname);
                            cmd.ExecuteNonQuery();
                        }

                        DataTable dt11 = new DataTable();
                        // The choice of procedure depends on GlobalClass.AlowFarma. When it is
                        // false, the batch is matched on the purchase, sale, MRP and stock rates.
                        // When it is true, the batch is matched on the MRP and the stock group.
                        // Both receive batchidGlobal, sysprd and the accounting year.
                        if (GlobalClass.AlowFarma == false)
                        {
                            String Sq4 = "exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",''," + Convert.ToInt32(batchidGlobal) + ",'" + Convert.ToDecimal(prate) + "','" + Convert.ToDecimal(saleRate) + "','" + Convert.ToDecimal(rate) + "','" + Convert.ToDecimal(stkrate) + "','" + sysprd + "','','" + GlobalClass.GlobalAcYear + "'";
                            var da2 = new System.Data.SqlClient.SqlDataAdapter(Sq4, GlobalClassSqlSev.Sqlcon);
                            da2.Fill(dt11);
                        }
                        else
                        {
                            String Sq4 = "exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",'','','" + Convert.ToInt32(batchidGlobal) + "','" + Convert.ToDecimal(rate) + "','" + sysprd + "','" + GlobalClass.GlobalAcYear + "','" + mgid + "'";
                            var da2 = new System.Data.SqlClient.SqlDataAdapter(Sq4, GlobalClassSqlSev.Sqlcon);
                            da2.Fill(dt11);
                        }

                        // When the check procedure finds no such batch, a batch with an empty batch
                        // number is added for the current rates, branch and accounting year.
                        if (dt11.Rows.Count == 0)
                        {
                            // Rates are written as numbers in the order prate, stkrate, mrp,
                            // retrate to match the column list of the insert. The batch number is
                            // the empty string.
                            String valuesbatch = "'" + sysprd + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','',"
                                                                + prate + "," + stkrate + "," + rate + "," + saleRate;
                            string insertintoBatch = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) values (" + valuesbatch + ")";
                            var cmd5 = new System.Data.SqlClient.SqlCommand();
                            cmd5.Connection = GlobalClassSqlSev.Sqlcon;
                            cmd5.CommandText = insertintoBatch;
                            cmd5.ExecuteNonQuery();
                        }

                        ((Control)panelTop).Enabled = true;
                        ((Control)panelGrd).Enabled = true;
                        ((Control)panelNote).Enabled = true;
                        ((Control)panelBtn).Enabled = true;
                        ((Control)Panel_StockInfo).Visible = false;
                        ((Control)DGV_Purchase).Enabled = false;
                        ((Control)PanelPrd).Visible = true;
                        ((Control)DgvBatch).Visible = false;
                        ((Control)DGV_Prd).BringToFront();
                        // CIndex points at the product-name column of the purchase grid. This is
                        // presumably where the pick from DGV_Prd is placed.
                        CIndex = ((DataGridView)DGV_Purchase).Columns["ColumnPrdName"].Index;
                        ((Control)txt_prdName).Text = prdname;
                        // Puts the saved name in the lookup text box and moves the caret after its
                        // last character. gbstr keeps the same text.
                        gbstr = prdname;
                        ((TextBoxBase)txt_prdName).SelectionStart = gbstr.Length;
                        ((Control)txt_prdName).Focus();
                        ((Control)PanelPrd).Visible = true;
                        // showPrdTablePur refreshes the lookup list for the name just set, and
                        // SetRowIndex is reset to the first row.
                        showPrdTablePur();
                        GlobalClass.SetRowIndex = 0;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Walks every row of the purchase grid and writes each row's ColumnSlNo value to the
        /// matching invtran record. The record is matched on sysrec (ColumnId), sysno (ColumnSysno)
        /// and the current branch.
        /// </summary>
        private void UpdateSlno()
        {
            // nSysrecs starts as "0". The first non-null row id replaces it, and later ids are
            // appended with commas. For example, rows with ids 5 and 7 give "5,7".
            var nSysrecs = "0";

            for (int i = 0; i < ((DataGridView)DGV_Purchase).Rows.Count; i++)
            {
                if (((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnQnty"].Value != null || Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnQnty"].Value) != 0 || (((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnFree"].Value != null || Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnFree"].Value) != 0))
                {
                    // A row is written only when it has an id and both its quantity and its free
                    // quantity are above zero.
                    if (((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnId"].Value != null && Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnQnty"].Value) > 0 && Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnFree"].Value) > 0)
                    {
                        var cmsql1 = new System.Data.SqlClient.SqlCommand("update invtran set slno=@slno where sysrec=@sysrec and sysno=@sysno and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                        cmsql1.Parameters.AddWithValue("@slno", ((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnSlNo"].Value.ToString());
                        cmsql1.Parameters.AddWithValue("@sysrec", ((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnId"].Value.ToString());
                        cmsql1.Parameters.AddWithValue("@sysno", Convert.ToString(((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnSysno"].Value));
                        cmsql1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmsql1.ExecuteNonQuery();
                    }

                    if (nSysrecs == "0" && ((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnId"].Value != null)
                        nSysrecs = ((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnId"].Value.ToString();
                    else
                    {
                        if (((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnId"].Value != null)
                            nSysrecs = nSysrecs + "," + ((DataGridView)DGV_Purchase).Rows[i].Cells["ColumnId"].Value.ToString();
                    }
                }
            }

        }


        /// <summary>
        /// Rejects a blank or all-space product name before dispatching the save.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show(@"Product Name Should Not Be Blank", @"Message");
                ((TextBoxX)txtPrd).Focus();
            }
            else
            {
                // flgPrd 1 sends the save to the add path, SaveDataStock, and 0 sends it to the
                // update path for sysprdGlobal. Any other value saves nothing. The two checks run
                // one after the other, not as if/else.
                if (flgPrd == 1)
                {
                    SaveDataStock();

                }

                if (flgPrd == 0)
                {
                    SaveUpdateStock(sysprdGlobal);

                }
            }
        }

        /// <summary>
        /// Each field handler first passes the key to GlobalClass.LockCharacter. It then hands the
        /// key to GlobalClass.navi together with the next control in the entry order: name, pack,
        /// manufacturer.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtMfgName);
        }

        /// <summary>
        /// Only the Enter key (character 13) is handled. It expands the formula panel before
        /// handing off to the sale-rate basis combo, so the combo is on screen when it is reached.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = true;
                GlobalClass.navi(e, cmbSRt);
            }
        }

        /// <summary>
        /// The chain continues through unique barcode, remark, unit, box and rack, and ends at the
        /// purchase-rate box.
        /// </summary>
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }

        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBox);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSRack);
        }

        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }
    }
}
