/*
 * Sets up and saves the stock-information part of the purchase return form. SetClmWidthBatch
 * builds the batch grid's columns and checklist from config rows, seeding defaults for the branch
 * when there are none. ClearStockInfo resets the new-product panel. SaveDataStock validates that
 * panel, derives rates, inserts a stockinfo row and then a batchinfo row, and sends the user back
 * to the product picker filtered to the new item. All database work goes through the shared
 * GlobalClassSqlSev.Sqlcon, and the save reads and writes form fields such as mfgid, sysprdGlobal,
 * RIndex and gbstr.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
       
        /// <summary>
        /// Shows or hides DgvBatch columns and fills the chkltBatch checklist from the config rows
        /// whose vctype is '0'. The checklist is cleared first, so repeated calls don't pile up
        /// duplicate entries.
        /// </summary>
        private void SetClmWidthBatch()
        {
            chkltBatch.Items.Clear();
            // Reloads GlobalDataTable.Config so that the Select below sees the rows currently
            // stored.
            GlobalClass.FetchConfig();

            DataRow[] rows = GlobalDataTable.Config.Select("vctype = '0'");

            // No batch-column config exists for this data yet, so twelve default BatchInfo rows
            // are written for the current branch and the config is read again.
            if (rows.Length == 0)
            {

                configDtGlobal = new DataTable();

                // Each default row has size 22.28007, lock 1 and an order from 1 to 12. BatchNo,
                // MRP and Clstk (shown as "Stock") start active and the rest start hidden. The
                // branch id is joined into the SQL text as a number.
                SqlDataAdapter da22 = new SqlDataAdapter(
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1," + GlobalClass.GlobalBrID + ",22.28007,1,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0," + GlobalClass.GlobalBrID + ",22.28007,2,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1," + GlobalClass.GlobalBrID + ",22.28007,3,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0," + GlobalClass.GlobalBrID + ",22.28007,4,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0," + GlobalClass.GlobalBrID + ",22.28007,5,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0," + GlobalClass.GlobalBrID + ",22.28007,6,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0," + GlobalClass.GlobalBrID + ",22.28007,7,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0," + GlobalClass.GlobalBrID + ",22.28007,8,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0," + GlobalClass.GlobalBrID + ",22.28007,9,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0," + GlobalClass.GlobalBrID + ",22.28007,10,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0," + GlobalClass.GlobalBrID + ",22.28007,11,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1," + GlobalClass.GlobalBrID + ",22.28007,12,1,'BatchInfo')",
                    GlobalClassSqlSev.Sqlcon);
                // Fill runs the INSERT batch. It returns no result set, so configDtGlobal stays
                // empty, and the rows are picked up by the FetchConfig and Select that follow.
                da22.Fill(configDtGlobal);
                GlobalClass.FetchConfig();
                rows = GlobalDataTable.Config.Select("vctype = '0'");

            }


            foreach (var row in rows)
            {
                // A failure on one row, such as a ColName with no matching DgvBatch column, is
                // swallowed, and that row's remaining steps are skipped while later rows are still
                // processed.
                try
                {
                    if (row["active"].ToString() == 1.ToString())
                    {
                        DgvBatch.Columns[row["ColName"].ToString()].Visible = true;
                    }
                    else
                    {
                        DgvBatch.Columns[row["ColName"].ToString()].Visible = false;
                    }

                    // Only an active value of exactly 1 or 0 adds a checklist entry, so a row with
                    // any other value changes the grid but is left out of the list.
                    if (row["active"].ToString() == 1.ToString())
                    {
                        chkltBatch.Items.Add(row["DisName"].ToString(), true);
                    }
                    else if (row["active"].ToString() == 0.ToString())
                    {
                        chkltBatch.Items.Add(row["DisName"].ToString(), false);
                    }

                    // Convert.ToInt32 rounds the stored size to a whole number, so the default
                    // 22.28007 becomes a FillWeight of 22. FillWeight is relative to the other
                    // columns, so it is not a pixel width.
                    DgvBatch.Columns[row["ColName"].ToString()].FillWeight = Convert.ToInt32(row["clmSize"]);
                    DgvBatch.Columns[row["ColName"].ToString()].HeaderText = row["DisName"].ToString();
                }
                catch { }
            }

        }

        /// <summary>
        /// Returns the new-product panel to its defaults and puts the cursor back on the product
        /// name box.
        /// </summary>
        public void ClearStockInfo()
        {
            txt_prdName.Text = "";
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            txtMrp.Value = 0;
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            // Index 0 bases the sale rate on a percentage added to the purchase rate. Index 2
            // makes the stock, transfer, Rate1 and Rate2 rates a percentage off the sale rate.
            // SaveDataStock uses these same indexes when it derives rates.
            cmbSRt.SelectedIndex = 0;
            cmbGripSaleChoose.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            cmbMRt.SelectedIndex = 0;
            txtSlrt.Value = 0;
            txtStkrt.Value = 0;
            txtTrnRt.Value = 0;
            txtR1Rt.Value = 0;
            txtR2Rt.Value = 0;
            numMrp.Value = 0;
            numOpStk.Value = 0;
            numPRate.Value = 0;
            numSaleRate.Value = 0;
            numStkRate.Value = 0;
            numTrRate.Value = 0;
            numRate1.Value = 0;
            numRate2.Value = 0;
            numTrRate.Value = 0;
            exPanFormula.Expanded = false;

            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;

            txtPrd.Focus();
            // flgPrd is set after the focus call, and other form code reads it.
            flgPrd = 1;
        }

        private void PurchaseReturn_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }


        /// <summary>
        /// Saves the product typed into the stock-info panel as a new stockinfo row plus one
        /// batchinfo row, then lists it in DGV_Prd so it can be chosen. Checks run in this order:
        /// blank name, manufacturer, stock group, then duplicate product. Any failure shows a
        /// message and focuses the field that needs fixing, and nothing is written.
        /// </summary>
        private void SaveDataStock()
        {
            string prdName = txtPrd.Text.ToString();
            // The single quotes are doubled only in produ, which is later put into a DataView
            // RowFilter literal. prdName is sent unchanged because it goes through SQL parameters.
            string produ = prdName.Replace("'", "''");

            if (produ == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {
                 string prpack = txtPack.Text.ToString().Trim();

                string Prem = txtRemark.Text.ToString().Trim();
                string barcode = txtUBarcode.Text.ToString().Trim();

                // mfgid is a form field set elsewhere when a manufacturer is chosen. Zero means
                // none has been picked.
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    txtMfgName.Focus();
                    return;
                }

                Int32 cmbgrpId = 0;
                // An empty group box leaves cmbgrpId at 0, and the next check rejects that.
                if (CmbGrpName.Text != "")
                {
                    cmbgrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
                }

                if (cmbgrpId == 0)
                {
                    MessageBox.Show("Stock Group Not Selected");
                    CmbGrpName.Focus();
                    return;
                }

                decimal Box = 0;
                if (txtBox.Text != "")
                {
                    // This converts the control's text, not its Value, so text that is not a
                    // number makes Convert.ToDecimal throw.
                    Box = Convert.ToDecimal(txtBox.Text.Trim());
                }

                string Srack = txtSRack.Text.Trim();
                Int32 Unit = 0;
                if (txtUnit.Text != "")
                {
                    Unit = Convert.ToInt32(txtUnit.Text.Trim());
                }


                Int32 chktd = 0;
                if (chkTaxBDisc.Checked == true)
                {
                    chktd = 1;
                }

                Int32 chkad = 0;
                if (chkAlwDisc.Checked == true)
                {
                    chkad = 1;
                }


                Int32 chkks = 0;
                // expdt, mfgdt and tbname stay empty and are passed as-is to ChkDuplBatchNo.
                string expdt = "";
                string mfgdt = "";

                string tbname = "";


                if (chkKeepStk.Checked == true)
                {
                    chkks = 1;
                }

                double pRate = Convert.ToDouble(numPRate.Value);
                double stkR = Convert.ToDouble(numStkRate.Value);
                double trR = Convert.ToDouble(numTrRate.Value);
                double mrp = Convert.ToDouble(numMrp.Value);
                double saleRate = Convert.ToDouble(numSaleRate.Value);
                double Rate1 = numRate1.Value;
                double Rate2 = numRate2.Value;
                double opst = Convert.ToDouble(numOpStk.Value);
                double clrate1 = 0, clrate2 = 0;

                double SlrtVal = txtSlrt.Value;
                double StkrtVal = txtStkrt.Value;
                double TrnrtVal = txtTrnRt.Value;
                double Rat1Val = txtR1Rt.Value;
                double Rat2Val = txtR2Rt.Value;


                // Markup rule: a rate whose combo is at index 0 becomes the purchase rate plus the
                // given percent. For example, pRate 100 with a sale percent of 20 gives saleRate
                // 120. A percent of 0 leaves the rate typed in the panel.
                if (pRate > 0)
                {
                    //sle
                    if (cmbSRt.SelectedIndex == 0 && SlrtVal != 0)
                    {
                        saleRate = Convert.ToDouble(pRate + pRate * (SlrtVal / 100));

                    }

                    if (cmbStkRt.SelectedIndex == 0 && StkrtVal != 0)
                    {

                        stkR = Convert.ToDouble(pRate + pRate * (StkrtVal / 100));
                    }

                    if (cmbTrRt.SelectedIndex == 0 && TrnrtVal != 0)
                    {

                        trR = Convert.ToDouble(pRate + pRate * (TrnrtVal / 100));
                    }

                    if (cmbR1Rt.SelectedIndex == 0 && Rat1Val != 0)
                    {

                        clrate1 = Convert.ToDouble(pRate + pRate * (Rat1Val / 100));
                    }

                    if (cmbR2Rt.SelectedIndex == 0 && Rat2Val != 0)
                    {

                        clrate2 = Convert.ToDouble(pRate + pRate * (Rat2Val / 100));
                    }
                }

                // Discount rule for index 2: the rate becomes the sale rate minus the percent.
                // This block runs after the markup block, so it uses a saleRate that may already
                // have been derived. For example, saleRate 120 with a stock percent of 10 gives
                // stkR 120 − 12 = 108. If the sale combo is itself at 2, saleRate is reduced from
                // its own value.
                if (saleRate > 0)
                {
                    //sle
                    if (cmbSRt.SelectedIndex == 2 && SlrtVal != 0)
                    {
                        saleRate = Convert.ToDouble(saleRate - saleRate * (SlrtVal / 100));

                    }

                    if (cmbStkRt.SelectedIndex == 2 && StkrtVal != 0)
                    {

                        stkR = Convert.ToDouble(saleRate - saleRate * (StkrtVal / 100));
                    }

                    if (cmbTrRt.SelectedIndex == 2 && TrnrtVal != 0)
                    {

                        trR = Convert.ToDouble(saleRate - saleRate * (TrnrtVal / 100));
                    }

                    if (cmbR1Rt.SelectedIndex == 2 && Rat1Val != 0)
                    {

                        clrate1 = Convert.ToDouble(saleRate - saleRate * (Rat1Val / 100));
                    }

                    if (cmbR2Rt.SelectedIndex == 2 && Rat2Val != 0)
                    {

                        clrate2 = Convert.ToDouble(saleRate - saleRate * (Rat2Val / 100));
                    }
                }

                // Discount rule for index 1: the rate becomes MRP minus the percent. For example,
                // MRP 150 with 10 gives 135. This block runs last, so it uses the final MRP
                // regardless of the earlier blocks.
                if (mrp > 0)
                {
                    //sle
                    if (cmbSRt.SelectedIndex == 1 && SlrtVal != 0)
                    {
                        saleRate = Convert.ToDouble(mrp - mrp * (SlrtVal / 100));

                    }

                    if (cmbStkRt.SelectedIndex == 1 && StkrtVal != 0)
                    {

                        stkR = Convert.ToDouble(mrp - mrp * (StkrtVal / 100));
                    }

                    if (cmbTrRt.SelectedIndex == 1 && TrnrtVal != 0)
                    {

                        trR = Convert.ToDouble(mrp - mrp * (TrnrtVal / 100));
                    }

                    if (cmbR1Rt.SelectedIndex == 1 && Rat1Val != 0)
                    {

                        clrate1 = Convert.ToDouble(mrp - mrp * (Rat1Val / 100));
                    }

                    if (cmbR2Rt.SelectedIndex == 1 && Rat2Val != 0)
                    {

                        clrate2 = Convert.ToDouble(mrp - mrp * (Rat2Val / 100));
                    }
                }



                Int32 brnid = GlobalClass.GlobalBrID;

                Int32 SlOn = 0;
                // The stored "On" codes are the combo index plus one: 1 for purchase markup, 2 for
                // off MRP and 3 for off sale rate.
                SlOn = cmbSRt.SelectedIndex + 1;

                Int32 StkOn = 0;
                StkOn = cmbStkRt.SelectedIndex + 1;

                Int32 TrnOn = 0;
                TrnOn = cmbTrRt.SelectedIndex + 1;

                Int32 Rt1On = 0;
                Rt1On = cmbR1Rt.SelectedIndex + 1;

                Int32 Rt2On = 0;
                Rt2On = cmbR2Rt.SelectedIndex + 1;

                DataTable dt1 = new DataTable();
                // ChkDuplPrd is given the branch, name and packing. Any row it returns counts as
                // an existing product and stops the save.
                SqlDataAdapter sda1 = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
                sda1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sda1.SelectCommand.Parameters.AddWithValue("@prdname", prdName);
                sda1.SelectCommand.Parameters.AddWithValue("@prdpack", prpack);
                sda1.Fill(dt1);

                if (dt1.Rows.Count > 0)
                {
                    MessageBox.Show("Product Already Exists", "Message");
                    txtPrd.Focus();
                    return;
                }
                else
                {

                 
                    // The @opstk parameter fills both opstk and clstk, so a new product's closing
                    // stock starts equal to its opening stock. The trailing select
                    // scope_identity() returns the new row's id.
                    string strSql = ("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) " +
                        "values(@prdname,@prdpack,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@brnid,@srack,@slrton,@stkrton,@trnrton,@rt1rton,@rt2rton,@slrt,@stkrt,@trnrt,@rt1rt,@rt2rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@opstk,getdate());select scope_identity()");

                   
                    SqlCommand cmd2 = new SqlCommand(strSql, GlobalClassSqlSev.Sqlcon);
                    cmd2.Parameters.AddWithValue("@prdname", prdName);
                    cmd2.Parameters.AddWithValue("@prdpack", prpack);
                    cmd2.Parameters.AddWithValue("@prdremark", Prem);
                    cmd2.Parameters.AddWithValue("@unqbarcd", barcode);
                    cmd2.Parameters.AddWithValue("@mfgid", mfgid);
                    cmd2.Parameters.AddWithValue("@stkgrpid", cmbgrpId);
                    cmd2.Parameters.AddWithValue("@box", Box);
                    cmd2.Parameters.AddWithValue("@unitid", Unit);
                    cmd2.Parameters.AddWithValue("@txbfdis", chktd);
                    cmd2.Parameters.AddWithValue("@aldis", chkad);
                    cmd2.Parameters.AddWithValue("@keepstk", chkks);
                    cmd2.Parameters.AddWithValue("@brnid", brnid);
                    cmd2.Parameters.AddWithValue("@srack", Srack);
                    cmd2.Parameters.AddWithValue("@slrton", SlOn);
                    cmd2.Parameters.AddWithValue("@stkrton", StkOn);
                    cmd2.Parameters.AddWithValue("@trnrton", TrnOn);
                    cmd2.Parameters.AddWithValue("@rt1rton", Rt1On);
                    cmd2.Parameters.AddWithValue("@rt2rton", Rt2On);
                    cmd2.Parameters.AddWithValue("@slrt", SlrtVal);
                    cmd2.Parameters.AddWithValue("@stkrt", StkrtVal);
                    cmd2.Parameters.AddWithValue("@trnrt", TrnrtVal);
                    cmd2.Parameters.AddWithValue("@rt1rt", Rat1Val);
                    cmd2.Parameters.AddWithValue("@rt2rt", Rat2Val);
                    cmd2.Parameters.AddWithValue("@prate", pRate);
                    cmd2.Parameters.AddWithValue("@stkrate", stkR);
                    cmd2.Parameters.AddWithValue("@trnrate", trR);
                    cmd2.Parameters.AddWithValue("@mrp", mrp);
                    cmd2.Parameters.AddWithValue("@retrate", saleRate);
                    cmd2.Parameters.AddWithValue("@opstk", opst);
                    cmd2.Parameters.AddWithValue("@rate1", Rate1);
                    cmd2.Parameters.AddWithValue("@rate2", Rate2);

                    // ExecuteScalar does not open the connection, unlike SqlDataAdapter.Fill, so
                    // Sqlcon must already be open here.
                    object sysprd = cmd2.ExecuteScalar();
                    GlobalClass.GlobalQry = cmd2.CommandText;

                    // sysprdGlobal holds the new product's id. The batch check, the batch insert
                    // and the product lookup below all key on it.
                    sysprdGlobal = Convert.ToInt32(sysprd.ToString());

                    DataTable dt = new DataTable();
                    // Without AlowFarma, the batch check is by purchase, sale, MRP and stock
                    // rates. With it, ChkDuplBatchNoMrp matches on MRP and stock group instead.
                    if (GlobalClass.AlowFarma == false)
                    {
                        sda1 = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@expdt,@mfgdt,@acyear,@tbname,@fnsysid,@sysno", GlobalClassSqlSev.Sqlcon);
                        sda1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sda1.SelectCommand.Parameters.AddWithValue("@prate", System.Convert.ToDecimal(pRate));
                        sda1.SelectCommand.Parameters.AddWithValue("@retrate", System.Convert.ToDecimal(saleRate));
                        sda1.SelectCommand.Parameters.AddWithValue("@mrp", System.Convert.ToDecimal(mrp));
                        sda1.SelectCommand.Parameters.AddWithValue("@stkrate", System.Convert.ToDecimal(stkR));
                        sda1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                        sda1.SelectCommand.Parameters.AddWithValue("@expdt", expdt);
                        sda1.SelectCommand.Parameters.AddWithValue("@mfgdt", mfgdt);
                        sda1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        sda1.SelectCommand.Parameters.AddWithValue("@tbname", tbname);
                        sda1.SelectCommand.Parameters.AddWithValue("@fnsysid", Convert.ToString(Fn_sysid));
                        sda1.SelectCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));

                        GlobalClass.GlobalQry = sda1.SelectCommand.CommandText;
                        sda1.Fill(dt);
                    }
                    else
                    {
                        sda1 = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,'','',@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                        sda1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sda1.SelectCommand.Parameters.AddWithValue("@mrp", System.Convert.ToDecimal(mrp));
                        sda1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                        sda1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        sda1.SelectCommand.Parameters.AddWithValue("@stkgrpid", cmbgrpId.ToString());
                        GlobalClass.GlobalQry = sda1.SelectCommand.CommandText;
                        sda1.Fill(dt);
                    }


                    // When a matching batch is found, only a message is shown. The stockinfo row
                    // has already been saved, and the screen still switches to the product picker
                    // below.
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("BatchNo Already Exists");
      
                        
                    }
                    else
                    {
                        // cmd4 refers to the same SqlCommand object as cmd2, so replacing the text
                        // and parameters on cmd4 changes cmd2. Executing cmd2 afterwards therefore
                        // runs the batchinfo insert.
                        SqlCommand cmd4 = cmd2;
                        // The batch is inserted with an empty batch number, description and
                        // barcode and zero sale and purchase discounts. Its closing stock is again
                        // set from @opstk.
                        strSql = ("insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate," +
                           "transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) " +
                           "values(@sysprd,@brnid,@acyear,'','',@prdbarcd,'',"
                           + "@prate,@stkrate,@transrate,@mrp,@retrate,0,0,@opstk,@brack,"
                           + "@rate1,@rate2,@opstk,getdate());" +
                           "select scope_identity()");
                        cmd4.CommandText = strSql;
                        cmd4.Parameters.Clear();
                        cmd4.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                        cmd4.Parameters.AddWithValue("@brnid", brnid);
                        cmd4.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        cmd4.Parameters.AddWithValue("@prdbarcd", barcode);
                        cmd4.Parameters.AddWithValue("@prate", pRate);
                        cmd4.Parameters.AddWithValue("@stkrate", stkR);
                        cmd4.Parameters.AddWithValue("@transrate", trR);
                        cmd4.Parameters.AddWithValue("@mrp", mrp);
                        cmd4.Parameters.AddWithValue("@retrate", saleRate);
                        cmd4.Parameters.AddWithValue("@opstk", opst);
                        cmd4.Parameters.AddWithValue("@brack", Srack);
                        cmd4.Parameters.AddWithValue("@rate1", Rate1);
                        cmd4.Parameters.AddWithValue("@rate2", Rate2);
                        GlobalClass.GlobalQry = cmd2.CommandText;
                        sysprd = cmd2.ExecuteScalar();
                    }
                    // Re-enables the purchase screen panels, hides the stock-info panel and shows
                    // the product picker. RIndex and the ColumnPrdName column locate the purchase
                    // grid cell where the product will be entered.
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
                    txt_prdName.Text = produ;
                    txt_prdName.SelectionStart = gbstr.Length;
                    gbstr = produ;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;

                    // Loads the new product from vstkdtl, left-joined to its batchinfo rows for
                    // the current accounting year and grouped so that each product appears once.
                    // opstk and clstk are returned as the literal '0', not as stock figures.
                    strSql = ("select top 500 vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid and vstkdtl.sysprd=@sysprd" +
                        " group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid");
                    SqlDataAdapter sda = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    sda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    DataTable dtable = new DataTable();
                    sda.Fill(dtable);
                    DataView dview = new DataView(dtable);
                    produ = produ.Replace("'", "'");
                    // The filter keeps products whose name starts with the typed text, for example
                    // "Para" matches "Paracetamol 500". It relies on the quotes already being
                    // doubled in produ.
                    dview.RowFilter = ("Product like '" + produ + "%'");
                    dview.Sort = ("Product");
                    DGV_Prd.DataSource = dview;

                    showPrdTablePur();
                    // SetRowIndex is reset to 0 so that selection in the freshly bound product
                    // grid starts at the top.
                    GlobalClass.SetRowIndex = 0;

                }
            
            }
        }

        /// <summary>
        /// Colours every DGV_Prd row whose clstk cell converts to 0 light pink and leaves other
        /// rows' colours unchanged. For rows bound from the query in SaveDataStock, clstk is the
        /// string '0', so all of those rows are coloured. A null cell also converts to 0.
        /// </summary>
        void PrdGridStkColor()
        {
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                if (Convert.ToDecimal(DGV_Prd.Rows[i].Cells["clstk"].Value) == 0)
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }
    }
}
