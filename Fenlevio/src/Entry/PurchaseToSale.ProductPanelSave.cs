/*
 * Saves a new product typed into the stock-info panel of the purchase form, then returns the user
 * to product selection with that product loaded. SaveDataStock validates the inputs and derives up
 * to five rates as percentages of the purchase rate, MRP or sale rate. It checks for a duplicate
 * name and packing, inserts the product into stockinfo and keeps its new identity in sysprdGlobal.
 * That id then drives a batch duplicate check, an opening-batch insert into batchinfo and the
 * query that fills DGV_Prd. PrdGridStkColor shades rows of that grid whose closing stock is zero.
 * All commands share GlobalClassSqlSev.Sqlcon, which must already be open for the ExecuteScalar
 * calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region Data Save
        /// <summary>
        /// Checks run in the order name, manufacturer, stock group; the first failure shows a
        /// message, focuses that field and returns before anything is written.
        /// </summary>
        private void SaveDataStock()
        {
            string PrdName = txtPrd.Text.ToString();
            // Only an exactly empty name is rejected; the name is not trimmed, so a name of spaces
            // passes this check.
            if (PrdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string prdpack = txtPack.Text.ToString().Trim();
            string HSNCode = txtHSNCode.Text.ToString().Trim();
            string prdremark = txtRemark.Text.ToString().Trim();
            string unqbarcd = txtUBarcode.Text.ToString().Trim();

            // mfgid is a form field set elsewhere when a manufacturer is picked; zero means none
            // has been chosen.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int stkgrpid = 0;
            // When the combo has text but no selected item, SelectedValue is null and
            // Convert.ToInt32 turns it into 0, so the check below still catches it.
            if (CmbGrpName.Text!="")
            {
                 stkgrpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (stkgrpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            decimal Box = 0;
            if (txtBox.Text != "")
            {
                Box = Convert.ToDecimal(txtBox.Text.Trim());
            }
            string SRack = txtSRack.Text.Trim();
            int unitid = 0;
            if (txtUnit.Text != "")
            {
                // The unit box holds the numeric unit id as text, parsed directly into an int.
                unitid = Convert.ToInt32(txtUnit.Text.Trim());
            }
            int txbfdis = 0;
            // The three check boxes are stored as integer flags, 1 when checked and 0 otherwise.
            if (chkTaxBDisc.Checked == true)
            {
                txbfdis =1;
            }
            int aldis = 0;
            if (chkAlwDisc.Checked == true)
            {
                aldis = 1;
            }
            int keepstk = 0;
            if (chkKeepStk.Checked == true)
            {
                keepstk =1;
            }

            //Value Set
            double prate = Convert.ToDouble(numPRate.Value);
            double stkrate = Convert.ToDouble(numStkRate.Value);
            double trnrate = Convert.ToDouble(numTrRate.Value);
            double mrp = Convert.ToDouble(numMrp.Value);
            double saleRate = Convert.ToDouble(numSaleRate.Value);
            double rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;
            double opstk = Convert.ToDouble(numOpStk.Value);

            double Rt1 = 0;
            double Rt2 = 0;
            double SRtvl = txtSlrt.Value;
            double StkRtVl = txtStkrt.Value;
            double TrnRtVl = txtTrnRt.Value;
            double Rt1Vl = txtR1Rt.Value;
            double Rt2Vl = txtR2Rt.Value;

            // Each rate combo's index picks the base for its percentage: 0 marks up the purchase
            // rate, 1 discounts MRP, 2 discounts the sale rate. A percentage of 0 leaves the
            // entered value unchanged. Example: prate 100, SRtvl 20, cmbSRt index 0 gives saleRate
            // = 100 + 100 × 0.20 = 120.
            if (prate > 0)
            {
                
                if (cmbSRt.SelectedIndex == 0)
                {
                    if (SRtvl != 0)
                    {
                        saleRate = Convert.ToDouble(prate + (prate * (SRtvl / 100)));
                    }
                }
                if (cmbStkRt.SelectedIndex == 0)
                {
                    if (StkRtVl != 0)
                    {
                        stkrate = Convert.ToDouble(prate + (prate * (StkRtVl / 100)));
                    }
                }
                if (cmbTrRt.SelectedIndex == 0)
                {
                    if (TrnRtVl != 0)
                    {
                        trnrate = Convert.ToDouble(prate + (prate * (TrnRtVl / 100)));
                    }
                }
                if (cmbR1Rt.SelectedIndex == 0)
                {
                    if (Rt1Vl != 0)
                    {
                        Rt1 = Convert.ToDouble(prate + (prate * (Rt1Vl / 100)));
                    }
                }
                if (cmbR2Rt.SelectedIndex == 0)
                {
                    if (Rt2Vl != 0)
                    {
                        Rt2 = Convert.ToDouble(prate + (prate * (Rt2Vl / 100)));
                    }
                }

            }
            // Runs after the purchase-rate block, so a rate set to index 2 uses the sale rate as
            // it stands after that block. Example: saleRate 120, StkRtVl 10, cmbStkRt index 2
            // gives stkrate = 120 − 12 = 108. A sale rate on index 2 is discounted from its own
            // entered value.
            if (saleRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2)
                {
                    if (SRtvl != 0)
                    {
                        saleRate = Convert.ToDouble(saleRate - (saleRate * (SRtvl / 100)));
                    }
                }
                if (cmbStkRt.SelectedIndex == 2)
                {
                    if (StkRtVl != 0)
                    {
                        stkrate = Convert.ToDouble(saleRate - (saleRate * (StkRtVl / 100)));
                    }
                }
                if (cmbTrRt.SelectedIndex == 2)
                {
                    if (TrnRtVl != 0)
                    {
                        trnrate = Convert.ToDouble(saleRate - (saleRate * (TrnRtVl / 100)));
                    }
                }
                if (cmbR1Rt.SelectedIndex == 2)
                {
                    if (Rt1Vl != 0)
                    {
                        Rt1 = Convert.ToDouble(saleRate - (saleRate * (Rt1Vl / 100)));
                    }
                }
                if (cmbR2Rt.SelectedIndex == 2)
                {
                    if (Rt2Vl != 0)
                    {
                        Rt2 = Convert.ToDouble(saleRate - (saleRate * (Rt2Vl / 100)));
                    }
                }
            }
            // Runs last, so a sale rate derived here from MRP is not seen by rates on index 2,
            // which already used the earlier sale rate. Example: mrp 200, SRtvl 10, cmbSRt index 1
            // gives saleRate = 200 − 20 = 180.
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1)
                {
                    if (SRtvl != 0)
                    {
                        saleRate = Convert.ToDouble(mrp - (mrp * (SRtvl / 100)));
                    }
                }
                if (cmbStkRt.SelectedIndex == 1)
                {
                    if (StkRtVl != 0)
                    {
                        stkrate = Convert.ToDouble(mrp - (mrp * (StkRtVl / 100)));
                    }
                }
                if (cmbTrRt.SelectedIndex == 1)
                {
                    if (TrnRtVl != 0)
                    {
                        trnrate = Convert.ToDouble(mrp - (mrp * (TrnRtVl / 100)));
                    }
                }
                if (cmbR1Rt.SelectedIndex == 1)
                {
                    if (Rt1Vl != 0)
                    {
                        Rt1 = Convert.ToDouble(mrp - (mrp * (Rt1Vl / 100)));
                    }
                }
                if (cmbR2Rt.SelectedIndex == 1)
                {
                    if (Rt2Vl != 0)
                    {
                        Rt2 = Convert.ToDouble(mrp - (mrp * (Rt2Vl / 100)));
                    }
                }
            }
            int BrnId = GlobalClass.GlobalBrID;
            int saleChk = 0;
            // Combo indexes are stored 1-based in the *RtOn columns: index 0 is saved as "1",
            // index 1 as "2" and index 2 as "3".
            saleChk =cmbSRt.SelectedIndex+1;
            int StkRtChk = 0;
            StkRtChk = cmbStkRt.SelectedIndex+1;
            int TrnRtChk = 0;
            TrnRtChk = cmbTrRt.SelectedIndex+1;
            int Rt1Chk = 0;
            Rt1Chk = cmbR1Rt.SelectedIndex+1;
            int Rt2Chk = 0;
            Rt2Chk = cmbR2Rt.SelectedIndex+1;

            DataTable dt = new DataTable();
            // ChkDuplPrd looks up the branch, name and packing together; any returned row counts
            // as a duplicate, and the method stops before inserting.
            SqlDataAdapter adap = new SqlDataAdapter("exec ChkDuplPrd @BrId,@PrdName,@PrdPack", GlobalClassSqlSev.Sqlcon);
            adap.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
            adap.SelectCommand.Parameters.AddWithValue("@PrdName", PrdName);
            adap.SelectCommand.Parameters.AddWithValue("@PrdPack", prdpack);
            adap.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
                return;
            }
            else
            { 
                // The batch inserts the product row with usrdt set to the server time, then
                // returns the new identity through scope_identity. The opening stock is written to
                // both opstk and clstk. The derived sale rate goes to retrate, and the percentage
                // values are stored as text.
                SqlCommand Command1 = new SqlCommand("insert into stockinfo(prdname,prdpack,hsncode,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@prdname,@prdpack,@hsncode,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@Brnid,@SRack,@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn,@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@clstk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                Command1.Parameters.AddWithValue("@prdname", PrdName);
                Command1.Parameters.AddWithValue("@prdpack", prdpack);
                Command1.Parameters.AddWithValue("@hsncode", HSNCode);
                Command1.Parameters.AddWithValue("@prdremark", prdremark);
                Command1.Parameters.AddWithValue("@unqbarcd", unqbarcd);
                Command1.Parameters.AddWithValue("@mfgid", mfgid);
                Command1.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                Command1.Parameters.AddWithValue("@box", Box);
                Command1.Parameters.AddWithValue("@unitid", unitid);
                Command1.Parameters.AddWithValue("@txbfdis", txbfdis);
                Command1.Parameters.AddWithValue("@aldis", aldis);
                Command1.Parameters.AddWithValue("@keepstk", keepstk);
                Command1.Parameters.AddWithValue("@Brnid", BrnId);
                Command1.Parameters.AddWithValue("@SRack", SRack);
                Command1.Parameters.AddWithValue("@SlRtOn", saleChk.ToString());
                Command1.Parameters.AddWithValue("@StkRtOn", StkRtChk.ToString());
                Command1.Parameters.AddWithValue("@TrnRtOn", TrnRtChk.ToString());
                Command1.Parameters.AddWithValue("@Rt1RtOn", Rt1Chk.ToString());
                Command1.Parameters.AddWithValue("@Rt2RtOn", Rt2Chk.ToString());
                Command1.Parameters.AddWithValue("@SlRt", SRtvl.ToString());
                Command1.Parameters.AddWithValue("@StkRt", StkRtVl.ToString());
                Command1.Parameters.AddWithValue("@TrnRt", TrnRtVl.ToString());
                Command1.Parameters.AddWithValue("@Rt1Rt", Rt1Vl.ToString());
                Command1.Parameters.AddWithValue("@Rt2Rt", Rt2Vl.ToString());
                Command1.Parameters.AddWithValue("@prate", prate);
                Command1.Parameters.AddWithValue("@stkrate", stkrate);
                Command1.Parameters.AddWithValue("@trnrate", trnrate);
                Command1.Parameters.AddWithValue("@mrp", mrp);
                Command1.Parameters.AddWithValue("@retrate", saleRate);
                Command1.Parameters.AddWithValue("@opstk", opstk);
                Command1.Parameters.AddWithValue("@rate1", rate1.ToString());
                Command1.Parameters.AddWithValue("@rate2", Rate2.ToString());
                Command1.Parameters.AddWithValue("@clstk", opstk.ToString());
                // ExecuteScalar returns the scope_identity value. It is parsed into sysprdGlobal,
                // which the batch check, the batch insert and the grid query below all depend on.
                object b = Command1.ExecuteScalar();
                sysprdGlobal = Convert.ToInt32(b.ToString());

                DataTable dtDl = new DataTable();
                // When UniquePurchaseBatch is set, or AlowFarma is off, the check matches on
                // rates, product, size, year and barcode through ChkDuplBatchNo. Otherwise
                // ChkDuplBatchNoMrp matches only on MRP, product, year and stock group.
                if (GlobalClass.UniquePurchaseBatch == true)
                {
                    SqlDataAdapter Adap = new SqlDataAdapter("exec ChkDuplBatchNo @BrId,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@barcode ", GlobalClassSqlSev.Sqlcon);
                    Adap.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
                    Adap.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                    Adap.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(saleRate));
                    Adap.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    Adap.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                    Adap.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    Adap.SelectCommand.Parameters.AddWithValue("@size", Convert.ToString((object)Size));
                    Adap.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    Adap.SelectCommand.Parameters.AddWithValue("@barcode", txtUBarcode.Text.Trim());
                    Adap.Fill(dtDl);
                }
                else
                {
                    if (GlobalClass.AlowFarma == false)
                    {
                        SqlDataAdapter Adap = new SqlDataAdapter("exec ChkDuplBatchNo @BrId,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@barcode ", GlobalClassSqlSev.Sqlcon);
                        Adap.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
                        Adap.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                        Adap.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(saleRate));
                        Adap.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                        Adap.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                        Adap.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                        Adap.SelectCommand.Parameters.AddWithValue("@size", Convert.ToString((object)Size));
                        Adap.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                        Adap.SelectCommand.Parameters.AddWithValue("@barcode", txtUBarcode.Text.Trim());
                        Adap.Fill(dtDl);
                    }
                    else
                    {
                        // The two empty string literals fill positional parameters of the
                        // procedure directly; only branch, MRP, product id, year and stock group
                        // are bound.
                        SqlDataAdapter Adap = new SqlDataAdapter("exec ChkDuplBatchNoMrp @BrId,'','',@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                        Adap.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID);
                        Adap.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                        Adap.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                        Adap.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                        Adap.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid.ToString());
                        Adap.Fill(dtDl);
                    }
                }
                // When a batch match is found, only a message is shown. The stockinfo row inserted
                // above stays, and the panel still closes and refreshes below.
                if (dtDl.Rows.Count > 0)
                {
                    MessageBox.Show("BatchNo Already Exists");
                }
                else
                {
                    // The opening batch takes the product's rates, stock, HSN code, stock group
                    // and rack. Descrp, barcode and batchno are written empty, and both discounts
                    // are 0. The product code goes to prdbarcd.
                    SqlCommand BatchCommnd = new SqlCommand("insert into batchinfo(stkgrpid,hsncode,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(@stkgrpid,@hsncode,@sysprd,@brnid,@acyear,'','',@prdbarcd,'',@prate,@stkrate,@transrate,@mrp,@retrate,0,0,@opstk,@BRack,@rate1,@rate2,@clstk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                    BatchCommnd.Parameters.AddWithValue("@stkgrpid", stkgrpid.ToString());
                    BatchCommnd.Parameters.AddWithValue("@hsncode", HSNCode);
                    BatchCommnd.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    BatchCommnd.Parameters.AddWithValue("@brnid", BrnId);
                    BatchCommnd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    BatchCommnd.Parameters.AddWithValue("@prdbarcd", unqbarcd);
                    BatchCommnd.Parameters.AddWithValue("@prate", prate);
                    BatchCommnd.Parameters.AddWithValue("@stkrate", stkrate);
                    BatchCommnd.Parameters.AddWithValue("@transrate", trnrate);
                    BatchCommnd.Parameters.AddWithValue("@mrp", mrp);
                    BatchCommnd.Parameters.AddWithValue("@retrate", saleRate);
                    BatchCommnd.Parameters.AddWithValue("@opstk", opstk);
                    BatchCommnd.Parameters.AddWithValue("@BRack", SRack);
                    BatchCommnd.Parameters.AddWithValue("@rate1", rate1.ToString());
                    BatchCommnd.Parameters.AddWithValue("@rate2", Rate2.ToString());
                    BatchCommnd.Parameters.AddWithValue("@clstk", opstk.ToString());
                    object objmb = BatchCommnd.ExecuteScalar();
                }
                // Restores the purchase screen: the top, grid, note and button panels are
                // re-enabled and the stock-info panel is hidden. The product picker is shown while
                // the purchase grid stays disabled until a product is chosen.
                panelTop.Enabled = true;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                Panel_StockInfo.Visible = false;
                DGV_Purchase.Enabled = false;
                PanelPrd.Visible = true;
                DgvBatch.Visible = false;
                DGV_Prd.BringToFront();
                // The search box is filled with the new name, and the caret is placed at its end
                // so further typing appends. gbstr keeps the same text.
                txt_prdName.Focus();
                txt_prdName.Text = PrdName;
                txt_prdName.SelectionStart = PrdName.Length;
                gbstr = PrdName;
                // RIndex is the purchase row being edited and must be a valid row index here.
                // CIndex is moved to the product-name column so the chosen product lands in that
                // cell.
                this.DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                // Reads the new product from vstkdtl for the current branch. The left join to
                // batchinfo is limited to the current year. Grouping by every selected column
                // collapses repeated joined batch rows into one row per distinct set of values.
                SqlDataAdapter Adap1 = new SqlDataAdapter("select '0' as H1,vstkdtl.HsnCode,vstkdtl.stkgrpid,vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,opstk,vstkdtl.clstk from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid and vstkdtl.sysprd=@sysprd group by vstkdtl.stkgrpid,vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk,unitid,opstk,vstkdtl.clstk,vstkdtl.hsncode", GlobalClassSqlSev.Sqlcon);
                Adap1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                Adap1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                Adap1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
                DataTable dt1 = new DataTable();
                Adap1.Fill(dt1);
                // The result is bound as the picker's data source before showPrdTablePur runs, so
                // that call works on this single-product table.
                DGV_Prd.DataSource = dt1;
                showPrdTablePur();

                // Resets the shared row index and the product-code search flag now that the picker
                // holds the new product.
                GlobalClass.SetRowIndex = 0;
                GlobalClass.PurchasePrdCodeSearch = false;
            }
        }
        /// <summary>
        /// Loops over every row of DGV_Prd and paints it light pink when its clstk cell is zero.
        /// Rows with non-zero stock are not reset, so any earlier colour on them remains.
        /// </summary>
        private void PrdGridStkColor()
        {
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                // The comparison is done as decimal, so values such as 0.00 count as zero; the
                // grid must contain a column named clstk.
                if (Convert.ToDecimal(DGV_Prd.Rows[i].Cells["clstk"].Value) == 0)
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }

        #endregion
    }
}
