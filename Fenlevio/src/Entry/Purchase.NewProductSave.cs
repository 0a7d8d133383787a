/*
 * Saves a new product typed into the purchase form's stock-info panel, then returns the user to
 * the purchase screen with that product loaded in the product grid. SaveDataStock first validates
 * the entry and works out the selling rates from percentage rules. It then checks for a duplicate
 * product, inserts the stockinfo row and reads back its new id into sysprdGlobal. That id drives
 * the batch duplicate check, the batchinfo insert and the final product query, so those steps must
 * run after the insert. PrdGridStkColor separately marks product-grid rows whose closing stock is
 * zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Data.Sql;

namespace Fenlevio.Entry
{
    /// <summary>
    /// Purchase Class
    /// </summary>
    public partial class Purchase : Form
    {
        /// <summary>
        /// SaveDataStock Method
        /// </summary>
        private void SaveDataStock()
        {
            // Only an empty name is rejected here. The name is trimmed like the other text fields,
            // so a name of spaces is rejected too.
            string pName = txtPrd.Text.ToString().Trim();

            // Each validation failure shows a message, focuses the control to correct and returns
            // before any database call, so nothing is written and the stock-info panel stays open
            // for editing.
            if (pName=="")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            // Pack, HSN code, remark and unique barcode are trimmed but may stay empty; pack takes
            // part in the duplicate-product check below, and the barcode is stored on both the
            // product and its batch.
            string pPack = txtPack.Text.ToString().Trim();
            string pHsncode = txtHSNCode.Text.ToString().Trim();
            string remark = txtRemark.Text.ToString().Trim();
            string pubCode = txtUBarcode.Text.ToString().Trim();         
            // mfgid is a form field set outside this method; 0 is treated as no manufacturer
            // chosen.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            Int32 stkgid = 0;

            // SelectedValue is read only when the combo shows text; Convert.ToInt32 turns a null
            // SelectedValue into 0, so typed text that matches no item is rejected by the check
            // below as well.
            if (CmbGrpName.Text != "")
                stkgid =Convert.ToInt32(CmbGrpName.SelectedValue);
            if (stkgid == 0)
                {
                    MessageBox.Show("Stock Group Not Selected");
                    CmbGrpName.Focus();
                    return;
                }
            decimal noOfBox = 0;
            // Empty box and unit fields default to 0. Text that is not a number makes Convert
            // throw a FormatException, which this method does not catch.
            if (txtBox.Text != "")
                noOfBox = Convert.ToDecimal(txtBox.Text.Trim());

            string rackNo =txtSRack.Text.Trim();
            Int32 pUnit = 0;
            if (txtUnit.Text != "")
                pUnit = Convert.ToInt32(txtUnit.Text.Trim());
            Int32 pTaxB = 0;
            Int32 pAlwaysD = 0;
            Int32 pKeepStock = 0;

            // The three check boxes are stored as 0 or 1 integers in txbfdis, aldis and keepstk.
            if (chkTaxBDisc.Checked == true)
                pTaxB = 1;
            if (chkAlwDisc.Checked == true)
                pAlwaysD = 1;
            if (chkKeepStk.Checked == true)
                pKeepStock = 1;

            // These are the rates as entered; the blocks below may overwrite retail, stock,
            // transfer and the two extra rates with values derived from the percentage fields.
            double pRate = Convert.ToDouble(numPRate.Value);
            double pSaleRate = Convert.ToDouble(numStkRate.Value);
            double pTransferRate = Convert.ToDouble(numTrRate.Value);
            double pMrp = Convert.ToDouble(numMrp.Value);
            double pRetailRate = Convert.ToDouble(numSaleRate.Value);
            double pEcomrate = numRate1.Value;
            double pEcom2rate = numRate2.Value;
            double pStock = Convert.ToDouble(numOpStk.Value);

            // Working copies for the two extra rates, written back to pEcomrate and pEcom2rate
            // once all derivations have run.
            double pSStkrt = pEcomrate;
            double pEcom2Onrt = pEcom2rate;

            // Percentages, one per derived rate; a value of 0 leaves that rate as entered whatever
            // base its combo selects.
            double pSlOnrt = txtSlrt.Value;
            double pStkOnrt = txtStkrt.Value;
            double pTrOnrt = txtTrnRt.Value;
            double pE1Onrt = txtR1Rt.Value;
            double pE2Onrt = txtR2Rt.Value;

            // Combo index 0 means a markup on the purchase rate: rate = pRate + pRate × pct / 100.
            // For example, pRate 100 with pSlOnrt 20 gives a retail rate of 120. The block is
            // skipped entirely when the purchase rate is 0 or less.
            if (pRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0)
                {
                    if (pSlOnrt != 0)
                        pRetailRate = Convert.ToDouble(pRate + (pRate * (pSlOnrt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 0)
                {
                    if (pStkOnrt != 0)
                        pSaleRate = Convert.ToDouble(pRate + (pRate * (pStkOnrt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 0)
                {
                    if (pTrOnrt != 0)
                        pTransferRate = Convert.ToDouble(pRate + (pRate * (pTrOnrt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 0)
                {
                    if (pE1Onrt != 0)
                        pSStkrt = Convert.ToDouble(pRate + (pRate * (pE1Onrt / 100))); 
                }
                if (cmbR2Rt.SelectedIndex == 0 )
                {
                    if (pE2Onrt != 0)
                        pEcom2Onrt = Convert.ToDouble(pRate + (pRate * (pE2Onrt / 100)));
                }
            }

            // Index 2 means a discount off the retail rate as it stands after the purchase-rate
            // block. For example, retail 120 from the markup above with cmbStkRt at 2 and pStkOnrt
            // 10 gives a stock rate of 120 − 12 = 108. With cmbSRt at 2, the retail rate is
            // reduced from its own entered value.
            if (pRetailRate > 0)
            {
                // cmbSRt selects the base for the retail rate, cmbStkRt for the stock rate.
                if (cmbSRt.SelectedIndex == 2)
                {
                    if (pSlOnrt != 0)
                        pRetailRate = Convert.ToDouble(pRetailRate - (pRetailRate * (pSlOnrt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 2)
                {
                    if (pStkOnrt != 0)
                        pSaleRate = Convert.ToDouble(pRetailRate - (pRetailRate * (pStkOnrt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 2)
                {
                    if (pTrOnrt != 0)
                        pTransferRate = Convert.ToDouble(pRetailRate - (pRetailRate * (pTrOnrt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 2)
                {
                    if (pE1Onrt != 0)
                        pSStkrt = Convert.ToDouble(pRetailRate - (pRetailRate * (pE1Onrt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 2)
                {
                    if (pE2Onrt != 0)
                        pEcom2Onrt = Convert.ToDouble(pRetailRate - (pRetailRate * (pE2Onrt / 100)));
                }
            }

            // Index 1 means a discount off MRP. For example, MRP 200 with cmbSRt at 1 and pSlOnrt
            // 10 gives a retail rate of 180. This block runs after the retail block, so any rate
            // based on retail uses the retail value from before an MRP-derived retail is set.
            if (pMrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1)
                {
                    if (pSlOnrt != 0)
                        pRetailRate = Convert.ToDouble(pMrp - (pMrp *(pSlOnrt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 1)
                {
                    if (pStkOnrt != 0)
                        pSaleRate = Convert.ToDouble(pMrp - (pMrp * (pStkOnrt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 1)
                {
                    if (pTrOnrt != 0)
                        pTransferRate = Convert.ToDouble(pMrp - (pMrp * (pTrOnrt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 1)
                {
                    if (pE1Onrt != 0)
                        pSStkrt = Convert.ToDouble(pMrp - (pMrp * (pE1Onrt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 1)
                {
                    if (pE2Onrt != 0)
                        pEcom2Onrt = Convert.ToDouble(pMrp - (pMrp * (pE2Onrt / 100)));
                }
            }

            // Copy the derived extra rates back so the inserts below use them.
            pEcomrate = pSStkrt;
            pEcom2rate = pEcom2Onrt;

            // The branch id from GlobalClass is stored on both the product and its batch rows.
            int pBrid = GlobalClass.GlobalBrID;

            int pSlSysid = 0;
            // The stored basis codes are the combo index plus one: 1 for purchase markup, 2 for
            // MRP discount and 3 for retail discount. A SelectedIndex of -1 would store 0.
            pSlSysid = cmbSRt.SelectedIndex + 1;
            int pStkSysId = 0;
            pStkSysId = cmbStkRt.SelectedIndex + 1;
            int pTrSysId = 0;
            pTrSysId = cmbTrRt.SelectedIndex + 1;
            int pE1SysId = 0;
            pE1SysId = cmbR1Rt.SelectedIndex + 1;
            int pE2SysId = 0;
            pE2SysId = cmbR2Rt.SelectedIndex + 1;

            DataTable dtt = new DataTable();
            // Any row returned for this branch, name and pack blocks the save before anything is
            // inserted.
            SqlDataAdapter daa = new SqlDataAdapter("exec ChkDuplPrd @BrId,@PrdName,@PrdPack", GlobalClassSqlSev.Sqlcon);
            daa.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
            daa.SelectCommand.Parameters.AddWithValue("@PrdName", pName);
            daa.SelectCommand.Parameters.AddWithValue("@PrdPack", pPack);
            daa.Fill(dtt);
            if (dtt.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
                return;
            }
            // The trailing select scope_identity() makes ExecuteScalar return the identity of the
            // row just inserted. usrdt is filled by the server clock.
            SqlCommand cmd = new SqlCommand("insert into stockinfo(prdname,prdpack,hsncode,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) " +
                                                   "values(@prdname,@prdpack,@hsncode,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@Brnid,@SRack,@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn," +
                                                   "@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@clstk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@prdname", pName);
            cmd.Parameters.AddWithValue("@prdpack", pPack);
            cmd.Parameters.AddWithValue("@hsncode", pHsncode);
            cmd.Parameters.AddWithValue("@prdremark", remark);
            cmd.Parameters.AddWithValue("@unqbarcd", pubCode);
            cmd.Parameters.AddWithValue("@mfgid", mfgid);
            cmd.Parameters.AddWithValue("@stkgrpid", stkgid);
            cmd.Parameters.AddWithValue("@box", noOfBox);
            cmd.Parameters.AddWithValue("@unitid", pUnit);
            cmd.Parameters.AddWithValue("@txbfdis", pTaxB);
            cmd.Parameters.AddWithValue("@aldis", pAlwaysD);
            cmd.Parameters.AddWithValue("@keepstk", pKeepStock);
            cmd.Parameters.AddWithValue("@Brnid", pBrid);
            cmd.Parameters.AddWithValue("@SRack", rackNo);
            cmd.Parameters.AddWithValue("@SlRtOn", pSlSysid);
            cmd.Parameters.AddWithValue("@StkRtOn", pStkSysId);
            cmd.Parameters.AddWithValue("@TrnRtOn", pTrSysId);
            cmd.Parameters.AddWithValue("@Rt1RtOn", pE1SysId);
            cmd.Parameters.AddWithValue("@Rt2RtOn", pE2SysId);
            cmd.Parameters.AddWithValue("@SlRt", pSlOnrt);
            cmd.Parameters.AddWithValue("@StkRt", pStkOnrt);
            cmd.Parameters.AddWithValue("@TrnRt", pTrOnrt);
            cmd.Parameters.AddWithValue("@Rt1Rt", pE1Onrt);
            cmd.Parameters.AddWithValue("@Rt2Rt", pE2Onrt);
            cmd.Parameters.AddWithValue("@prate", pRate);
            cmd.Parameters.AddWithValue("@stkrate", pSaleRate);
            cmd.Parameters.AddWithValue("@trnrate", pTransferRate);
            cmd.Parameters.AddWithValue("@mrp", pMrp);
            cmd.Parameters.AddWithValue("@retrate", pRetailRate);
            cmd.Parameters.AddWithValue("@opstk", pStock);
            cmd.Parameters.AddWithValue("@rate1", pEcomrate);
            cmd.Parameters.AddWithValue("@rate2", pEcom2rate);
            // Closing stock starts equal to the opening stock.
            cmd.Parameters.AddWithValue("@clstk", pStock);

            // sysprdGlobal is a form field, so the new product id stays available to the batch
            // steps here and to later code on the form.
            Object retId = cmd.ExecuteScalar();
            sysprdGlobal = Convert.ToInt32(retId.ToString());

            DataTable dt = new DataTable();

            // The batch duplicate check uses ChkDuplBatchNo, which compares rates, size, product
            // code and the current document ids, when UniquePurchaseBatch is set or AlowFarma is
            // false. ChkDuplBatchNoMrp, which compares only MRP, product, year and stock group,
            // runs only when UniquePurchaseBatch is false and AlowFarma is true. Both fill the
            // same table dt.
            if (GlobalClass.UniquePurchaseBatch)
            {
                SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplBatchNo @BrId,'',@PRate,@RetRate,@Mrp,@StkRate,@SysPrd,@Size,'',@AcYear,@PrdCode,@FnSysId,@SysNo ", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
                da1.SelectCommand.Parameters.AddWithValue("@PRate", Convert.ToDecimal(pRate));
                da1.SelectCommand.Parameters.AddWithValue("@RetRate", Convert.ToDecimal(pRetailRate));
                da1.SelectCommand.Parameters.AddWithValue("@Mrp", Convert.ToDecimal(pMrp));
                da1.SelectCommand.Parameters.AddWithValue("@StkRate", Convert.ToDecimal(pSaleRate));
                da1.SelectCommand.Parameters.AddWithValue("@SysPrd", sysprdGlobal);
                da1.SelectCommand.Parameters.AddWithValue("@Size", string.Concat(Size));
                da1.SelectCommand.Parameters.AddWithValue("@AcYear", string.Concat(GlobalClass.GlobalAcYear));
                da1.SelectCommand.Parameters.AddWithValue("@PrdCode", pubCode);
                da1.SelectCommand.Parameters.AddWithValue("@FnSysId", string.Concat(Fn_sysid));
                da1.SelectCommand.Parameters.AddWithValue("@SysNo", string.Concat(sysnoGlobal));
                da1.Fill(dt);
            }
            else
            {
                if (GlobalClass.AlowFarma == false)
                {
                    SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplBatchNo @BrId,'',@PRate,@RetRate,@Mrp,@StkRate,@SysPrd,@Size,'',@AcYear,@PrdCode,@FnSysId,@SysNo ", GlobalClassSqlSev.Sqlcon);
                    da1.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
                    da1.SelectCommand.Parameters.AddWithValue("@PRate", Convert.ToDecimal(pRate));
                    da1.SelectCommand.Parameters.AddWithValue("@RetRate", Convert.ToDecimal(pRetailRate));
                    da1.SelectCommand.Parameters.AddWithValue("@Mrp", Convert.ToDecimal(pMrp));
                    da1.SelectCommand.Parameters.AddWithValue("@StkRate", Convert.ToDecimal(pSaleRate));
                    da1.SelectCommand.Parameters.AddWithValue("@SysPrd", sysprdGlobal);
                    da1.SelectCommand.Parameters.AddWithValue("@Size", string.Concat(Size));
                    da1.SelectCommand.Parameters.AddWithValue("@AcYear", string.Concat(GlobalClass.GlobalAcYear));
                    da1.SelectCommand.Parameters.AddWithValue("@PrdCode", pubCode);
                    da1.SelectCommand.Parameters.AddWithValue("@FnSysId", string.Concat(Fn_sysid));
                    da1.SelectCommand.Parameters.AddWithValue("@SysNo", string.Concat(sysnoGlobal));
                    da1.Fill(dt);
                }
                else
                {
                    // The empty-string arguments are passed as literals in the exec text rather
                    // than as parameters.
                    SqlDataAdapter daN = new SqlDataAdapter("exec ChkDuplBatchNoMrp @BrId,'','',@Mrp,@SysPrd,@AcYear,@StkGrpId", GlobalClassSqlSev.Sqlcon);
                    daN.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
                    daN.SelectCommand.Parameters.AddWithValue("@Mrp", Convert.ToDecimal(pMrp));
                    daN.SelectCommand.Parameters.AddWithValue("@SysPrd", sysprdGlobal);
                    daN.SelectCommand.Parameters.AddWithValue("@AcYear", string.Concat(GlobalClass.GlobalAcYear));
                    daN.SelectCommand.Parameters.AddWithValue("@StkGrpId", stkgid);
                    daN.Fill(dt);
                }                
            }
            // The product row is already inserted at this point, so a batch match only skips the
            // batchinfo insert and shows a message. The method still goes on to restore the screen
            // and load the new product.
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("BatchNo Already Exists");
            }
            else
            {
                // The batch takes the product's derived rates, rack and opening stock for the
                // current accounting year. Description, barcode and batch number are left empty,
                // and both discounts are 0.
                SqlCommand cmd1 = new SqlCommand("insert into batchinfo(stkgrpid,hsncode,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) " +
                                                   "values(@stkgrpid,@hsncode,@sysprd,@brnid,@acyear,'','',@prdbarcd,''," +
                                                   "@prate,@stkrate,@transrate,@mrp,@retrate,0,0,@opstk,@BRack,@rate1,@rate2,@clstk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddWithValue("@stkgrpid", stkgid);
                cmd1.Parameters.AddWithValue("@hsncode", pHsncode);
                cmd1.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                cmd1.Parameters.AddWithValue("@brnid", pBrid);
                cmd1.Parameters.AddWithValue("@acyear", string.Concat(GlobalClass.GlobalAcYear));
                cmd1.Parameters.AddWithValue("@prdbarcd", pubCode);
                cmd1.Parameters.AddWithValue("@prate", pRate);
                cmd1.Parameters.AddWithValue("@stkrate", pSaleRate);
                cmd1.Parameters.AddWithValue("@transrate", pTransferRate);
                cmd1.Parameters.AddWithValue("@mrp", pMrp);
                cmd1.Parameters.AddWithValue("@retrate", pRetailRate);
                cmd1.Parameters.AddWithValue("@opstk", pStock);
                cmd1.Parameters.AddWithValue("@BRack", rackNo);
                cmd1.Parameters.AddWithValue("@rate1", pEcomrate);
                cmd1.Parameters.AddWithValue("@rate2", pEcom2rate);
                cmd1.Parameters.AddWithValue("@clstk", pStock);
                Object retId1 = cmd1.ExecuteScalar();
            }
            // Restores the purchase screen. The entry panels are re-enabled, the stock-info panel
            // is hidden and the product picker is shown over the purchase grid, which stays
            // disabled while the picker is open.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
             
            DGV_Prd.BringToFront();
            txt_prdName.Focus();
            // The saved name goes into the product search box with the caret at its end, so the
            // user can keep typing or pick the product straight away.
            txt_prdName.Text = pName;
            txt_prdName.SelectionStart = pName.Length;
            
            // gbstr keeps the saved name for other code on the form.
            gbstr = pName;

            // RIndex is the purchase row being edited; putting the current cell on its
            // product-name column, and CIndex on that column, ties the product picked next to that
            // row.
            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;


            // The grid is loaded with only the new product for this branch. The left join to
            // batchinfo for the current year and the grouping over every selected column keep it
            // to one row per distinct set of product values.
            SqlDataAdapter da = new SqlDataAdapter("select '0' as H1,vstkdtl.HsnCode,vstkdtl.stkgrpid,vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,opstk,vstkdtl.clstk from vstkdtl left join batchinfo on batchinfo.acyear = @AcYear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@BrId and vstkdtl.sysprd=@SysPrd group by vstkdtl.stkgrpid,vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk,unitid,opstk,vstkdtl.clstk,vstkdtl.hsncode", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@AcYear", string.Concat(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@SysPrd", sysprdGlobal);
            DataTable DT = new DataTable();
            da.Fill(DT);
            DGV_Prd.DataSource = DT;
            showPrdTablePur();
            // Reset the picker's row index so selection starts at the first row.
            // PurchasePrdCodeSearch is then cleared.
            GlobalClass.SetRowIndex = 0;


            GlobalClass.PurchasePrdCodeSearch = false;
            
                     
        }

        /// <summary>
        /// PrdGridStkColor Method
        /// </summary>
        private void PrdGridStkColor()
        {
            // Only zero-stock rows get a new color; other rows keep whatever back color they
            // already had, so colors from an earlier call are not cleared.
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                // Convert.ToDecimal turns a null cell value into 0, so a row with an empty clstk
                // cell is colored too.
                if (Convert.ToDecimal(DGV_Prd.Rows[i].Cells["clstk"].Value) == 0)
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }
    }
}
