/*
 * Saves edits to an existing product from the stock-info panel of the purchase form, then returns
 * the user to the product search grid. The save button checks the name and HSN code and uses
 * flgPrd to choose between SaveDataStock and SaveUpdateStock(sysprdGlobal). SaveUpdateStock reads
 * the form and works out dependent rates from percentages. It updates the stockinfo row for the
 * current branch, renames the product only when no duplicate name/pack is found, and adds a blank
 * batch row when the duplicate-batch procedure returns nothing. It may also rewrite unit ids on
 * invtran. The key-press handlers pass focus from field to field through GlobalClass.navi.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region Save Update

        /// <summary>
        /// Stops with a message and writes nothing when the name is blank, mfgid is 0 or the stock
        /// group resolves to 0. Otherwise it runs a series of database commands on the shared
        /// GlobalClassSqlSev.Sqlcon connection, with no transaction wrapping them.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string prdName = txtPrd.Text.ToString();
            // pname has single quotes doubled. It is used only for the blank check and for the
            // search box text; the parameterized queries use the raw prdName.
            string pname = prdName.Replace("'", "''");
            // The name is not trimmed here, so a spaces-only name passes this check;
            // btnSavePrd_Click trims before calling.
            if (pname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            String prdPack = txtPack.Text.ToString().Trim();

            string prdHSNCode = txtHSNCode.Text.ToString().Trim();
            string prdRemark = txtRemark.Text.ToString().Trim();
            string uniqBarcode = txtUBarcode.Text.ToString().Trim();
            // mfgid is form-level state set elsewhere; 0 means no manufacturer has been chosen.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            Int32 stkgrpId = 0;
            // When the combo text is blank, stkgrpId stays 0 and the next check stops the save.
            if (CmbGrpName.Text != "")
            {
                stkgrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (stkgrpId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            Decimal prdBox = 0;
            if (txtBox.Text != "")
            {
                // Convert.ToDecimal throws FormatException on non-numeric text, and nothing here
                // catches it; the same holds for the unit id below.
                prdBox = Convert.ToDecimal(txtBox.Text.Trim());
            }
            string prdStkRack = txtSRack.Text.Trim();
            Int32 prdUnitId = 0;
            if (txtUnit.Text != "")
            {
                prdUnitId = Convert.ToInt32(txtUnit.Text.Trim());
            }
            Int32 taxBeforeDispc = 0;
            if (chkTaxBDisc.Checked)
            {
                taxBeforeDispc = 1;
            }
            Int32 alwDisc = 0;
            if (chkAlwDisc.Checked)
            {
                alwDisc = 1;
            }
            Int32 keepStk = 0;
            if (chkKeepStk.Checked)
            {
                keepStk = 1;
            }
            Int32 active = 0;
            if (chkHidePrd.Checked)
            {
                active = 1;
            }
            else
            {
                active = 0;
            }
            Double prdPRate = Convert.ToDouble(numPRate.Value);
            Double prdTRRate = Convert.ToDouble(numTrRate.Value);
            Double prdMrp = Convert.ToDouble(numMrp.Value);
            Double prdSKRate = Convert.ToDouble(numStkRate.Value);
            Double prdRetrate = Convert.ToDouble(numSaleRate.Value);
            Double prdRate1 = numRate1.Value;
            Double prdRate2 = numRate2.Value;
            Double prdRate3 = numRate3.Value;
            Double prdOpStk = Convert.ToDouble(numOpStk.Value);
            int prdSltrOn = 0;
            // Each stored "On" value is the combo index plus one: index 0 stores 1, index 2 stores
            // 3, and no selection (-1) stores 0.
            prdSltrOn = cmbSRt.SelectedIndex + 1;
            int prdSkrtOn = 0;
            prdSkrtOn = cmbStkRt.SelectedIndex + 1;
            int prdTrrtOn = 0;
            prdTrrtOn = cmbTrRt.SelectedIndex + 1;
            int prdRt1rtOn = 0;
            prdRt1rtOn = cmbR1Rt.SelectedIndex + 1;
            int prdRt2rtOn = 0;
            prdRt2rtOn = cmbR2Rt.SelectedIndex + 1;

            double prdSrt = txtSlrt.Value;
            double prdSktrt = txtStkrt.Value;
            double prdTrt = txtTrnRt.Value;
            double prdRt1rt = txtR1Rt.Value;
            double prdRt2rt = txtR2Rt.Value;
            // Index 0 means the percentage is a markup on the purchase rate. For example, prate
            // 100 with SlRt 20 gives retrate 100 + 100*0.20 = 120. A zero percentage leaves the
            // typed rate unchanged.
            if (prdPRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && prdSrt != 0)
                {
                    prdRetrate = Convert.ToDouble(prdPRate + (prdPRate * (prdSrt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 0 && prdSktrt != 0)
                {
                    prdSKRate = Convert.ToDouble(prdPRate + (prdPRate * (prdSktrt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 0 && prdTrt != 0)
                {
                    prdTRRate = Convert.ToDouble(prdPRate + (prdPRate * (prdTrt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 0 && prdRt1rt != 0)
                {
                    prdRate1 = Convert.ToDouble(prdPRate + (prdPRate * (prdRt1rt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 0 && prdRt2rt != 0)
                {
                    prdRate2 = Convert.ToDouble(prdPRate + (prdPRate * (prdRt2rt / 100)));
                }
            }
            // Index 2 means a discount off the sale rate, which the markup block above may already
            // have changed. For example, retrate 120 with StkRt 10 gives stkrate 120 - 12 = 108.
            // This block runs before the MRP block, so a sale rate that is later derived from MRP
            // is not what these rates are based on.
            if (prdRetrate > 0)
            {
                // When the sale-rate combo itself is at index 2, the sale rate is discounted from
                // its own value.
                if (cmbSRt.SelectedIndex == 2 && prdSrt != 0)
                {
                    prdRetrate = Convert.ToDouble(prdRetrate - (prdRetrate * (prdSrt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 2 && prdSktrt != 0)
                {
                    prdSKRate = Convert.ToDouble(prdRetrate - (prdRetrate * (prdSktrt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 2 && prdTrt != 0)
                {
                    prdTRRate = Convert.ToDouble(prdRetrate - (prdRetrate * (prdTrt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 2 && prdRt1rt != 0)
                {
                    prdRate1 = Convert.ToDouble(prdRetrate - (prdRetrate * (prdRt1rt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 2 && prdRt2rt != 0)
                {
                    prdRate2 = Convert.ToDouble(prdRetrate - (prdRetrate * (prdRt2rt / 100)));
                }
            }
            // Index 1 means a discount off MRP. For example, mrp 200 with SlRt 25 gives retrate
            // 200 - 50 = 150. Each combo has a single index, so each rate is changed by at most
            // one of the three blocks.
            if (prdMrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && prdSrt != 0)
                {
                    prdRetrate = Convert.ToDouble(prdMrp - (prdMrp * (prdSrt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 1 && prdSktrt != 0)
                {
                    prdSKRate = Convert.ToDouble(prdMrp - (prdMrp * (prdSktrt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 1 && prdTrt != 0)
                {
                    prdTRRate = Convert.ToDouble(prdMrp - (prdMrp * (prdTrt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 1 && prdRt1rt != 0)
                {
                    prdRate1 = Convert.ToDouble(prdMrp - (prdMrp * (prdRt1rt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 1 && prdRt2rt != 0)
                {
                    prdRate2 = Convert.ToDouble(prdMrp - (prdMrp * (prdRt2rt / 100)));
                }
            }

            DataTable STab = new DataTable();

            SqlDataAdapter Tab = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + stkgrpId + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
            Tab.Fill(STab);

            SqlCommand scom = new SqlCommand();
            scom.Connection = GlobalClassSqlSev.Sqlcon;
            // The text fields are passed as parameters, while numbers and flags are joined into
            // the SQL text using the current culture's formatting. The update is limited to this
            // sysprd and branch and leaves prdname alone; the name is handled after the duplicate
            // check.
            scom.CommandText = "update stockinfo set active='" + active + "', prdpack=@prdpack,hsncode=@hsncode,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=" + mfgid + ",stkgrpid=" + stkgrpId + ",box=" + prdBox + ",unitid=" + prdUnitId + ",txbfdis=" + taxBeforeDispc + ",aldis=" + alwDisc + ",keepstk=" + keepStk + ",SRack=@srack,SlRtOn='" + prdSltrOn + "',StkRtOn='" + prdSkrtOn + "',TrnRtOn='" + prdTrrtOn + "' ,Rt1RtOn='" + prdRt1rtOn + "',Rt2RtOn='" + prdRt2rtOn + "',SlRt='" + prdSrt + "',StkRt='" + prdSktrt + "',TrnRt ='" + prdTrt + "',Rt1Rt='" + prdRt1rt + "',Rt2Rt='" + prdRt2rt + "',prate='" + prdPRate + "',stkrate='" + prdSKRate + "',trnrate='" + prdTRRate + "',mrp='" + prdMrp + "',retrate='" + prdRetrate + "',opstk='" + prdOpStk + "',rate1='" + prdRate1 + "',rate2='" + prdRate2 + "',rate3='" + prdRate3 + "',usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            scom.Parameters.AddWithValue("@prdpack", prdPack);
            scom.Parameters.AddWithValue("@hsncode", prdHSNCode);
            scom.Parameters.AddWithValue("@prdremark", prdRemark);
            scom.Parameters.AddWithValue("@unqbarcd", uniqBarcode);
            scom.Parameters.AddWithValue("@srack", prdStkRack);
            scom.ExecuteNonQuery();

            DataTable dt = new DataTable();
            SqlDataAdapter Aa;
            // ChkDuplPrdU gets the branch, the new name, this product's id and the pack; any
            // returned row is treated as a clashing product.
            Aa = new SqlDataAdapter("exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@prdpack", GlobalClassSqlSev.Sqlcon);
            Aa.SelectCommand.Parameters.AddWithValue("@prdname", prdName);
            Aa.SelectCommand.Parameters.AddWithValue("@prdpack", prdPack);
            Aa.Fill(dt);
            // On a clash, the other fields saved above stay written and the name stays unchanged.
            // Only the clashing row's usrdt is touched, and the method goes on to the batch steps.
            if (dt.Rows.Count > 0)
            {
                // This update filters only by sysprd, not by brnid.
                scom.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " + dt.Rows[0]["sysprd"].ToString();
                scom.ExecuteNonQuery();
                txt_prdName.Focus();
                MessageBox.Show("Product Already Exists.", "Message");
                txtPrd.Focus();
            }
            else
            {
                // scom is reused, so the five earlier parameters stay in its collection next to
                // @prdname.
                scom.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                scom.Parameters.AddWithValue("@prdname", prdName);
                scom.ExecuteNonQuery();
            }
            DataTable duplBat = new DataTable();
            // UniquePurchaseBatch, or a false AlowFarma, leads to ChkDuplBatchNoU, which matches
            // on the rates. Otherwise ChkDuplBatchNoUMrp matches on MRP and stock group.
            if (GlobalClass.UniquePurchaseBatch)
            {
                Aa = new SqlDataAdapter("exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID+ ",'',"+System.Convert .ToInt32(batchidGlobal)+",'"+ System.Convert.ToDecimal(prdPRate) + "','" + System.Convert.ToDecimal(prdRetrate) + "','" + System.Convert.ToDecimal(prdMrp) + "','" + System.Convert.ToDecimal(prdSKRate) + "','"+sysprd+"','','" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                Aa.Fill(duplBat);
            }
            else
            {
                if (!GlobalClass.AlowFarma)
                {
                    Aa = new SqlDataAdapter("exec ChkDuplBatchNoU " + GlobalClass .GlobalBrID+",'',"+System.Convert .ToInt32(batchidGlobal)+",'"+ System.Convert.ToDecimal(prdPRate) + "','" + System.Convert.ToDecimal(prdRetrate) + "','" + System.Convert.ToDecimal(prdMrp) + "','" + System.Convert.ToDecimal(prdSKRate) + "','"+sysprd+"','','" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                    Aa.Fill(duplBat);
                }
                else
                {
                    Aa = new SqlDataAdapter("exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID+",'','',"+System.Convert .ToInt32(batchidGlobal)+",'"+   System.Convert.ToDecimal(prdMrp) + "','"+sysprd+"','" + GlobalClass.GlobalAcYear + "','"+stkgrpId+"'", GlobalClassSqlSev.Sqlcon);
                    Aa.Fill(duplBat);
                }
            }
            // When no matching batch comes back, a batchinfo row with an empty batch number and
            // the current rates is inserted for the current accounting year.
            if (duplBat.Rows.Count == 0)
            {
                scom.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) values ('" + sysprd + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear  + "',''," + prdPRate + "," + prdSKRate + "," + prdMrp + "," + prdRetrate + ")";
                scom.ExecuteNonQuery();
            }
            
            // Re-enables the main purchase panels, hides the stock-info panel and shows the
            // product grid in place of the batch grid.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            // CIndex is set to the product-name column of the purchase grid.
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
            (txt_prdName.Text) = pname;
            gbstr = pname;
            txt_prdName.SelectionStart = gbstr.Length;
            txt_prdName.Focus();
            PanelPrd.Visible = true;
            // The product list is reloaded from the new search text, and SetRowIndex is reset to
            // 0.
            showPrdTablePur();
            GlobalClass.SetRowIndex = 0;
            // Runs only when the unit field is editable. Every invtran row of stype 4 or 6 whose
            // batch belongs to this product and whose unitid differs from the product's gets the
            // product's unitid and the current SessnId.
            if (txtUnit.Enabled)
            {
                string sql;
                sql = "update invtran set sessnid='"+SessnId+"', unitid= y.unitid from (select x.sysrec,stockinfo.unitid from stockinfo, (select invtran.sysrec,batchinfo.sysprd,invtran.unitid from invtran,batchinfo where batchinfo.batchid = invtran.batchid and invtran.stype in (4,6)) x where x.sysprd = stockinfo.sysprd  and stockinfo.unitid <> x.unitid and stockinfo.sysprd='" + sysprd + "') y where invtran.sysrec = y.sysrec";

                SqlCommand scom1 = new SqlCommand(sql, GlobalClassSqlSev.Sqlcon);
                scom1.ExecuteNonQuery();
            }
        }
        #endregion   
        /// <summary>
        /// flgPrd 1 inserts a new product and 0 updates sysprdGlobal; any other value saves
        /// nothing. The name and HSN code must be non-blank after trimming before either path runs.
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
                // Select() is called before Focus() on the HSN box, as the code orders it.
                txtHSNCode.Select();
                txtHSNCode.Focus();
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

        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each text-field handler calls LockCharacter first and then navi with the next
            // control in the entry order, here the pack field.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }
        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtMfgName);
        }
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The group combo passes only Enter (char 13) on to navi; other keys are left to the
            // combo.
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtUBarcode);
            }
        }
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter runs for every key, but navi is called only on Enter.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                // The HSN text is selected in full before focus moves, so typing replaces the
                // existing code.
                txtHSNCode.Select(0, txtHSNCode.Text.Length);
                GlobalClass.navi(e, txtHSNCode);
            }
        }
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Entry order continues remark → unit → box → rack → purchase rate.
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
            // The rack field hands focus to the purchase-rate input, the first of the rate fields
            // that SaveUpdateStock reads.
            GlobalClass.navi(e, numPRate);
        }
    }
}
