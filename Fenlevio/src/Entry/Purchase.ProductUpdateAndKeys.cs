/*
 * Edits an existing product from the purchase screen's stock panel and then returns the user to
 * the product search list. The save button checks name and HSN code and sends edits to
 * SaveUpdateStock. That method validates the other inputs and derives the sale, stock, transfer
 * and two extra rates from a chosen base and percentage. It writes stockinfo, and sets the name
 * only when the duplicate check finds no clash. It then adds a batchinfo row when the batch check
 * finds no match, and can align the unit on this product's invtran rows. The key handlers pass
 * each field's keys to GlobalClass.navi with the next field in entry order.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        #region My Code

        /// <summary>
        /// Updates product sysprd for the current branch (GlobalClass.GlobalBrID) from the values
        /// on the stock panel. The checks run in order: name, manufacturer, stock group. A failed
        /// check shows a message and focuses the field, and the nested else blocks mean nothing is
        /// written. On success several separate commands run one after another on the shared
        /// GlobalClassSqlSev.Sqlcon connection, each taking effect on its own.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            // Single quotes are doubled here and in the other text fields so they stay intact
            // inside the quoted SQL literals below. The name is not trimmed, but btnSavePrd_Click
            // has already rejected a name that is blank after trimming.
            string prdname = txtPrd.Text.ToString().Replace("'", "''");

            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {
                string prdpack = txtPack.Text.ToString().Trim().Replace("'", "''");
                string prdHSN = txtHSNCode.Text.ToString().Trim().Replace("'", "''");
                string prdRemark = txtRemark.Text.ToString().Trim().Replace("'", "''");
                string unqbarcode = txtUBarcode.Text.ToString().Trim().Replace("'", "''");

                // mfgid is a form field, and 0 is treated as no manufacturer chosen.
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    txtMfgName.Focus();
                }
                else
                {
                    // The group id comes from SelectedValue only when the combo shows text. An
                    // empty combo leaves 0, which the next check rejects.
                    int stkgrid = 0;
                    if (CmbGrpName.Text != "")
                    {
                        stkgrid = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }

                    if (stkgrid == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                    }
                    else
                    {
                        // Empty box and unit fields become 0, while non-numeric text makes Convert
                        // throw before anything is written.
                        Decimal box = 0;
                        if (txtBox.Text != "")
                        {
                            box = Convert.ToDecimal(txtBox.Text.Trim());
                        }
                        string SRack = txtSRack.Text.Trim().Replace("'", "''");

                        int unitid = 0;
                        if (txtUnit.Text != "")
                        {
                            unitid = Convert.ToInt32(txtUnit.Text.Trim());
                        }

                        // The four check boxes become 1 or 0 flags in the update below. Note that
                        // whidestk is written to the active column.
                        int wtaxbdisc;
                        if (chkTaxBDisc.Checked)
                        {
                            wtaxbdisc = 1;
                        }
                        else
                        {
                            wtaxbdisc = 0;
                        }

                        int dispallow;
                        if (chkAlwDisc.Checked)
                        {
                            dispallow = 1;
                        }
                        else
                        {
                            dispallow = 0;
                        }

                        int wkeepstk;
                        if (chkKeepStk.Checked)
                        {
                            wkeepstk = 1;
                        }
                        else
                        {
                            wkeepstk = 0;
                        }

                        int whidestk;
                        if (chkHidePrd.Checked)
                        {
                            whidestk = 1;
                        }
                        else
                        {
                            whidestk = 0;
                        }

                        // The typed rates are starting values, and the blocks below may overwrite
                        // the sale, stock and transfer rates, rate1 and rate2. rate3 and the
                        // opening stock are saved exactly as entered.
                        double prate = Convert.ToDouble(numPRate.Value);
                        double stkrate = Convert.ToDouble(numStkRate.Value);
                        double trnrate = Convert.ToDouble(numTrRate.Value);
                        double mrp = Convert.ToDouble(numMrp.Value);
                        double saleretrate = Convert.ToDouble(numSaleRate.Value);
                        double rate1 = numRate1.Value;
                        double rate2 = numRate2.Value;
                        double rate3 = numRate3.Value;

                        double opstk = Convert.ToDouble(numOpStk.Value);

                        // Each basis is stored as SelectedIndex + 1, so the three choices are
                        // saved as 1, 2 and 3, and no selection (index -1) as 0. In the blocks
                        // below, index 0 marks up the purchase rate, 1 discounts the MRP and 2
                        // discounts the sale rate.
                        int SlOn = 0;
                        SlOn = cmbSRt.SelectedIndex + 1;

                        int StkOn = 0;
                        StkOn = cmbStkRt.SelectedIndex + 1;

                        int TrnOn = 0;
                        TrnOn = cmbTrRt.SelectedIndex + 1;


                        int Rt1On = 0;
                        Rt1On = cmbR1Rt.SelectedIndex + 1;

                        int Rt2On = 0;
                        Rt2On = cmbR2Rt.SelectedIndex + 1;

                        // These are the percentages used with the bases. A percentage of 0 skips
                        // the derivation and keeps the typed rate.
                        double SlRt = txtSlrt.Value;
                        double StkRt = txtStkrt.Value;
                        double TrnRt = txtTrnRt.Value;
                        double Rt1Rt = txtR1Rt.Value;
                        double Rt2Rt = txtR2Rt.Value;

                        // Index 0 sets a rate to prate plus the percentage. For example, prate 100
                        // with SlRt 20 gives a sale rate of 120. This whole block is skipped when
                        // prate is 0 or negative.
                        if (prate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 0)
                            {
                                if (SlRt != 0)
                                {
                                    saleretrate = Convert.ToDouble(prate + (prate * (SlRt / 100)));
                                }
                            }
                            if (cmbStkRt.SelectedIndex == 0)
                            {
                                if (StkRt != 0)
                                {
                                    stkrate = Convert.ToDouble(prate + (prate * (StkRt / 100)));
                                }
                            }

                            if (cmbTrRt.SelectedIndex == 0)
                            {
                                if (TrnRt != 0)
                                {
                                    trnrate = Convert.ToDouble(prate + (prate * (TrnRt / 100)));
                                }
                            }

                            if (cmbR1Rt.SelectedIndex == 0)
                            {
                                if (Rt1Rt != 0)
                                {
                                    rate1 = Convert.ToDouble(prate + (prate * (Rt1Rt / 100)));
                                }
                            }

                            if (cmbR2Rt.SelectedIndex == 0)
                            {
                                if (Rt2Rt != 0)
                                {
                                    rate2 = Convert.ToDouble(prate + (prate * (Rt2Rt / 100)));
                                }
                            }
                        }

                        // Index 2 works from saleretrate as it stands after the block above, so a
                        // sale rate just marked up from prate feeds these. For example, a sale
                        // rate of 120 with StkRt 10 gives a stock rate of 108. When the sale rate
                        // itself is on index 2, it discounts its own value first: 150 with SlRt 10
                        // becomes 135, and the later rates in this block use 135.
                        if (saleretrate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 2)
                            {
                                if (SlRt != 0)
                                {
                                    saleretrate = Convert.ToDouble(saleretrate - (saleretrate * (SlRt / 100)));
                                }
                            }
                            if (cmbStkRt.SelectedIndex == 2)
                            {
                                if (StkRt != 0)
                                {
                                    stkrate = Convert.ToDouble(saleretrate - (saleretrate * (StkRt / 100)));
                                }
                            }

                            if (cmbTrRt.SelectedIndex == 2)
                            {
                                if (TrnRt != 0)
                                {
                                    trnrate = Convert.ToDouble(saleretrate - (saleretrate * (TrnRt / 100)));
                                }
                            }

                            if (cmbR1Rt.SelectedIndex == 2)
                            {
                                if (Rt1Rt != 0)
                                {
                                    rate1 = Convert.ToDouble(saleretrate - (saleretrate * (Rt1Rt / 100)));
                                }
                            }

                            if (cmbR2Rt.SelectedIndex == 2)
                            {
                                if (Rt2Rt != 0)
                                {
                                    rate2 = Convert.ToDouble(saleretrate - (saleretrate * (Rt2Rt / 100)));
                                }
                            }
                        }

                        // Index 1 discounts the MRP and runs last. For example, MRP 200 with Rt1Rt
                        // 5 gives rate1 = 190. A sale rate set here comes after the index 2 block,
                        // so rates based on the sale rate have already used its earlier value.
                        if (mrp > 0)
                        {
                            if (cmbSRt.SelectedIndex == 1)
                            {
                                if (SlRt != 0)
                                {
                                    saleretrate = Convert.ToDouble(mrp - (mrp * (SlRt / 100)));
                                }
                            }
                            if (cmbStkRt.SelectedIndex == 1)
                            {
                                if (StkRt != 0)
                                {
                                    stkrate = Convert.ToDouble(mrp - (mrp * (StkRt / 100)));
                                }
                            }

                            if (cmbTrRt.SelectedIndex == 1)
                            {
                                if (TrnRt != 0)
                                {
                                    trnrate = Convert.ToDouble(mrp - (mrp * (TrnRt / 100)));
                                }
                            }

                            if (cmbR1Rt.SelectedIndex == 1)
                            {
                                if (Rt1Rt != 0)
                                {
                                    rate1 = Convert.ToDouble(mrp - (mrp * (Rt1Rt / 100)));
                                }
                            }

                            if (cmbR2Rt.SelectedIndex == 1)
                            {
                                if (Rt2Rt != 0)
                                {
                                    rate2 = Convert.ToDouble(mrp - (mrp * (Rt2Rt / 100)));
                                }
                            }
                        }

                        var dtssup = new DataTable();
                        var dasup = new SqlDataAdapter(
                            "select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" +
                            GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + stkgrid + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
                        dasup.Fill(dtssup);

                        // The main update writes every panel field except the product name, which
                        // is written only after the duplicate check below. Numbers are joined in
                        // their default string form. usrdt takes the server time from getdate().
                        var sqlComm = new SqlCommand();
                        sqlComm.Connection = GlobalClassSqlSev.Sqlcon;
                        sqlComm.CommandText = "update stockinfo set active='" + whidestk + "', prdpack='" + prdpack + "',hsncode='" + prdHSN + "',prdremark='" + prdRemark + "'" +
                                              ",unqbarcd='" + unqbarcode + "'" +
                                              ",mfgid=" + mfgid + ",stkgrpid=" + stkgrid +
                                              ",box=" + box + ",unitid=" + unitid +
                                              ",txbfdis=" + wtaxbdisc + ",aldis=" + dispallow +
                                              ",keepstk=" + wkeepstk + ",SRack='" + SRack + "'" +
                                              ",SlRtOn='" + SlOn + "',StkRtOn='" + StkOn + "',TrnRtOn='" + TrnOn +
                                              "' ,Rt1RtOn='" + Rt1On + "',Rt2RtOn='" + Rt2On + "',SlRt='" +
                                              SlRt + "',StkRt='" + StkRt + "',TrnRt ='" + TrnRt +
                                              "',Rt1Rt='" + Rt1Rt + "',Rt2Rt='" + Rt2Rt +
                                              "',prate='" + prate + "',stkrate='" + stkrate +
                                              "',trnrate='" + trnrate + "',mrp='" + mrp +
                                              "',retrate='" + saleretrate + "',opstk='" + opstk +
                                              "',rate1='" + rate1 + "',rate2='" + rate2 +
                                              "',rate3='" + rate3 + "',usrdt=getdate()" +
                                              " where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        sqlComm.ExecuteNonQuery();

                        var dtp = new DataTable();
                        // ChkDuplPrdU receives the branch, name, this product's id and pack. Any
                        // returned row is treated as a clash, and its sysprd is read from the
                        // first row.
                        var dap = new SqlDataAdapter("exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",'" + prdname + "'," + sysprd + ",'" + prdpack + "'",
                            GlobalClassSqlSev.Sqlcon);
                        dap.Fill(dtp);
                        if (dtp.Rows.Count > 0)
                        {
                            // On a clash, the found product's usrdt is refreshed and the message
                            // is shown. prdname keeps its stored value, while the other fields
                            // saved above stay saved.
                            sqlComm.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " +
                                                  dtp.Rows[0]["sysprd"];
                            sqlComm.ExecuteNonQuery();

                            txt_prdName.Focus();
                            MessageBox.Show("Product Already Exists.", "Message");
                            txtPrd.Focus();
                        }
                        else
                        {
                            sqlComm.CommandText = "update stockinfo set prdname='" + prdname +
                                                  "' where sysprd='" + sysprd + "' and brnid='" +
                                                  GlobalClass.GlobalBrID + "'";
                            sqlComm.ExecuteNonQuery();
                        }

                        // The stored procedures receive batchidGlobal, this product and the new
                        // rates, and an empty result is taken to mean that no matching batch
                        // exists. The MRP variant runs only when UniquePurchaseBatch is off and
                        // AlowFarma is on. It passes the MRP and stock group instead of all four
                        // rates.
                        var dtb = new DataTable();
                        if (GlobalClass.UniquePurchaseBatch)
                        {
                            var daBatch = new SqlDataAdapter(
                                "exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",''," + Convert.ToInt32(batchidGlobal) +
                                ",'" + Convert.ToDecimal(prate) +
                                "','" + Convert.ToDecimal(saleretrate) + "','" + Convert.ToDecimal(mrp) + "','" +
                                Convert.ToDecimal(stkrate) +
                                "','" + sysprd + "','','" + GlobalClass.GlobalAcYear + "','0','0','0'",GlobalClassSqlSev.Sqlcon);
                            daBatch.Fill(dtb);
                        }
                        else
                        {
                            if (!GlobalClass.AlowFarma)
                            {
                                var daBatch = new SqlDataAdapter(
                                    "exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",''," +
                                    Convert.ToInt32(batchidGlobal) +
                                    ",'" + Convert.ToDecimal(prate) + "','" + Convert.ToDecimal(saleretrate) + "','" +
                                    Convert.ToDecimal(mrp) +
                                    "','" + Convert.ToDecimal(stkrate)
                                    + "','" + sysprd + "','','" +
                                    GlobalClass.GlobalAcYear + "','0','0','0'", GlobalClassSqlSev.Sqlcon);
                                daBatch.Fill(dtb);
                            }
                            else
                            {
                                var daBatch = new SqlDataAdapter(
                                    "exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",'',''," +
                                    Convert.ToInt32(batchidGlobal) +
                                    ",'" + Convert.ToDecimal(mrp) +
                                    "','" +
                                    sysprd + "','" + GlobalClass.GlobalAcYear + "','" + stkgrid + "'", GlobalClassSqlSev.Sqlcon);
                                daBatch.Fill(dtb);
                            }
                        }


                        // When no batch matched, a row is inserted with an empty batch number in
                        // the current accounting year, holding the four new rates.
                        if (dtb.Rows.Count == 0)
                        {
                            sqlComm.CommandText =
                                "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) " +
                                "values ('" + sysprd + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear +
                                "','',"
                                + prate + "," + stkrate + "," + mrp + "," + saleretrate + ")";
                            sqlComm.ExecuteNonQuery();
                        }

                        // This restores the purchase screen: the panels are re-enabled, the stock
                        // panel is hidden, the purchase grid is disabled and the product list is
                        // shown.
                        panelTop.Enabled = true;
                        panelGrd.Enabled = true;
                        panelNote.Enabled = true;
                        panelBtn.Enabled = true;
                        Panel_StockInfo.Visible = false;
                        DGV_Purchase.Enabled = false;
                        PanelPrd.Visible = true;

                        DgvBatch.Visible = false;

                        DGV_Prd.BringToFront();
                        // CIndex points at the product name column of the purchase grid.
                        CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;

                        // The saved name becomes the search text. gbstr keeps a copy, and the
                        // caret is placed after it before showPrdTablePur fills the list.
                        txt_prdName.Text = txtPrd.Text.ToString();
                        gbstr = txt_prdName.Text;
                        txt_prdName.SelectionStart = gbstr.Length;
                        txt_prdName.Focus();
                        PanelPrd.Visible = true;
                        showPrdTablePur();

                        // This resets the shared row index to 0.
                        GlobalClass.SetRowIndex = 0;

                        // This runs only when the unit field is editable. It finds invtran lines
                        // of type 4 or 6 by joining them to batchinfo on batchid, keeping those
                        // whose batch belongs to this product and whose unit differs from the
                        // product's saved unit. Those lines get the product's unit and are tagged
                        // with SessnId.
                        if (txtUnit.Enabled == true)
                        {
                            var dt = new SqlCommand("update invtran set sessnid='" + SessnId + "', unitid= y.unitid " +
                                                    "from (select x.sysrec,stockinfo.unitid from stockinfo, " +
                                                    "(select invtran.sysrec,batchinfo.sysprd,invtran.unitid " +
                                                    "from invtran,batchinfo where batchinfo.batchid = invtran.batchid " +
                                                    "and invtran.stype in (4,6)) x where x.sysprd = stockinfo.sysprd " +
                                                    " and stockinfo.unitid <> x.unitid and stockinfo.sysprd='" + sysprd + "') y " +
                                                    "where invtran.sysrec = y.sysrec", GlobalClassSqlSev.Sqlcon);
                            dt.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        #endregion My Code

        #region AutoGenerated

        /// <summary>
        /// Checks the trimmed name and HSN code, then routes by flgPrd: 1 calls SaveDataStock, 0
        /// updates the product held in sysprdGlobal, and any other value does nothing. The two ifs
        /// are separate, so flgPrd is read again after SaveDataStock returns.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else if (txtHSNCode.Text.Trim() == "")
            {
                MessageBox.Show("HSN Code Should Not Be Blank", "Message");
                this.txtHSNCode.Select();
                this.txtHSNCode.Focus();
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

        /// <summary>
        /// Each text handler passes the key to GlobalClass.LockCharacter and then to
        /// GlobalClass.navi with the next control. Here that control is the pack field, giving the
        /// entry order name, pack, manufacturer.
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
        /// Only Enter (char 13) is passed to GlobalClass.navi, with the barcode field as the
        /// target. Other keys reach the combo unchanged.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txtUBarcode);
            }
        }

        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            if (e.KeyChar == (char)13)
            {
                // On Enter the whole HSN code is selected before it is passed on to
                // GlobalClass.navi, so typing there replaces the old code.
                this.txtHSNCode.Select(0, this.txtHSNCode.Text.Length);

                GlobalClass.navi(e, txtHSNCode);
            }
        }

        /// <summary>
        /// Remark, unit, box and rack continue the chain, ending at the purchase rate field.
        /// </summary>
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

        #endregion AutoGenerated
    }
}
