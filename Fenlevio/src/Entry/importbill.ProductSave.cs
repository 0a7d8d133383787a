/*
 * Saves the product entered in the import-bill form's stock panel, either as a new stockinfo row
 * plus an opening batchinfo row when no matching batch exists, or as an update of an existing
 * stockinfo row. It also handles the panel's buttons, key presses and grid double-clicks. Both
 * save paths read the same text boxes, check boxes and five rate-basis combo boxes. They validate
 * name, manufacturer and stock group in that order and stop with a message at the first failure.
 * SaveDataStock keeps the identity of the inserted product in sysprdGlobal, which its batch check,
 * batch insert and reload use, and SaveUpdateStock uses that field to pick the row it overwrites.
 * All SQL runs on the shared connection GlobalClassSqlSev.Sqlcon and is scoped by
 * GlobalClass.GlobalBrID.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class importbill : Form
    {
        /// <summary>
        /// Validates the panel fields, then overwrites the stockinfo row for the current branch
        /// whose id is sysprdGlobal; the sysprd argument feeds only the tax lookup. Each early
        /// return writes nothing and moves focus to the field that failed.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string prdName = txtPrd.Text.ToString();
            // The name is compared untrimmed, so only an exactly empty box is rejected here.
            if (prdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string prdPack = txtPack.Text.ToString().Trim();
            string remark = txtRemark.Text.ToString().Trim();
            string barcode = txtUBarcode.Text.Trim();
            string hsnCode = txtHSNCode.Text.ToString().Trim();
            // mfgid is a form field that is zero when no manufacturer has been picked; it is
            // cleared again after a successful update.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int stkGrpId = 0;
            if (CmbGrpName.Text != "")
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so a selection with no bound
                // value falls through to the 'not selected' check below.
                stkGrpId = System.Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (stkGrpId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            decimal box = 0;
            if (txtBox.Text != "")
            {
                // An empty box leaves box at 0; text that is not a number makes Convert.ToDecimal
                // throw a FormatException, which nothing here catches.
                box = System.Convert.ToDecimal(txtBox.Text.Trim());
            }
            string rack = txtSRack.Text.Trim();
            int unitId = 0;
            if (txtUnit.Text != "")
            {
                // Same rule as box: empty means 0, and non-numeric text throws.
                unitId = System.Convert.ToInt32(txtUnit.Text.Trim());
            }
            // The three check boxes are stored as 1 or 0 flags.
            int taxBeforeDisc = chkTaxBDisc.Checked ? 1 : 0;
            int allowDisc = chkAlwDisc.Checked ? 1 : 0;
            int keepStock = chkKeepStk.Checked ? 1 : 0;

            // These rates are stored as they stand unless one of the derivation blocks below
            // replaces them.
            double purRate = 0;
            double trnRate = 0;
            double mrp = 0;
            double retRate = 0;
            double rate1 = 0;
            double rate2 = 0;
            double opStock = 0;
            double stkRate = 0;

            // Combo positions are stored one-based, so index 0 becomes 1 and no selection (-1)
            // becomes 0. The raw index also picks the formula below: 0 is a markup on purchase
            // rate, 1 a discount off MRP, 2 a discount off sale rate.
            int slRtOn = cmbSRt.SelectedIndex + 1;
            int stkRtOn = cmbStkRt.SelectedIndex + 1;
            int trnRtOn = cmbTrRt.SelectedIndex + 1;
            int rt1RtOn = cmbR1Rt.SelectedIndex + 1;
            int rt2RtOn = cmbR2Rt.SelectedIndex + 1;
            // Each box holds the percent used by the basis its paired combo selects; a zero
            // percent leaves that rate unchanged.
            double slRt = txtSlrt.Value;
            double stkRt = txtStkrt.Value;
            double trnRt = txtTrnRt.Value;
            double rt1Rt = txtR1Rt.Value;
            double rt2Rt = txtR2Rt.Value;

            // Markup on purchase rate: with purRate 100 and slRt 20, retRate = 100 + 100 × 0.20 =
            // 120.
            if (purRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && slRt != 0) retRate = System.Convert.ToDouble(purRate + purRate * (slRt / 100));
                if (cmbStkRt.SelectedIndex == 0 && stkRt != 0) stkRate = System.Convert.ToDouble(purRate + purRate * (stkRt / 100));
                if (cmbTrRt.SelectedIndex == 0 && trnRt != 0) trnRate = System.Convert.ToDouble(purRate + purRate * (trnRt / 100));
                if (cmbR1Rt.SelectedIndex == 0 && rt1Rt != 0) rate1 = System.Convert.ToDouble(purRate + purRate * (rt1Rt / 100));
                if (cmbR2Rt.SelectedIndex == 0 && rt2Rt != 0) rate2 = System.Convert.ToDouble(purRate + purRate * (rt2Rt / 100));
            }
            // Discount off sale rate, which must run after the markup block that may set retRate:
            // with retRate 120 and stkRt 10, stkRate = 120 − 12 = 108.
            if (retRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && slRt != 0) retRate = System.Convert.ToDouble(retRate - retRate * (slRt / 100));
                if (cmbStkRt.SelectedIndex == 2 && stkRt != 0) stkRate = System.Convert.ToDouble(retRate - retRate * (stkRt / 100));
                if (cmbTrRt.SelectedIndex == 2 && trnRt != 0) trnRate = System.Convert.ToDouble(retRate - retRate * (trnRt / 100));
                if (cmbR1Rt.SelectedIndex == 2 && rt1Rt != 0) rate1 = System.Convert.ToDouble(retRate - retRate * (rt1Rt / 100));
                if (cmbR2Rt.SelectedIndex == 2 && rt2Rt != 0) rate2 = System.Convert.ToDouble(retRate - retRate * (rt2Rt / 100));
            }
            // Discount off MRP: with mrp 200 and trnRt 5, trnRate = 200 − 10 = 190. Each rate
            // follows only the one basis its combo selects.
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && slRt != 0) retRate = System.Convert.ToDouble(mrp - mrp * (slRt / 100));
                if (cmbStkRt.SelectedIndex == 1 && stkRt != 0) stkRate = System.Convert.ToDouble(mrp - mrp * (stkRt / 100));
                if (cmbTrRt.SelectedIndex == 1 && trnRt != 0) trnRate = System.Convert.ToDouble(mrp - mrp * (trnRt / 100));
                if (cmbR1Rt.SelectedIndex == 1 && rt1Rt != 0) rate1 = System.Convert.ToDouble(mrp - mrp * (rt1Rt / 100));
                if (cmbR2Rt.SelectedIndex == 1 && rt2Rt != 0) rate2 = System.Convert.ToDouble(mrp - mrp * (rt2Rt / 100));
            }

            DataTable taxInfo = new DataTable();
            // Joins the product's stock group to taxmast to read the purchase and sale tax ids and
            // the trimmed purchase-tax description into taxInfo.
            SqlDataAdapter taxAdapter = new SqlDataAdapter("select stkgroup.ptaxid,rtrim(taxmast.taxdesc) taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid=@brnid and stockinfo.stkgrpid=@stkgrpid and stockinfo.sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            taxAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            taxAdapter.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkGrpId);
            taxAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            taxAdapter.Fill(taxInfo);

            // Rewrites every editable column, including the stored rates and opening stock, for
            // the row matching the branch and sysprdGlobal.
            string query = "update stockinfo set prdname=@prdname, prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=@mfgid,stkgrpid=@stkgrpid,box=@box,unitid=@unitid,txbfdis=@txbfdis,aldis=@aldis,keepstk=@keepstk,SRack=@SRack,SlRtOn=@SlRtOn,StkRtOn=@StkRtOn,TrnRtOn=@TrnRtOn ,Rt1RtOn=@Rt1RtOn,Rt2RtOn=@Rt2RtOn,SlRt=@SlRt,StkRt=@StkRt,TrnRt =@TrnRt,Rt1Rt=@Rt1Rt,Rt2Rt=@Rt2Rt,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,retrate=@retrate,opstk=@opstk,rate1=@rate1,rate2=@rate2,hsncode=@hsncode where brnid=@brnid and sysprd=@sysprd";
            SqlCommand cmd = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@prdname", prdName);
            cmd.Parameters.AddWithValue("@prdpack", prdPack);
            cmd.Parameters.AddWithValue("@prdremark", remark);
            cmd.Parameters.AddWithValue("@unqbarcd", barcode);
            cmd.Parameters.AddWithValue("@mfgid", mfgid);
            cmd.Parameters.AddWithValue("@stkgrpid", stkGrpId);
            cmd.Parameters.AddWithValue("@box", box);
            cmd.Parameters.AddWithValue("@unitid", unitId);
            cmd.Parameters.AddWithValue("@txbfdis", taxBeforeDisc);
            cmd.Parameters.AddWithValue("@aldis", allowDisc);
            cmd.Parameters.AddWithValue("@keepstk", keepStock);
            cmd.Parameters.AddWithValue("@SRack", rack);
            cmd.Parameters.AddWithValue("@SlRtOn", slRtOn);
            cmd.Parameters.AddWithValue("@StkRtOn", stkRtOn);
            cmd.Parameters.AddWithValue("@TrnRtOn", trnRtOn);
            cmd.Parameters.AddWithValue("@Rt1RtOn", rt1RtOn);
            cmd.Parameters.AddWithValue("@Rt2RtOn", rt2RtOn);
            cmd.Parameters.AddWithValue("@SlRt", slRt);
            cmd.Parameters.AddWithValue("@StkRt", stkRt);
            cmd.Parameters.AddWithValue("@TrnRt", trnRt);
            cmd.Parameters.AddWithValue("@Rt1Rt", rt1Rt);
            cmd.Parameters.AddWithValue("@Rt2Rt", rt2Rt);
            cmd.Parameters.AddWithValue("@prate", purRate);
            cmd.Parameters.AddWithValue("@stkrate", stkRate);
            cmd.Parameters.AddWithValue("@trnrate", trnRate);
            cmd.Parameters.AddWithValue("@mrp", mrp);
            cmd.Parameters.AddWithValue("@retrate", retRate);
            cmd.Parameters.AddWithValue("@opstk", opStock);
            cmd.Parameters.AddWithValue("@rate1", rate1);
            cmd.Parameters.AddWithValue("@rate2", rate2);
            cmd.Parameters.AddWithValue("@hsncode", hsnCode);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            // ExecuteNonQuery needs the shared connection to be open already; any SQL error
            // propagates to the caller.
            cmd.ExecuteNonQuery();
            // Clearing mfgid and the search box means the next save must pick a manufacturer
            // again.
            mfgid = 0;
            txtSrchPrdName.Text = "";
        }

        /// <summary>
        /// Creates a new product. It validates the same fields as SaveUpdateStock and rejects a
        /// name and packing pair that ChkDuplPrd already finds in the branch. It then inserts
        /// stockinfo, adds an opening batchinfo row unless the batch check finds a match, and
        /// reloads the new product's summary. The insert's identity goes to sysprdGlobal, so every
        /// later step, and a later SaveUpdateStock, works on this row.
        /// </summary>
        private void SaveDataStock()
        {
            string prdName = txtPrd.Text.ToString();
            if (prdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string prdPack = txtPack.Text.ToString().Trim();
            string remark = txtRemark.Text.ToString().Trim();
            string barcode = txtUBarcode.Text.ToString().Trim();
            string hsnCode = txtHSNCode.Text.Trim();
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int stkGrpId = 0;
            if (CmbGrpName.Text != "")
            {
                stkGrpId = System.Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (stkGrpId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            decimal box = 0;
            if (txtBox.Text != "")
            {
                box = System.Convert.ToDecimal(txtBox.Text.Trim());
            }
            string rack = txtSRack.Text.Trim();
            int unitId = 0;
            if (txtUnit.Text != "")
            {
                unitId = System.Convert.ToInt32(txtUnit.Text.Trim());
            }
            int taxBeforeDisc = chkTaxBDisc.Checked ? 1 : 0;
            int allowDisc = chkAlwDisc.Checked ? 1 : 0;
            int keepStock = chkKeepStk.Checked ? 1 : 0;

            // Batch number and dates stay empty strings and are passed as such to the non-pharma
            // batch check.
            string batchNo = "";
            string expDate = "";
            string mfgDate = "";
            double purRate = 0;
            double stkRate = 0;
            double trnRate = 0;
            double mrp = 0;
            double retRate = 0;
            double rate1 = 0;
            double rate2 = 0;
            double opStock = 0;
            double rt1Rate = 0;
            double rt2Rate = 0;
            double slRt = txtSlrt.Value;
            double stkRt = txtStkrt.Value;
            double trnRt = txtTrnRt.Value;
            double rt1Rt = txtR1Rt.Value;
            double rt2Rt = txtR2Rt.Value;

            // Same three formulas as in SaveUpdateStock, in the same order: markup on purchase
            // rate, then discount off sale rate, then discount off MRP.
            if (purRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && slRt != 0) retRate = System.Convert.ToDouble(purRate + purRate * (slRt / 100));
                if (cmbStkRt.SelectedIndex == 0 && stkRt != 0) stkRate = System.Convert.ToDouble(purRate + purRate * (stkRt / 100));
                if (cmbTrRt.SelectedIndex == 0 && trnRt != 0) trnRate = System.Convert.ToDouble(purRate + purRate * (trnRt / 100));
                if (cmbR1Rt.SelectedIndex == 0 && rt1Rt != 0) rt1Rate = System.Convert.ToDouble(purRate + purRate * (rt1Rt / 100));
                if (cmbR2Rt.SelectedIndex == 0 && rt2Rt != 0) rt2Rate = System.Convert.ToDouble(purRate + purRate * (rt2Rt / 100));
            }
            if (retRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && slRt != 0) retRate = System.Convert.ToDouble(retRate - retRate * (slRt / 100));
                if (cmbStkRt.SelectedIndex == 2 && stkRt != 0) stkRate = System.Convert.ToDouble(retRate - retRate * (stkRt / 100));
                if (cmbTrRt.SelectedIndex == 2 && trnRt != 0) trnRate = System.Convert.ToDouble(retRate - retRate * (trnRt / 100));
                if (cmbR1Rt.SelectedIndex == 2 && rt1Rt != 0) rt1Rate = System.Convert.ToDouble(retRate - retRate * (rt1Rt / 100));
                if (cmbR2Rt.SelectedIndex == 2 && rt2Rt != 0) rt2Rate = System.Convert.ToDouble(retRate - retRate * (rt2Rt / 100));
            }
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && slRt != 0) retRate = System.Convert.ToDouble(mrp - mrp * (slRt / 100));
                if (cmbStkRt.SelectedIndex == 1 && stkRt != 0) stkRate = System.Convert.ToDouble(mrp - mrp * (stkRt / 100));
                if (cmbTrRt.SelectedIndex == 1 && trnRt != 0) trnRate = System.Convert.ToDouble(mrp - mrp * (trnRt / 100));
                if (cmbR1Rt.SelectedIndex == 1 && rt1Rt != 0) rt1Rate = System.Convert.ToDouble(mrp - mrp * (rt1Rt / 100));
                if (cmbR2Rt.SelectedIndex == 1 && rt2Rt != 0) rt2Rate = System.Convert.ToDouble(mrp - mrp * (rt2Rt / 100));
            }

            int brnId = GlobalClass.GlobalBrID;
            // The one-based basis codes are built after derivation, which reads the raw zero-based
            // indexes.
            int slRtOn = cmbSRt.SelectedIndex + 1;
            int stkRtOn = cmbStkRt.SelectedIndex + 1;
            int trnRtOn = cmbTrRt.SelectedIndex + 1;
            int rt1RtOn = cmbR1Rt.SelectedIndex + 1;
            int rt2RtOn = cmbR2Rt.SelectedIndex + 1;

            DataTable dupPrd = new DataTable();
            // ChkDuplPrd gets branch, name and packing; any returned row counts as a duplicate and
            // stops the save before anything is written.
            SqlDataAdapter adapter = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            adapter.SelectCommand.Parameters.AddWithValue("@prdname", prdName);
            adapter.SelectCommand.Parameters.AddWithValue("@prdpack", prdPack);
            adapter.Fill(dupPrd);
            if (dupPrd.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
                return;
            }

            // The trailing select scope_identity() makes ExecuteScalar return the id generated by
            // this insert. clstk receives the opening stock, so closing stock starts equal to
            // opening stock, and usrdt is stamped by the server's getdate().
            SqlCommand cmd = new SqlCommand("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt,hsncode) values(@prdname,@prdpack,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@brnid,@SRack,@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn,@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@clstk,getdate(),@hsncode);select scope_identity()", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@prdname", prdName);
            cmd.Parameters.AddWithValue("@prdpack", prdPack);
            cmd.Parameters.AddWithValue("@prdremark", remark);
            cmd.Parameters.AddWithValue("@unqbarcd", barcode);
            cmd.Parameters.AddWithValue("@mfgid", mfgid);
            cmd.Parameters.AddWithValue("@stkgrpid", stkGrpId);
            cmd.Parameters.AddWithValue("@box", box);
            cmd.Parameters.AddWithValue("@unitid", unitId);
            cmd.Parameters.AddWithValue("@txbfdis", taxBeforeDisc);
            cmd.Parameters.AddWithValue("@aldis", allowDisc);
            cmd.Parameters.AddWithValue("@keepstk", keepStock);
            cmd.Parameters.AddWithValue("@brnid", brnId);
            cmd.Parameters.AddWithValue("@SRack", rack);
            cmd.Parameters.AddWithValue("@SlRtOn", slRtOn);
            cmd.Parameters.AddWithValue("@StkRtOn", stkRtOn);
            cmd.Parameters.AddWithValue("@TrnRtOn", trnRtOn);
            cmd.Parameters.AddWithValue("@Rt1RtOn", rt1RtOn);
            cmd.Parameters.AddWithValue("@Rt2RtOn", rt2RtOn);
            cmd.Parameters.AddWithValue("@SlRt", slRt);
            cmd.Parameters.AddWithValue("@StkRt", stkRt);
            cmd.Parameters.AddWithValue("@TrnRt", trnRt);
            cmd.Parameters.AddWithValue("@Rt1Rt", rt1Rt);
            cmd.Parameters.AddWithValue("@Rt2Rt", rt2Rt);
            cmd.Parameters.AddWithValue("@prate", purRate);
            cmd.Parameters.AddWithValue("@stkrate", stkRate);
            cmd.Parameters.AddWithValue("@trnrate", trnRate);
            cmd.Parameters.AddWithValue("@mrp", mrp);
            cmd.Parameters.AddWithValue("@retrate", retRate);
            cmd.Parameters.AddWithValue("@opstk", opStock);
            cmd.Parameters.AddWithValue("@rate1", rate1);
            cmd.Parameters.AddWithValue("@rate2", rate2);
            cmd.Parameters.AddWithValue("@clstk", opStock);
            cmd.Parameters.AddWithValue("@hsncode", hsnCode);
            object newId = cmd.ExecuteScalar();
            // scope_identity() comes back as a decimal; going through ToString before ToInt32
            // yields the integer id, so 57M becomes 57.
            sysprdGlobal = System.Convert.ToInt32(newId.ToString());

            DataTable dupBatch = new DataTable();
            // AlowFarma picks the batch duplicate check. When off, ChkDuplBatchNo receives rates,
            // batch number, dates and year. When on, ChkDuplBatchNoMrp receives only MRP, product,
            // year and the group id as a string, with two blank literals for its other arguments.
            if (!GlobalClass.AlowFarma)
            {
                adapter = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@batchno,@expdt,@acyear,@mfgdt", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adapter.SelectCommand.Parameters.AddWithValue("@prate", System.Convert.ToDecimal(purRate));
                adapter.SelectCommand.Parameters.AddWithValue("@retrate", System.Convert.ToDecimal(retRate));
                adapter.SelectCommand.Parameters.AddWithValue("@mrp", System.Convert.ToDecimal(mrp));
                adapter.SelectCommand.Parameters.AddWithValue("@stkrate", System.Convert.ToDecimal(stkRate));
                adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                adapter.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
                adapter.SelectCommand.Parameters.AddWithValue("@expdt", expDate);
                adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adapter.SelectCommand.Parameters.AddWithValue("@mfgdt", mfgDate);
                adapter.Fill(dupBatch);
            }
            else
            {
                adapter = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,'','',@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adapter.SelectCommand.Parameters.AddWithValue("@mrp", System.Convert.ToDecimal(mrp));
                adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adapter.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkGrpId.ToString());
                adapter.Fill(dupBatch);
            }
            // The stockinfo row is already written at this point, so a matching batch only skips
            // the batchinfo insert; the product stays saved and the reload below still runs.
            if (dupBatch.Rows.Count > 0)
            {
                MessageBox.Show("BatchNo Already Exists");
            }
            else
            {
                // Opens the first batch of the new product for the current accounting year.
                // Description, barcode and batch number are empty literals and purchase discount
                // is 0. The product barcode goes into prdbarcd and the shelf rack into BRack, and
                // closing stock again equals opening stock. The returned identity is not kept.
                SqlCommand batchCmd = new SqlCommand("insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,purdis,opstk,BRack,rate1,rate2,clstk,usrdt,hsncode) values(@sysprd,@brnid,@acyear,'','',@prdbarcd,'',@prate,@stkrate,@transrate,@mrp,@retrate,0,@opstk,@BRack,@rate1,@rate2,@clstk,getdate(),@hsncode);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                batchCmd.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                batchCmd.Parameters.AddWithValue("@brnid", brnId);
                batchCmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                batchCmd.Parameters.AddWithValue("@prdbarcd", barcode);
                batchCmd.Parameters.AddWithValue("@prate", purRate);
                batchCmd.Parameters.AddWithValue("@stkrate", stkRate);
                batchCmd.Parameters.AddWithValue("@transrate", trnRate);
                batchCmd.Parameters.AddWithValue("@mrp", mrp);
                batchCmd.Parameters.AddWithValue("@retrate", retRate);
                batchCmd.Parameters.AddWithValue("@opstk", opStock);
                batchCmd.Parameters.AddWithValue("@BRack", rack);
                batchCmd.Parameters.AddWithValue("@rate1", rate1);
                batchCmd.Parameters.AddWithValue("@rate2", rate2);
                batchCmd.Parameters.AddWithValue("@clstk", opStock);
                batchCmd.Parameters.AddWithValue("@hsncode", hsnCode);
                batchCmd.ExecuteScalar();
            }
            // Stores the saved name in the form field gbstr.
            gbstr = prdName;
            // Reloads the new product from vstkdtl for the branch. The left join to this year's
            // batchinfo, together with a group by over every selected vstkdtl column, folds
            // several batches into one row. opstk and clstk come back as the literal '0'.
            SqlDataAdapter prdAdapter = new SqlDataAdapter("select vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid and vstkdtl.sysprd=@sysprd group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            prdAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            prdAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            prdAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable prdTable = new DataTable();
            prdAdapter.Fill(prdTable);
            DataView prdView = new DataView(prdTable);
            // Quotes are doubled and wildcards bracketed, so a name like O'Neil or A*B stays a
            // valid filter literal.
            prdView.RowFilter = "Product like '" + GlobalClass.EscapeFilterValue(prdName) + "%'";
            // The view keeps rows whose Product starts with the saved name, sorted by Product;
            // SetRowIndex is then reset to 0.
            prdView.Sort = "Product";
            SetRowIndex = 0;
        }

        /// <summary>
        /// Writes the chosen name and packing into the Clmprd and Clmpack cells of the given
        /// dgvPrdFetch row; an index outside the grid's rows throws ArgumentOutOfRangeException.
        /// </summary>
        private void GetDataInfo(string product, string prdpack, int curentrowindex)
        {
            dgvPrdFetch.Rows[curentrowindex].Cells["Clmprd"].Value = product;
            dgvPrdFetch.Rows[curentrowindex].Cells["Clmpack"].Value = prdpack;
        }

        /// <summary>
        /// Hides the stock panel without saving or clearing any field.
        /// </summary>
        private void btnPrdClose_Click(object sender, System.EventArgs e)
        {
            Panel_StockInfo.Visible = false;
        }

        private void dataGridViewX1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Hands every key press on the stock-group combo to GlobalClass.navi, with the barcode box
        /// as its target control.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtUBarcode);
        }

        private void CmbGrpName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Copies the prdname and prdpack cells of dgvprd's current row into whichever dgvPrdFetch
        /// row is current, through GetDataInfo.
        /// </summary>
        private void dgvprd_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            string product = dgvprd.CurrentRow.Cells["prdname"].Value.ToString();
            string prdpack = dgvprd.CurrentRow.Cells["prdpack"].Value.ToString();
            int rowIndex = dgvPrdFetch.CurrentRow.Index;
            GetDataInfo(product, prdpack, rowIndex);
        }

        /// <summary>
        /// The button caption doubles as the panel state. Any caption other than '&amp;Cancel'
        /// opens the panel in new-product mode: it sets the buttons to '&amp;Save' and
        /// '&amp;Cancel', shows the formula panel, hides the product list and clears mfgid. When
        /// the caption is '&amp;Cancel', the panel is only hidden and the captions stay as they
        /// are.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            if (btnExit.Text != "&Cancel")
            {
                Panel_StockInfo.Visible = true;
                btnSavePrd.Text = "&Save";
                btnExit.Text = "&Cancel";
                exPanFormula.Visible = true;
                dgvprd.Visible = false;
                mfgid = 0;
            }
            else
            {
                Panel_StockInfo.Visible = false;
            }
        }

        private void dataGridViewX1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Runs SaveData first, then loads the invoice CSV from a fixed local path, refreshes the
        /// entered-bills list and hides the challan panel; the file is read only after the save
        /// returns.
        /// </summary>
        private void btnsave_Click(object sender, System.EventArgs e)
        {
            SaveData();
            LoadInvoiceFile(@"C:\Pharmadesk\Download\invoice.csv");
            ShowEnteredBills();
            panelChallan.Visible = false;
        }
    }
}
