/*
 * Saves edits to a product's stock details from the stock-info panel of the purchase challan form.
 * btnSavePrd_Click checks the name and HSN fields, then sends the product to SaveDataStock or
 * SaveUpdateStock depending on flgPrd. The update path works out dependent rates, writes the
 * stockinfo row, withholds the name if a duplicate is found and may add a batchinfo row.
 * Afterwards, if any invtran rows hold a unit that differs from their product's unit, a worker
 * thread rewrites them behind a modal progress dialog. The key handlers move focus through the
 * panel's fields, and all SQL shares the GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Updates the stockinfo row for sysprd in the current branch from the panel's fields, then
        /// returns the form to product search. A failed check shows a message, focuses the field
        /// and returns before any SQL runs. The name is written last and separately, and only if
        /// the duplicate check finds nothing. The form fields mfgid and batchidGlobal must already
        /// hold the chosen manufacturer and batch.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            // The text is not trimmed here, so a name of only spaces passes this check;
            // btnSavePrd_Click rejects that case with a trimmed test before calling in.
            string prdName = txtPrd.Text.ToString();
            if (prdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string Prdpack = txtPack.Text.ToString().Trim();
            string PrdUnit = txtRemark.Text.ToString().Trim();
            string Prdbarcode = txtUBarcode.Text.ToString().Trim();
            // mfgid is a form field set when a manufacturer is picked; 0 means none is picked yet.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int Stkgrpid = 0;

            if (CmbGrpName.Text != "")
            {
                // If text is typed but no item is selected, SelectedValue is null and
                // Convert.ToInt32 of a null object gives 0, so the check below still stops the
                // save.
                Stkgrpid = (int)Convert.ToInt32(CmbGrpName.SelectedValue);
            }

            if (Stkgrpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            decimal Box = 0;
            if (txtBox.Text != "")
            {
                // Box and Unit stay 0 when their boxes are empty; any other text must parse as a
                // number or Convert throws.
                Box = Convert.ToDecimal(txtBox.Text.Trim());
            }
            string SRack = txtSRack.Text.Trim();
            int Unit = 0;
            if (txtUnit.Text != "")
            {
                Unit = Convert.ToInt32(txtUnit.Text.Trim());
            }
            // The three check boxes are stored as 1 or 0 integer flags.
            int TxBefDis = 0;
            if (chkTaxBDisc.Checked)
            {
                TxBefDis = 1;
            }
            else
            {
                TxBefDis = 0;
            }
            int AlwDis = 0;
            if (chkAlwDisc.Checked)
            {
                AlwDis = 1;
            }
            else
            {
                AlwDis = 0;
            }
            int keepstk = 0;
            if (chkKeepStk.Checked)
            {
                keepstk = 1;
            }
            else
            {
                keepstk = 0;
            }

            string chsncode = "";

            double SaleRate = (double)Convert.ToDouble(numPRate.Value);
            double StkRate = (double)Convert.ToDouble(numStkRate.Value);
            double TrnRate = (double)Convert.ToDouble(numTrRate.Value);
            double MRP = (double)Convert.ToDouble(numMrp.Value);
            double RetRate = (double)Convert.ToDouble(numSaleRate.Value);
            double Rate1 = (double)numRate1.Value;
            double Rate2 = numRate2.Value;
            double Rate3 = numRate3.Value;
            double Opstk = Convert.ToDouble(numOpStk.Value);
            int SlRtOn = 0;
            // Each "rate on" value is stored as SelectedIndex + 1, so the three modes save as 1, 2
            // and 3, and a combo with nothing selected (index -1) saves 0.
            SlRtOn = cmbSRt.SelectedIndex + 1;
            int StkRtOn = 0;
            StkRtOn = cmbStkRt.SelectedIndex + 1;
            int TrnRtOn = 0;
            TrnRtOn = cmbTrRt.SelectedIndex + 1;
            int Rt1RtOn = 0;
            Rt1RtOn = cmbR1Rt.SelectedIndex + 1;
            int Rt2RtOn = 0;
            Rt2RtOn = cmbR2Rt.SelectedIndex + 1;
            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double Rt1Rt = txtR1Rt.Value;
            double Rt2Rt = txtR2Rt.Value;
            // Each dependent rate has a mode combo and a percentage. Mode index 0 marks up
            // SaleRate, index 2 discounts RetRate and index 1 discounts MRP. A percentage of 0
            // leaves the entered rate as it is, and Rate3 is never derived. Example: SaleRate 100
            // with cmbSRt at 0 and SlRt 20 gives RetRate 100 + 20 = 120.
            if (SaleRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && SlRt != 0)
                {
                    RetRate = Convert.ToDouble(SaleRate + (SaleRate * (SlRt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 0 && StkRt != 0)
                {
                    StkRate = Convert.ToDouble(SaleRate + (SaleRate * (StkRt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 0 && TrnRt != 0)
                {
                    TrnRate = Convert.ToDouble(SaleRate + (SaleRate * (TrnRt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 0 && Rt1Rt != 0)
                {
                    Rate1 = Convert.ToDouble(SaleRate + (SaleRate * (Rt1Rt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 0 && Rt2Rt != 0)
                {
                    Rate2 = Convert.ToDouble(SaleRate + (SaleRate * (Rt2Rt / 100)));
                }
            }
            // Runs after the markup block, so a RetRate just derived from SaleRate is the base
            // here. Example: RetRate 120 with cmbStkRt at 2 and StkRt 10 gives StkRate 120 - 12 =
            // 108. cmbSRt itself at 2 discounts RetRate from its own value.
            if (RetRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && SlRt != 0)
                {
                    RetRate = Convert.ToDouble(RetRate - (RetRate * (SlRt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 2 && StkRt != 0)
                {
                    StkRate = Convert.ToDouble(RetRate - (RetRate * (StkRt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 2 && TrnRt != 0)
                {
                    TrnRate = Convert.ToDouble(RetRate - (RetRate * (TrnRt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 2 && Rt1Rt != 0)
                {
                    Rate1 = Convert.ToDouble(RetRate - (RetRate * (Rt1Rt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 2 && Rt2Rt != 0)
                {
                    Rate2 = Convert.ToDouble(RetRate - (RetRate * (Rt2Rt / 100)));
                }
            }
            // Runs last, so when cmbSRt is 1 RetRate is replaced by the MRP-based value only after
            // the block above has already used the entered RetRate. Example: MRP 150 with cmbTrRt
            // at 1 and TrnRt 10 gives TrnRate 150 - 15 = 135.
            if (MRP > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && SlRt != 0)
                {
                    RetRate = Convert.ToDouble(MRP - (MRP * (SlRt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 1 && StkRt != 0)
                {
                    StkRate = Convert.ToDouble(MRP - (MRP * (StkRt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 1 && TrnRt != 0)
                {
                    TrnRate = Convert.ToDouble(MRP - (MRP * (TrnRt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 1 && Rt1Rt != 0)
                {
                    Rate1 = Convert.ToDouble(MRP - (MRP * (Rt1Rt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 1 && Rt2Rt != 0)
                {
                    Rate2 = Convert.ToDouble(MRP - (MRP * (Rt2Rt / 100)));
                }
            }

            DataTable dtsgup = new DataTable();
            SqlDataAdapter dasgup = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid=@brnid and stockinfo.stkgrpid=@stkgrpid and stockinfo.sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            dasgup.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            dasgup.SelectCommand.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
            dasgup.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            dasgup.Fill(dtsgup);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // Writes every panel field except prdname, keyed on sysprd and branch, and stamps
            // usrdt with the server's time. The computed rates and the raw percentages and modes
            // are all stored.
            cmd.CommandText = "update stockinfo set prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=@mfgid,stkgrpid=@stkgrpid,box=@box,unitid=@unitid,txbfdis=@txbfdis,aldis=@aldis,keepstk=@keepstk,SRack=@SRack,SlRtOn=@SlRtOn,StkRtOn=@StkRtOn,TrnRtOn=@TrnRtOn ,Rt1RtOn=@Rt1RtOn,Rt2RtOn=@Rt2RtOn,SlRt=@SlRt,StkRt=@StkRt,TrnRt =@TrnRt,Rt1Rt=@Rt1Rt,Rt2Rt=@Rt2Rt,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,retrate=@retrate,opstk=@opstk,rate1=@rate1,rate2=@rate2,rate3=@rate3,usrdt=getdate() where sysprd=@sysprd and brnid=@brnid";
            cmd.Parameters.AddWithValue("@prdpack", Prdpack);
            cmd.Parameters.AddWithValue("@prdremark", PrdUnit);
            cmd.Parameters.AddWithValue("@unqbarcd", Prdbarcode);
            cmd.Parameters.AddWithValue("@mfgid", mfgid);
            cmd.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
            cmd.Parameters.AddWithValue("@box", Box);
            cmd.Parameters.AddWithValue("@unitid", Unit);
            cmd.Parameters.AddWithValue("@txbfdis", TxBefDis);
            cmd.Parameters.AddWithValue("@aldis", AlwDis);
            cmd.Parameters.AddWithValue("@keepstk", keepstk);
            cmd.Parameters.AddWithValue("@SRack", SRack);
            cmd.Parameters.AddWithValue("@SlRtOn", SlRtOn);
            cmd.Parameters.AddWithValue("@StkRtOn", StkRtOn);
            cmd.Parameters.AddWithValue("@TrnRtOn", TrnRtOn);
            cmd.Parameters.AddWithValue("@Rt1RtOn", Rt1RtOn);
            cmd.Parameters.AddWithValue("@Rt2RtOn", Rt2RtOn);
            cmd.Parameters.AddWithValue("@SlRt", SlRt);
            cmd.Parameters.AddWithValue("@StkRt", StkRt);
            cmd.Parameters.AddWithValue("@TrnRt", TrnRt);
            cmd.Parameters.AddWithValue("@Rt1Rt", Rt1Rt);
            cmd.Parameters.AddWithValue("@Rt2Rt", Rt2Rt);
            cmd.Parameters.AddWithValue("@prate", SaleRate);
            cmd.Parameters.AddWithValue("@stkrate", StkRate);
            cmd.Parameters.AddWithValue("@trnrate", TrnRate);
            cmd.Parameters.AddWithValue("@mrp", MRP);
            cmd.Parameters.AddWithValue("@retrate", RetRate);
            cmd.Parameters.AddWithValue("@opstk", Opstk);
            cmd.Parameters.AddWithValue("@rate1", Rate1);
            cmd.Parameters.AddWithValue("@rate2", Rate2);
            cmd.Parameters.AddWithValue("@rate3", Rate3);
            cmd.Parameters.AddWithValue("@sysprd", sysprd);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.ExecuteNonQuery();
            DataTable dr = new DataTable();
            // The duplicate check runs after the update above, so the other fields are saved even
            // when the name turns out to clash.
            SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplPrdU @brnid,@prdname,@sysprd,@prdpack", GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da1.SelectCommand.Parameters.AddWithValue("@prdname", prdName);
            da1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            da1.SelectCommand.Parameters.AddWithValue("@prdpack", Prdpack);
            da1.Fill(dr);
            // A returned row counts as an existing product. Its usrdt is touched using the sysprd
            // from that row, the user is told, and the new name is never written.
            if (dr.Rows.Count > 0)
            {
                // cmd is reused for every statement in this method, so its parameters are cleared
                // before each new command text.
                cmd.Parameters.Clear();
                cmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= @sysprd";
                cmd.Parameters.AddWithValue("@sysprd", dr.Rows[0]["sysprd"]);
                cmd.ExecuteNonQuery();
                txt_prdName.Focus();
                MessageBox.Show("Product Already Exists.", "Message");
                txtPrd.Focus();
            }
            else
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "update stockinfo set prdname=@prdname where sysprd=@sysprd and brnid=@brnid";
                cmd.Parameters.AddWithValue("@prdname", prdName);
                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.ExecuteNonQuery();
            }
            
            DataTable dt2 = new DataTable();
            // Both the unique-batch setting and the case where AlowFarma is off check the batch
            // against all four rates. With AlowFarma on and unique batches off, only MRP and the
            // stock group are checked.
            if (GlobalClass.UniquePurchaseBatch == true)
            {
                SqlDataAdapter da3 = new SqlDataAdapter("exec ChkDuplBatchNoU @brnid,'',@batchid,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear", GlobalClassSqlSev.Sqlcon);
                da3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da3.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchidGlobal));
                da3.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(SaleRate));
                da3.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(RetRate));
                da3.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(MRP));
                da3.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(StkRate));
                da3.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                da3.SelectCommand.Parameters.AddWithValue("@size", Convert.ToString((object)Size));
                da3.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da3.Fill(dt2);
            }
            else
            {
                if (GlobalClass.AlowFarma == false)
                {
                    SqlDataAdapter da3 = new SqlDataAdapter("exec ChkDuplBatchNoU @brnid,'',@batchid,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear", GlobalClassSqlSev.Sqlcon);
                    da3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    da3.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchidGlobal));
                    da3.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(SaleRate));
                    da3.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(RetRate));
                    da3.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(MRP));
                    da3.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(StkRate));
                    da3.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                    da3.SelectCommand.Parameters.AddWithValue("@size", Convert.ToString((object)Size));
                    da3.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    da3.Fill(dt2);
                }
                else
                {
                    SqlDataAdapter da3 = new SqlDataAdapter("exec ChkDuplBatchNoUMrp @brnid,'','',@batchid,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                    da3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    da3.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchidGlobal));
                    da3.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(MRP));
                    da3.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                    da3.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    da3.SelectCommand.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
                    da3.Fill(dt2);
                }
            }
            // Any row returned by the batch check leads to a new batchinfo row with an empty batch
            // number, carrying the rates just computed.
            if (dt2.Rows.Count != 0)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,hsncode,batchno,prate,stkrate,mrp,retrate) values (@sysprd,@brnid,@acyear,@hsncode,'',"
                    + "@prate,@stkrate,@mrp,@retrate)";
                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                cmd.Parameters.AddWithValue("@hsncode", chsncode);
                cmd.Parameters.AddWithValue("@prate", SaleRate);
                cmd.Parameters.AddWithValue("@stkrate", StkRate);
                cmd.Parameters.AddWithValue("@mrp", MRP);
                cmd.Parameters.AddWithValue("@retrate", RetRate);
                cmd.ExecuteNonQuery();
            }

            // Re-enables the main panels, hides the stock-info panel and shows the product grid,
            // with the purchase grid disabled, so the user goes back to picking a product.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            // CIndex points at the product-name column of the purchase grid.
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
            // Single quotes are doubled in gbstr because the product search builds its filter
            // from it; the box shows the name as typed.
            txt_prdName.Text = prdName;
            gbstr = prdName.Replace("'", "''");
            txt_prdName.SelectionStart = gbstr.Length;
            txt_prdName.Focus();
            PanelPrd.Visible = true;
            // Called after gbstr and txt_prdName are set to the saved name.
            showPrdTablePur();
            GlobalClass.SetRowIndex = 0;

        }

        /// <summary>
        /// Both checks use trimmed text. The HSN code is required here, but SaveUpdateStock itself
        /// never reads txtHSNCode.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }

            if (txtHSNCode.Text.Trim() == "")
            {
                MessageBox.Show("HSN Code Should Not Be Blank", "Message");
                txtHSNCode.Focus();
                return;

            }

            // These are two separate ifs, so a flgPrd other than 0 or 1 saves nothing. The unit
            // check below still runs even when the save method returns early after a failed check.
            if (flgPrd == 1)
                SaveDataStock();

            if (flgPrd == 0)
                SaveUpdateStock(sysprdGlobal);

            // Finds invtran rows whose batch belongs to sysprdGlobal and whose unitid no longer
            // matches the product's unitid, for example after the unit was changed in this save.
            SqlDataAdapter daStk = new SqlDataAdapter("select x.sysrec,stockinfo.unitid from stockinfo,(select invtran.sysrec,batchinfo.sysprd,invtran.unitid from invtran,batchinfo where batchinfo.batchid = invtran.batchid ) x where x.sysprd = stockinfo.sysprd  and stockinfo.unitid <> x.unitid and stockinfo.sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            daStk.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable stk = new DataTable();
            daStk.Fill(stk);
            if (stk.Rows.Count > 0)
            {
                GlobalClass.PleaseTimeWait = "Updating Products Unit Please Wait.....";
                // The update runs on a worker thread while the Progress dialog is shown modally on
                // the UI thread. The worker closes that dialog when it finishes.
                Thread t = new Thread(updateInvtranUnitid);
                t.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        private void updateInvtranUnitid()
        {

            // The join has no sysprd filter, so every invtran row of every product whose unit
            // differs from its stockinfo unit is rewritten, not only the rows counted by the
            // caller. CommandTimeout is in seconds, so 6000 allows long runs.
            SqlCommand Stkcmd = new SqlCommand("update invtran set unitid= y.unitid from (select x.sysrec,stockinfo.unitid from stockinfo,(select invtran.sysrec,batchinfo.sysprd,invtran.unitid from invtran,batchinfo where batchinfo.batchid = invtran.batchid ) x where x.sysprd = stockinfo.sysprd  and stockinfo.unitid <> x.unitid) y where invtran.sysrec = y.sysrec", GlobalClassSqlSev.Sqlcon);
            Stkcmd.CommandTimeout = 6000;
            Stkcmd.ExecuteNonQuery();
            // Invoke runs ProgFrmClose on the UI thread, because the dialog belongs to that thread
            // and this method runs on the worker.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Each text field's handler passes the key to LockCharacter, then to navi with the next
        /// field. The order runs name, pack, manufacturer; group, barcode, HSN; and remark, unit,
        /// box, rack, rate.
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

        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the text fields, the group combo skips LockCharacter and calls navi only for
            // the Return key.
            if (e.KeyChar == (char)Keys.Return)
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

    }
}
