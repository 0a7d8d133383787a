/*
 * Saves edits to an existing product's stock record from the purchase-return form's product panel,
 * then sends the user back to product selection. btnSavePrd_Click picks the path by flgPrd: 1
 * calls SaveDataStock, and 0 calls SaveUpdateStock with sysprdGlobal. SaveUpdateStock checks the
 * panel and derives sale, stock, transfer and two extra rates from percentage rules. It writes
 * them to stockinfo for the current branch, renames the product only when the duplicate check
 * returns nothing, and adds a blank-numbered batch row when the batch check finds none. It relies
 * on form fields such as mfgid and batchidGlobal and on the shared connection
 * GlobalClassSqlSev.Sqlcon, while the key-press handlers hand each key on together with the next
 * field to focus.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// A failed check shows a message, focuses the field at fault and returns before any
        /// database work, so the stock panel stays open. The product name is checked untrimmed
        /// here, but btnSavePrd_Click has already rejected names made only of whitespace.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {

            string prdName = txtPrd.Text.ToString();
            if (prdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string prdpack = txtPack.Text.ToString().Trim();
            string hsn = txtHSNCode.Text.ToString().Trim();
            string prdRemark = txtRemark.Text.ToString().Trim();
            string Barcode = txtUBarcode.Text.ToString().Trim();
            // mfgid is a form field set when a manufacturer is picked; zero means none has been
            // chosen.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            // Blank combo text leaves the group at zero, which the check below rejects; otherwise
            // SelectedValue is converted to the group id.
            int stkgrpid = 0;
            if (CmbGrpName.Text != "")
            {
                stkgrpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (stkgrpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            // Blank box and unit fields save as zero, while non-numeric text makes Convert throw
            // instead of being ignored.
            decimal box = 0;
            if (txtBox.Text != "")
            {
                box = Convert.ToDecimal(txtBox.Text.Trim());
            }
            string SRack = txtSRack.Text.Trim();
            int unitid = 0;
            if (txtUnit.Text != "")
            {
                unitid = Convert.ToInt32(txtUnit.Text.Trim());
            }
            // Each checkbox state is stored as a 1 or 0 flag.
            int txbfdis = 0;
            if (chkTaxBDisc.Checked)
            {
                txbfdis = 1;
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
            double strate = Convert.ToDouble(numStkRate.Value);
            double trrate = Convert.ToDouble(numTrRate.Value);
            double mrp = Convert.ToDouble(numMrp.Value);
            double retRate = Convert.ToDouble(numSaleRate.Value);
            double rate1 = numRate1.Value;
            double rate2 = numRate2.Value;
            double rate3 = numRate3.Value;
            double opstock = Convert.ToDouble(numOpStk.Value);

            // Each stored "on" code is the combo's selected index plus one, so the first option
            // saves as 1 and no selection (index -1) saves as 0.
            int slrtOn = 0;
            slrtOn = cmbSRt.SelectedIndex + 1;

            int stkrtOn = 0;
            stkrtOn = cmbStkRt.SelectedIndex + 1;

            int trnrtOn = 0;
            trnrtOn = cmbTrRt.SelectedIndex + 1;

            int r1rtOn = 0;
            r1rtOn = cmbR1Rt.SelectedIndex + 1;

            int r2rtOn = 0;
            r2rtOn = cmbR2Rt.SelectedIndex + 1;

            // These percentages drive the rules below, and a percentage of zero leaves the typed
            // rate unchanged.
            double sl = txtSlrt.Value;
            double strt = txtStkrt.Value;
            double trrt = txtTrnRt.Value;
            double r1rt = txtR1Rt.Value;
            double r2rt = txtR2Rt.Value;
            // Index 0 of a rule combo marks the target up from the purchase rate. For example,
            // purchase rate 100 with sale percent 20 gives a retail rate of 100 + 100 × 20/100 =
            // 120. This block runs first, so a retail rate derived here feeds the index-2 rules
            // below.
            if (prate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && sl != 0)
                {
                    retRate = Convert.ToDouble(prate + prate * (sl / 100));
                }
                if (cmbStkRt.SelectedIndex == 0 && strt != 0)
                {
                    strate = Convert.ToDouble(prate + prate * (strt / 100));
                }
                if (cmbTrRt.SelectedIndex == 0 && trrt != 0)
                {
                    trrate = Convert.ToDouble(prate + prate * (trrt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 0 && r1rt != 0)
                {
                    rate1 = Convert.ToDouble(prate + prate * (r1rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 0 && r2rt != 0)
                {
                    rate2 = Convert.ToDouble(prate + prate * (r2rt / 100));
                }
            }
            // Index 2 discounts from the retail rate. The retail rate itself is reduced first, so
            // the other targets take their discount from the reduced figure. For example, retail
            // 120 with sale percent 10 becomes 108, and a stock percent of 5 then gives 108 - 5.4
            // = 102.6.
            if (retRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && sl != 0)
                {
                    retRate = Convert.ToDouble(retRate - retRate * (sl / 100));
                }
                if (cmbStkRt.SelectedIndex == 2 && strt != 0)
                {
                    strate = Convert.ToDouble(retRate - retRate * (strt / 100));
                }
                if (cmbTrRt.SelectedIndex == 2 && trrt != 0)
                {
                    trrate = Convert.ToDouble(retRate - retRate * (trrt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 2 && r1rt != 0)
                {
                    rate1 = Convert.ToDouble(retRate - retRate * (r1rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 2 && r2rt != 0)
                {
                    rate2 = Convert.ToDouble(retRate - retRate * (r2rt / 100));
                }
            }
            // Index 1 discounts from MRP and runs last; MRP 150 with stock percent 10 gives 150 -
            // 15 = 135. A retail rate set here comes after the index-2 block has already used the
            // earlier retail rate.
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && sl != 0)
                {
                    retRate = Convert.ToDouble(mrp - mrp * (sl / 100));
                }
                if (cmbStkRt.SelectedIndex == 1 && strt != 0)
                {
                    strate = Convert.ToDouble(mrp - mrp * (strt / 100));
                }
                if (cmbTrRt.SelectedIndex == 1 && trrt != 0)
                {
                    trrate = Convert.ToDouble(mrp - mrp * (trrt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 1 && r1rt != 0)
                {
                    rate1 = Convert.ToDouble(mrp - mrp * (r1rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 1 && r2rt != 0)
                {
                    rate2 = Convert.ToDouble(mrp - mrp * (r2rt / 100));
                }
            }

            DataTable dt1 = new DataTable();
            SqlDataAdapter sa = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid=@brnid and stockinfo.stkgrpid=@stkgrpid and stockinfo.sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            sa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sa.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
            sa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            sa.Fill(dt1);

            // Writes every panel field and derived rate for this product in the current branch and
            // stamps usrdt with the server time. It leaves prdname alone, because the name is
            // written only after the duplicate check below.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.CommandText = "update stockinfo set prdpack=@prdpack,hsncode=@hsncode,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=@mfgid,stkgrpid=@stkgrpid,box=@box,unitid=@unitid,txbfdis=@txbfdis,aldis=@aldis,keepstk=@keepstk,SRack=@SRack,SlRtOn=@SlRtOn,StkRtOn=@StkRtOn,TrnRtOn=@TrnRtOn ,Rt1RtOn=@Rt1RtOn,Rt2RtOn=@Rt2RtOn,SlRt=@SlRt,StkRt=@StkRt,TrnRt =@TrnRt,Rt1Rt=@Rt1Rt,Rt2Rt=@Rt2Rt,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,retrate=@retrate,opstk=@opstk,rate1=@rate1,rate2=@rate2,rate3=@rate3,usrdt=getdate() where sysprd=@sysprd and brnid=@brnid";
            cmd.Parameters.AddWithValue("@prdpack", prdpack);
            cmd.Parameters.AddWithValue("@hsncode", hsn);
            cmd.Parameters.AddWithValue("@prdremark", prdRemark);
            cmd.Parameters.AddWithValue("@unqbarcd", Barcode);
            cmd.Parameters.AddWithValue("@mfgid", mfgid);
            cmd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
            cmd.Parameters.AddWithValue("@box", box);
            cmd.Parameters.AddWithValue("@unitid", unitid);
            cmd.Parameters.AddWithValue("@txbfdis", txbfdis);
            cmd.Parameters.AddWithValue("@aldis", aldis);
            cmd.Parameters.AddWithValue("@keepstk", keepstk);
            cmd.Parameters.AddWithValue("@SRack", SRack);
            cmd.Parameters.AddWithValue("@SlRtOn", slrtOn);
            cmd.Parameters.AddWithValue("@StkRtOn", stkrtOn);
            cmd.Parameters.AddWithValue("@TrnRtOn", trnrtOn);
            cmd.Parameters.AddWithValue("@Rt1RtOn", r1rtOn);
            cmd.Parameters.AddWithValue("@Rt2RtOn", r2rtOn);
            cmd.Parameters.AddWithValue("@SlRt", sl);
            cmd.Parameters.AddWithValue("@StkRt", strt);
            cmd.Parameters.AddWithValue("@TrnRt", trrt);
            cmd.Parameters.AddWithValue("@Rt1Rt", r1rt);
            cmd.Parameters.AddWithValue("@Rt2Rt", r2rt);
            cmd.Parameters.AddWithValue("@prate", prate);
            cmd.Parameters.AddWithValue("@stkrate", strate);
            cmd.Parameters.AddWithValue("@trnrate", trrate);
            cmd.Parameters.AddWithValue("@mrp", mrp);
            cmd.Parameters.AddWithValue("@retrate", retRate);
            cmd.Parameters.AddWithValue("@opstk", opstock);
            cmd.Parameters.AddWithValue("@rate1", rate1);
            cmd.Parameters.AddWithValue("@rate2", rate2);
            cmd.Parameters.AddWithValue("@rate3", rate3);
            cmd.Parameters.AddWithValue("@sysprd", sysprd);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.ExecuteNonQuery();
            // ChkDuplPrdU gets the name, pack and this product's id, and any returned row counts
            // as a clash. On a clash the returned row's usrdt is refreshed and the user is told,
            // while the fields saved above stay saved.
            DataTable drv = new DataTable();
            sa = new SqlDataAdapter("exec ChkDuplPrdU @brnid,@prdname,@sysprd,@prdpack", GlobalClassSqlSev.Sqlcon);
            sa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sa.SelectCommand.Parameters.AddWithValue("@prdname", prdName);
            sa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            sa.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
            sa.Fill(drv);
            if (drv.Rows.Count > 0)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= @sysprd";
                cmd.Parameters.AddWithValue("@sysprd", drv.Rows[0]["sysprd"]);
                cmd.ExecuteNonQuery();
                txt_prdName.Focus();
                MessageBox.Show("Product Already Exists.", "Message");
                txtPrd.Focus();
            }
            else
            {
                // With no clash, the new name is stored for this product in the current branch.
                cmd = new SqlCommand("update stockinfo set prdname=@prdname where sysprd=@sysprd and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@prdname", prdName);
                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.ExecuteNonQuery(); ;
            }
            // The batch check depends on GlobalClass.AlowFarma. When it is off, the check matches
            // on purchase, retail, MRP and stock rates; when it is on, it matches on MRP and stock
            // group. Both paths pass batchidGlobal and the accounting year, and convert the rates
            // to decimal.
            DataTable dtb = new DataTable();
            if (!GlobalClass.AlowFarma)
            {
                sa = new SqlDataAdapter("exec ChkDuplBatchNoU @brnid,'',@batchid,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear", GlobalClassSqlSev.Sqlcon);
                sa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sa.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchidGlobal));
                sa.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                sa.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retRate));
                sa.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                sa.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(strate));
                sa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                sa.SelectCommand.Parameters.AddWithValue("@size", "");
                sa.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                sa.Fill(dtb);
            }
            else
            {
                sa = new SqlDataAdapter("exec ChkDuplBatchNoUMrp @brnid,'','',@batchid,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                sa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sa.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchidGlobal));
                sa.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                sa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                sa.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                sa.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                sa.Fill(dtb);
            }
            // A batch row with a blank batch number and the saved rates is inserted only when the
            // check found no such batch. It goes into the current branch and accounting year.
            if (dtb.Rows.Count == 0)
            {
                cmd = new SqlCommand("insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) values (@sysprd,@brnid,@acyear,'',@prate,@stkrate,@mrp,@retrate)", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                cmd.Parameters.AddWithValue("@prate", prate);
                cmd.Parameters.AddWithValue("@stkrate", strate);
                cmd.Parameters.AddWithValue("@mrp", mrp);
                cmd.Parameters.AddWithValue("@retrate", retRate);
                cmd.ExecuteNonQuery(); ;
            }


            // After saving, the stock panel closes, the main panels are enabled again and the
            // product picker opens with the saved name and the caret at its end. The list that
            // showPrdTablePur refreshes then starts from that product, and CIndex points at the
            // product-name column of the purchase grid.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
            txt_prdName.Text = prdName;
            gbstr = prdName;
            txt_prdName.SelectionStart = gbstr.Length;
            txt_prdName.Focus();
            PanelPrd.Visible = true;
            showPrdTablePur();
     
            // The shared SetRowIndex goes back to zero once the list has been rebuilt.
            GlobalClass.SetRowIndex = 0;
        }        
        /// <summary>
        /// Names made only of whitespace are rejected here before either save path runs. flgPrd
        /// picks the path: 1 calls SaveDataStock, 0 updates the existing product sysprdGlobal, and
        /// any other value saves nothing. Afterwards the typed HSN code is copied into the current
        /// product-grid row whenever the grid has rows, even if the save returned early on a failed
        /// check.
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

                if (DGV_Prd.Rows.Count > 0)
                {
                    DGV_Prd.CurrentRow.Cells["HSNCode"].Value = txtHSNCode.Text;
                }
              
                }
        }

        #region Navi

        /// <summary>
        /// Each handler passes the key to GlobalClass.LockCharacter and then to GlobalClass.navi
        /// with the next field. The order is name, pack, manufacturer; group, barcode, HSN; remark,
        /// unit, box, rack, purchase rate.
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
        /// The group combo forwards only Enter (char 13) and skips LockCharacter, so other keys
        /// reach the combo unchanged.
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
            GlobalClass.navi(e, txtHSNCode);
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
