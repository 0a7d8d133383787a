/*
 * Saves edits to an existing product's stock record from the purchase-return form, writes grid
 * serial numbers back to saved invoice rows, and sets up key handling for the product-entry
 * fields. The save button uses flgPrd to choose between SaveDataStock and SaveUpdateStock.
 * SaveUpdateStock validates the panel, derives selling rates from percentage formulas, writes
 * stockinfo, checks the name and batch through stored procedures, and then returns the screen from
 * the stock panel to the product list. All database work runs on the shared connection
 * GlobalClassSqlSev.Sqlcon and is limited to GlobalClass.GlobalBrID. The KeyPress handlers pass
 * each key to GlobalClass.navi along with the next field, which fixes the order the user moves
 * through the product panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using static System.Decimal;
using Control = System.Windows.Forms.Control;
using PrintDialog = System.Windows.Forms.PrintDialog;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region ===== Write code to Update Slno in Purchase Table =====
        /// <summary>
        /// Updates the stockinfo row for sysprd in the current branch from the stock panel. Each
        /// validation failure shows a message, focuses the field and returns before any database
        /// write, so the stock panel stays open.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            String stkname1 = txtPrd.Text;
            String unitm1 = txtPack.Text.Trim();
            String rmak1 = txtRemark.Text.Trim();
            String unqbcode1 = txtUBarcode.Text.Trim();

            // This compares the untrimmed text, so a name made only of spaces gets past here;
            // btnSavePrd_Click already rejects a blank trimmed name before calling.
            if (stkname1 == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int grpid = 0;
            // SelectedValue is read only when the combo shows text. An empty combo leaves grpid at
            // 0, which the next test rejects.
            if (CmbGrpName.Text != "")
            {
                grpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }


            if (grpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            decimal box11111 = 0;
            // Convert.ToDecimal throws FormatException for text that is not a number, so txtBox
            // must be empty or numeric. The same holds for txtUnit with Convert.ToInt32.
            if (txtBox.Text != "")
                box11111 = Convert.ToDecimal(txtBox.Text.Trim());
            string srack = txtSRack.Text.Trim();


            int munid1 = 0;
            if (txtUnit.Text != "") munid1 = Convert.ToInt32(txtUnit.Text.Trim());
            // Check boxes are stored as 0 or 1 integers in the update below.
            int txbfdis1 = 0;
            if (chkTaxBDisc.Checked == true)
                txbfdis1 = 1;
            int aldis1 = 0;
            if (chkAlwDisc.Checked == true)
                aldis1 = 1;

            int noexpdt = 0;
            if (chkKeepStk.Checked == true)
            {
                noexpdt = 1;
            }

            double prate1 = Convert.ToDouble(numPRate.Value);
            double stkrt1 = Convert.ToDouble(numStkRate.Value);

            double trnrt = Convert.ToDouble(numTrRate.Value);
            double mrp1 = Convert.ToDouble(numMrp.Value);
            double retrt = Convert.ToDouble(numSaleRate.Value);
            
            double Rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;
            double Rate3 = numRate3.Value;

            double OpStk = Convert.ToDouble(numOpStk.Value);


            // Each stored "On" code is the combo index plus one, so index 0 is saved as 1. The
            // formulas below test the raw index.
            int SlRtOn = 0;
            SlRtOn = cmbSRt.SelectedIndex + 1;

            int StkRtOn = 0;
            StkRtOn = cmbStkRt.SelectedIndex + 1;

            int TrnRtOn = 0;
            TrnRtOn = cmbTrRt.SelectedIndex + 1;

            int Rt1RtOn = 0;
            Rt1RtOn = cmbR1Rt.SelectedIndex + 1;

            int Rt2RtOn = 0;
            Rt2RtOn = cmbR2Rt.SelectedIndex + 1;

            // These are the percentages used by the rate formulas. A value of 0 skips the formula
            // and keeps the rate entered on the form.
            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double Rt1Rt = txtR1Rt.Value;
            double Rt2Rt = txtR2Rt.Value;

            // Index 0 marks a rate up from the purchase rate. For example, purchase 100 with 20
            // percent gives 100 + 100 × 0.20 = 120. Nothing is derived when the purchase rate is
            // 0.
            if (prate1 > 0)
            {
                if ((cmbSRt.SelectedIndex) == 0 && (SlRt != 0))
                    retrt = Convert.ToDouble((prate1 + (prate1 * (SlRt / 100))));

                if ((cmbStkRt.SelectedIndex) == 0 && (StkRt != 0))
                    stkrt1 = Convert.ToDouble((prate1 + (prate1 * (StkRt / 100))));

                if ((cmbTrRt.SelectedIndex) == 0 && (TrnRt != 0))
                    trnrt = Convert.ToDouble((prate1 + (prate1 * (TrnRt / 100))));

                if ((cmbR1Rt.SelectedIndex) == 0 && (Rt1Rt != 0))
                    Rate1 = Convert.ToDouble((prate1 + (prate1 * (Rt1Rt / 100))));

                if ((cmbR2Rt.SelectedIndex) == 0 && (Rt2Rt != 0))
                    Rate2 = Convert.ToDouble((prate1 + (prate1 * (Rt2Rt / 100))));
            }


            // Index 2 takes a percentage off the retail rate. This block runs after the one above,
            // so a retail rate just marked up becomes the base: retail 120 less 10 percent gives
            // 108. The first two tests here read cmbStkRt's index.
            if (retrt > 0)
            {
                if ((cmbStkRt.SelectedIndex) == 2 && (SlRt != 0))
                    retrt = Convert.ToDouble((retrt - (retrt * (SlRt / 100))));

                if ((cmbStkRt.SelectedIndex) == 2 && (StkRt != 0))
                    stkrt1 = Convert.ToDouble((retrt - (retrt * (StkRt / 100))));

                if ((cmbTrRt.SelectedIndex) == 2 && (TrnRt != 0))
                    trnrt = Convert.ToDouble((retrt - (retrt * (TrnRt / 100))));

                if ((cmbR1Rt.SelectedIndex) == 2 && (Rt1Rt != 0))
                    Rate1 = Convert.ToDouble((retrt - (retrt * (Rt1Rt / 100))));

                if ((cmbR2Rt.SelectedIndex) == 2 && (Rt2Rt != 0))
                    Rate2 = Convert.ToDouble((retrt - (retrt * (Rt2Rt / 100))));
            }

            // Index 1 takes a percentage off the MRP; for example, MRP 150 less 10 percent gives
            // 135. This block runs last, so it overwrites any value the earlier blocks set for the
            // same rate. Its first two tests also read cmbStkRt.
            if (mrp1 > 0)
            {
                if ((cmbStkRt.SelectedIndex) == 1 && (SlRt != 0))
                    retrt = Convert.ToDouble((mrp1 - (mrp1 * (SlRt / 100))));

                if ((cmbStkRt.SelectedIndex) == 1 && (StkRt != 0))
                    stkrt1 = Convert.ToDouble((mrp1 - (mrp1 * (StkRt / 100))));

                if ((cmbTrRt.SelectedIndex) == 1 && (TrnRt != 0))
                    trnrt = Convert.ToDouble((mrp1 - (mrp1 * (TrnRt / 100))));

                if ((cmbR1Rt.SelectedIndex) == 1 && (Rt1Rt != 0))
                    Rate1 = Convert.ToDouble((mrp1 - (mrp1 * (Rt1Rt / 100))));

                if ((cmbR2Rt.SelectedIndex) == 1 && (Rt2Rt != 0))
                    Rate2 = Convert.ToDouble((mrp1 - (mrp1 * (Rt2Rt / 100))));
            }
            // Fetches the purchase tax id and description, the sales tax id and the group's two
            // system ids for this product's group into dtt.
            DataTable dtt = new DataTable();
            SqlDataAdapter sda1 = new SqlDataAdapter(
                "select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + grpid + "' and stockinfo.sysprd='" + sysprd + "'",
                GlobalClassSqlSev.Sqlcon);
            sda1.Fill(dtt);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // Only the four free-text fields are passed as parameters. Ids, flags and rates are
            // concatenated into the statement, and usrdt takes the server's getdate(). This write
            // runs before the duplicate-name check, so these fields are saved even when the name
            // is rejected.
            cmd.CommandText = "update stockinfo set prdpack=@prdpack" +
                              ",prdremark=@prdremark" +
                              ",unqbarcd=@unqbarcd,mfgid=" + mfgid + ",stkgrpid=" + grpid +
                              ",box=" + box11111 + ",unitid=" + munid1 + ",txbfdis=" + txbfdis1 +
                              ",aldis=" + aldis1 + ",keepstk=" + noexpdt + ",SRack=@srack" +
                              ",SlRtOn='" + SlRtOn + "',StkRtOn='" + StkRtOn + "',TrnRtOn='" + TrnRtOn +
                              "' ,Rt1RtOn='" +
                              Rt1RtOn + "',Rt2RtOn='" + Rt2RtOn +
                              "',SlRt='" + SlRt + "',StkRt='" + StkRt +
                              "',TrnRt ='" + TrnRt + "',Rt1Rt='" + Rt1Rt + "',Rt2Rt='" + Rt2Rt + "',prate='" + prate1 +
                              "',stkrate='" + stkrt1 + "',trnrate='" + trnrt + "',mrp='" + mrp1 + "',retrate='" + retrt +
                              "',opstk='" + OpStk + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "',rate3='" + Rate3 +
                              "',usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID +
                              "'";
            cmd.Parameters.AddWithValue("@prdpack", unitm1);
            cmd.Parameters.AddWithValue("@prdremark", rmak1);
            cmd.Parameters.AddWithValue("@unqbarcd", unqbcode1);
            cmd.Parameters.AddWithValue("@srack", srack);
            cmd.ExecuteNonQuery();
            // Clearing the parameters lets the same command object run the later statements
            // without the old values attached.
            cmd.Parameters.Clear();
            DataTable dt = new DataTable();
            // ChkDuplPrdU receives the branch, the name, this sysprd and the pack. Any row it
            // returns is treated as a clash with another product of the same name.
            SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@prdpack", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@prdname", stkname1);
            sda.SelectCommand.Parameters.AddWithValue("@prdpack", unitm1);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // When the name clashes, only the returned row's usrdt is touched, matched by its
                // sysprd alone. This product's stored prdname stays unchanged.
                cmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " +
                                  dt.Rows[0]["sysprd"].ToString();
                cmd.ExecuteNonQuery();
                txt_prdName.Focus();
                MessageBox.Show("Product Already Exists.", "Message");
                txtPrd.Focus();
            }
            else
            {
                // The new name is written only when no clash was found.
                cmd.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd +
                                  "' and brnid='" + GlobalClass.GlobalBrID + "'";
                cmd.Parameters.AddWithValue("@prdname", stkname1);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }

            DataTable dtb = new DataTable();
            // Without AlowFarma, the batch check compares batchidGlobal, the four rates, the
            // product, Size and the accounting year. With AlowFarma it compares only MRP, product
            // and year. Both variants pass an empty batch number.
            if (GlobalClass.AlowFarma == false)
                sda = new SqlDataAdapter(
                    "exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",'',"+ Convert.ToInt32 (batchidGlobal)  +",'" +
                    Convert.ToDecimal(prate1) + "','" +
                    Convert.ToDecimal(retrt) + "','" +
                    Convert.ToDecimal(mrp1) + "','" +
                    Convert.ToDecimal(stkrt1) + "','" + sysprd + "','" + Size + "','" + GlobalClass.GlobalAcYear +
                    "'", GlobalClassSqlSev.Sqlcon);
            else
                sda = new SqlDataAdapter(
                    "exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",'','','" + Convert.ToDecimal(mrp1) +
                    "','" + sysprd + "','" + GlobalClass.GlobalAcYear + "'",
                    GlobalClassSqlSev.Sqlcon);
            sda.Fill(dtb);
            // A batchinfo row is inserted only when the procedure finds no such batch.
            if (dtb.Rows.Count == 0)
            {
                // The new batch gets an empty batch number, the current accounting year and the
                // rates as finally derived above.
                cmd.CommandText =
                    "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate,size) values ('" + sysprd +
                    "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','',"+prate1 + "," + stkrt1 +
                    "," + mrp1 + "," +
                    retrt + ",'" + Size + "')";
                cmd.ExecuteNonQuery();
            }

            // Restores the purchase screen: re-enables the panels, hides the stock panel and
            // reopens the product list with the saved name already typed, so showPrdTablePur can
            // filter on it.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            // CIndex points at the product-name column, the column the product list fills when an
            // item is picked.
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
            txt_prdName.Text = stkname1;
            gbstr = stkname1;
            // Putting the caret after the name lets further typing extend the search text.
            txt_prdName.SelectionStart = gbstr.Length;
            txt_prdName.Focus();
            PanelPrd.Visible = true;
            showPrdTablePur();
            GlobalClass.SetRowIndex = 0;
        }
        /// <summary>
        /// Writes each grid row's ColumnSlNo back to invtran. A row is matched by ColumnId as
        /// sysrec, by ColumnSysno and by branch.
        /// </summary>
        private void UpdateSlno()
        {
            for (int d = 0; d < DGV_Purchase.Rows.Count; d++)
            {
                // Convert.ToInt32 and Convert.ToDecimal turn a null cell into 0. The inner test is
                // the one that decides: a row is written only when ColumnId is set and both
                // quantity and free quantity are above zero, so a row with quantity 5 and free 0
                // is skipped.
                if (DGV_Purchase.Rows[d].Cells["ColumnQnty"].Value != null || Convert.ToInt32(DGV_Purchase.Rows[d].Cells["ColumnQnty"].Value) != 0 || DGV_Purchase.Rows[d].Cells["ColumnFree"].Value != null || Convert.ToInt32(DGV_Purchase.Rows[d].Cells["ColumnFree"].Value) != 0)
                {
                    if (DGV_Purchase.Rows[d].Cells["ColumnId"].Value != null && Convert.ToDecimal(DGV_Purchase.Rows[d].Cells["ColumnQnty"].Value) > 0 && Convert.ToDecimal(DGV_Purchase.Rows[d].Cells["ColumnFree"].Value) > 0)
                    {
                        // Each row runs its own command on the shared connection, so rows already
                        // updated stay written if a later row throws.
                        SqlCommand cmd4 = new SqlCommand(
                            "update invtran set slno=@slno where sysrec=@sysrec and sysno=@sysno and brnid=@brnid;",
                            GlobalClassSqlSev.Sqlcon);
                        cmd4.Parameters.AddWithValue("@slno",
                            DGV_Purchase.Rows[d].Cells["ColumnSlNo"].Value.ToString());
                        cmd4.Parameters.AddWithValue("@sysrec",
                            DGV_Purchase.Rows[d].Cells["ColumnId"].Value.ToString());
                        cmd4.Parameters.AddWithValue("@sysno",
                            Convert.ToString(DGV_Purchase.Rows[d].Cells["ColumnSysno"].Value));
                        cmd4.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        cmd4.ExecuteNonQuery();
                    }
                }
            }
        }
        #endregion
        #region ===== Write code to Update Save Update Product =====
        /// <summary>
        /// A blank trimmed name stops the save here. Otherwise flgPrd 1 goes to SaveDataStock and
        /// flgPrd 0 goes to SaveUpdateStock with sysprdGlobal; any other value saves nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
        if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else
            {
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
        #endregion
        #region-----Write code to LockCharacter Event------
        /// <summary>
        /// LockCharacter runs first, then navi receives the key and the next field. The order is
        /// name, then pack, then manufacturer.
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
        /// On Enter (character 13), the formula panel is expanded before moving to the sale-rate
        /// combo, so the rate combos are visible when reached. Other keys are left to the combo.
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
        /// Barcode leads to remark, remark to unit, unit to box, box to rack, and rack to the
        /// purchase rate.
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
        #endregion
    }
}
