/*
 * Adds a new product from the side panel of the purchase challan form without leaving the entry.
 * ClearStockInfo resets that panel to its defaults. SaveDataStock validates the inputs, works out
 * the rates from percentage settings and rejects a duplicate name and pack. It then inserts a
 * stockinfo row and, unless a batch check finds a match, an opening batchinfo row. Finally it
 * restores the main panels and loads the new product into the product picker grid. It reads the
 * form's mfgid, RIndex and Fn_sysid, and writes sysprdGlobal, gbstr and CIndex.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Returns the stock-info panel to its starting state, ready for the next product, and sets
        /// flgPrd to 1 before giving focus to the product name box. The rate-mode combos set here
        /// are the same modes SaveDataStock reads. Sale rate starts at index 0, a markup over the
        /// purchase rate. Stock, transfer, rate1 and rate2 start at index 2, a cut from the sale
        /// rate. MRP mode starts at 0.
        /// </summary>
        public void ClearStockInfo()
        {
            txtHSNCode.Text = "";
            txt_prdName.Text = "";
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;    
            txtMrp.Value = 0;
            // The discount and tax flags default to checked, and keep-stock defaults to unchecked.
            // SaveDataStock stores each of these as 1 or 0.
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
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
            // Focus goes to the product name box, because that is the field SaveDataStock requires
            // first.
            txtPrd.Focus();
            flgPrd = 1;
        }

        /// <summary>
        /// When the form is first shown, the cursor starts in the party name box.
        /// </summary>
        private void PurchaseChallan_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }

        /// <summary>
        /// Validates the panel, then writes one stockinfo row and, if the batch check passes, one
        /// batchinfo row for it. After that it switches the form back to the purchase grid with the
        /// product picker showing the new item. Each validation failure shows a message, focuses
        /// the field at fault and returns before any database write.
        /// </summary>
        void SaveDataStock()
        {
            String Name = txtPrd.Text.ToString();
            if (Name == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }

            String hsncode = txtHSNCode.Text.ToString().Trim();
            String Pack = txtPack.Text.ToString().Trim();
            String Remark = txtRemark.Text.ToString().Trim();
            String barcode = txtUBarcode.Text.ToString().Trim();

            // A product must belong to a manufacturer. mfgid is a form field, so the panel does
            // not read it from a text box here.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }

            int Grpid = 0;

            // An empty group text leaves Grpid at 0, so the check below rejects it. A non-empty
            // text uses the combo's bound SelectedValue.
            if (CmbGrpName.Text != "")
            {
                Grpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (Grpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            // Box and unit are parsed from the controls' text. Empty text keeps 0, and Convert
            // throws on non-numeric text.
            decimal box = 0;
            if (txtBox.Text != "")
            {
                box = Convert.ToDecimal(txtBox.Text.Trim());
            }
            string SRack = txtSRack.Text.Trim();


            int unit = 0;
            if (txtUnit.Text != "")
            {
                unit = Convert.ToInt32(txtUnit.Text.Trim());
            }

            // The three check boxes are stored as integer flags, 1 when checked and 0 otherwise.
            int nontaxdis = 0;
            if (chkTaxBDisc.Checked == true)
            {
                nontaxdis = 1;
            }
            int cdisc = 0;
            if (chkAlwDisc.Checked == true)
            {
                cdisc = 1;
            }
            int keepstk = 0;
            if (chkKeepStk.Checked == true)
            {
                keepstk = 1;
            }


            double PRate = Convert.ToDouble(numPRate.Value);
            double StockRate = Convert.ToDouble(numStkRate.Value);
            double TrnRate = Convert.ToDouble(numTrRate.Value);
            double Mrp = Convert.ToDouble(numMrp.Value);
            double SaleRate = Convert.ToDouble(numSaleRate.Value);
            double Rate1 = Convert.ToDouble(numRate1.Value);
            double Rate2 = Convert.ToDouble(numRate2.Value);
            double OpStk = Convert.ToDouble(numOpStk.Value);

            double Rt1 = 0;
            double Rt2 = 0;

            // These are the percentage values. Each one's combo chooses what it is applied to:
            // index 0 is the purchase rate, 1 is the MRP and 2 is the sale rate. A percentage of 0
            // leaves the rate typed into its numeric box unchanged.
            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrRt = txtTrnRt.Value;
            double R1Rt = txtR1Rt.Value;
            double R2Rt = txtR2Rt.Value;
            
            // Index 0 adds the percentage to the purchase rate. For example, PRate 100 with SlRt
            // 20 gives SaleRate 100 + 100 × 0.20 = 120. Nothing happens when the purchase rate is
            // 0.
            if (PRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && SlRt != 0)
                {
                    SaleRate = Convert.ToDouble((PRate) + (PRate) * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 0 && StkRt != 0)
                {
                    StockRate = Convert.ToDouble((PRate) + (PRate) * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 0 && TrRt != 0)
                {
                    TrnRate = Convert.ToDouble((PRate) + (PRate) * (TrRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 0 && R1Rt != 0)
                {
                    Rt1 = Convert.ToDouble((PRate) + (PRate) * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 0 && R2Rt != 0)
                {
                    Rt2 = Convert.ToDouble((PRate) + (PRate) * (R2Rt / 100));
                }
            }

            // Index 2 takes the percentage off the sale rate. This block runs after the markup
            // block, so a sale rate just derived from the purchase rate is the base here. For
            // example, SaleRate 120 with StkRt 10 gives StockRate 120 − 12 = 108.
            if (SaleRate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && SlRt != 0)
                {
                    SaleRate = Convert.ToDouble(SaleRate - (SaleRate * (SlRt / 100)));
                }
                if (cmbStkRt.SelectedIndex == 2 && StkRt != 0)
                {
                    StockRate = Convert.ToDouble(SaleRate - (SaleRate * (StkRt / 100)));
                }
                if (cmbTrRt.SelectedIndex == 2 && TrRt != 0)
                {
                    TrnRate = Convert.ToDouble(SaleRate - (SaleRate * (TrRt / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 2 && R1Rt != 0)
                {
                    Rt1 = Convert.ToDouble(SaleRate - (SaleRate * (R1Rt / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 2 && R2Rt != 0)
                {
                    Rt2 = Convert.ToDouble(SaleRate - (SaleRate * (R2Rt / 100)));
                }
            }
            
            // Index 1 takes the percentage off the MRP. For example, Mrp 150 with TrRt 10 gives
            // TrnRate 150 − 15 = 135. This block runs last, so a sale rate derived here is not the
            // base for the sale-rate block above, which already used the earlier value.
            if (Mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && SlRt != 0)
                {
                    SaleRate = Convert.ToDouble((Mrp) - (Mrp) * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 1 && StkRt != 0)
                {
                    StockRate = Convert.ToDouble((Mrp) - (Mrp) * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 1 && TrRt != 0)
                {
                    TrnRate = Convert.ToDouble((Mrp) - (Mrp) * (TrRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 1 && R1Rt != 0)
                {
                    Rt1 = Convert.ToDouble((Mrp) - (Mrp) * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 1 && R2Rt != 0)
                {
                    Rt2 = Convert.ToDouble((Mrp) - (Mrp) * (R2Rt / 100));
                }
            }

            int brn = GlobalClass.GlobalBrID;
            
            // The stored mode is the combo index plus one. 1 means purchase-rate markup, 2 means
            // MRP discount and 3 means sale-rate discount.
            int SlRtlOn = 0;
                SlRtlOn = cmbSRt.SelectedIndex + 1;           
            int StkRtOn = 0;
                StkRtOn = cmbStkRt.SelectedIndex + 1;           
            int TrnRtOn = 0;
                TrnRtOn = cmbTrRt.SelectedIndex + 1;          
            int Rt1RtOn = 0;
                Rt1RtOn = cmbR1Rt.SelectedIndex + 1;
            int Rt2RtOn = 0;
                Rt2RtOn = cmbR2Rt.SelectedIndex + 1;

            DataTable a = new DataTable();
            // ChkDuplPrd is called with branch, name and pack. Any returned row counts as a
            // duplicate and stops the save before the insert.
            string qchk = " exec ChkDuplPrd @brnid,@name,@pack";
            SqlDataAdapter ad = new SqlDataAdapter(qchk, GlobalClassSqlSev.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            ad.SelectCommand.Parameters.AddWithValue("@name", Name);
            ad.SelectCommand.Parameters.AddWithValue("@pack", Pack);
            ad.Fill(a);
            if (a.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
                return;
            }

            // The opening stock is written as both opstk and clstk, so a new product starts with
            // closing stock equal to opening. The database sets usrdt, and scope_identity returns
            // the new product key in the same batch.
            String qry = " insert into stockinfo(hsncode,prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@hsncode,@prdname,@prdpack,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@brnid,@srack,@slrton,@stkrton,@trnrton,@rt1rton,@rt2rton,@slrt,@stkrt,@trnrt,@rt1rt,@rt2rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@clstk,getdate());select scope_identity() ";
            SqlCommand cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@hsncode", hsncode);
            cmd.Parameters.AddWithValue("@prdname", Name);
            cmd.Parameters.AddWithValue("@prdpack", Pack);
            cmd.Parameters.AddWithValue("@prdremark", Remark);
            cmd.Parameters.AddWithValue("@unqbarcd", barcode);
            cmd.Parameters.AddWithValue("@mfgid", mfgid);
            cmd.Parameters.AddWithValue("@stkgrpid", Grpid);
            cmd.Parameters.AddWithValue("@box", box);
            cmd.Parameters.AddWithValue("@unitid", unit);
            cmd.Parameters.AddWithValue("@txbfdis", nontaxdis);
            cmd.Parameters.AddWithValue("@aldis", cdisc);
            cmd.Parameters.AddWithValue("@keepstk", keepstk);
            cmd.Parameters.AddWithValue("@brnid", brn);
            cmd.Parameters.AddWithValue("@srack", SRack);
            cmd.Parameters.AddWithValue("@slrton", SlRtlOn);
            cmd.Parameters.AddWithValue("@stkrton", StkRtOn);
            cmd.Parameters.AddWithValue("@trnrton", TrnRtOn);
            cmd.Parameters.AddWithValue("@rt1rton", Rt1RtOn);
            cmd.Parameters.AddWithValue("@rt2rton", Rt2RtOn);
            cmd.Parameters.AddWithValue("@slrt", SlRt);
            cmd.Parameters.AddWithValue("@stkrt", StkRt);
            cmd.Parameters.AddWithValue("@trnrt", TrRt);
            cmd.Parameters.AddWithValue("@rt1rt", R1Rt);
            cmd.Parameters.AddWithValue("@rt2rt", R2Rt);
            cmd.Parameters.AddWithValue("@prate", PRate);
            cmd.Parameters.AddWithValue("@stkrate", StockRate);
            cmd.Parameters.AddWithValue("@trnrate", TrnRate);
            cmd.Parameters.AddWithValue("@mrp", Mrp);
            cmd.Parameters.AddWithValue("@retrate", SaleRate);
            cmd.Parameters.AddWithValue("@opstk", OpStk);
            cmd.Parameters.AddWithValue("@rate1", Rate1);
            cmd.Parameters.AddWithValue("@rate2", Rate2);
            cmd.Parameters.AddWithValue("@clstk", OpStk);
            object result1 = cmd.ExecuteScalar();
            // The new key is kept in sysprdGlobal, and the batch check, batch insert and picker
            // query below all use it.
            sysprdGlobal = Convert.ToInt32(result1.ToString());
                     
            
            DataTable dtb = new DataTable();
            // The batch duplicate check depends on two settings. With unique purchase batches, or
            // when AlowFarma is off, ChkDuplBatchNo compares rates, size, barcode and Fn_sysid.
            // Otherwise ChkDuplBatchNoMrp compares only MRP, product, year and group.
            if (GlobalClass.UniquePurchaseBatch)
            {
                string qchkb = " exec ChkDuplBatchNo @brnid,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@barcode,@fnsysid ";
                SqlDataAdapter adb = new SqlDataAdapter(qchkb, GlobalClassSqlSev.Sqlcon);
                adb.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adb.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(PRate));
                adb.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(SaleRate));
                adb.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(Mrp));
                adb.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(StockRate));
                adb.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                adb.SelectCommand.Parameters.AddWithValue("@size", Size.ToString());
                adb.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adb.SelectCommand.Parameters.AddWithValue("@barcode", txtUBarcode.Text.Trim());
                adb.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                adb.Fill(dtb);
            }
            else if (!GlobalClass.AlowFarma)
            {
                string qchkb = " exec ChkDuplBatchNo @brnid,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@barcode,@fnsysid ";
                SqlDataAdapter adb = new SqlDataAdapter(qchkb, GlobalClassSqlSev.Sqlcon);
                adb.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adb.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(PRate));
                adb.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(SaleRate));
                adb.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(Mrp));
                adb.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(StockRate));
                adb.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                adb.SelectCommand.Parameters.AddWithValue("@size", Size.ToString());
                adb.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adb.SelectCommand.Parameters.AddWithValue("@barcode", txtUBarcode.Text.Trim());
                adb.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                adb.Fill(dtb);
            }
            else
            {
                string qchkb = " exec ChkDuplBatchNoMrp @brnid,'','',@mrp,@sysprd,@acyear,@grpid ";
                SqlDataAdapter adb = new SqlDataAdapter(qchkb, GlobalClassSqlSev.Sqlcon);
                adb.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adb.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(Mrp));
                adb.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                adb.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adb.SelectCommand.Parameters.AddWithValue("@grpid", Grpid);
                adb.Fill(dtb);
            } 
            // A matching batch only shows a message. The stockinfo row inserted above stays, and
            // the panel is still closed below.
            if (dtb.Rows.Count > 0)
            {
                MessageBox.Show("BatchNo Already Exists");
            }
            else
            {
                // The opening batch has empty description, barcode and batch number, and zero sale
                // and purchase discount. It carries the same rates and opening stock as the
                // product row, with clstk equal to opstk.
                SqlCommand cmd1 = new SqlCommand(" insert into batchinfo(hsncode,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(@hsncode,@sysprd,@brnid,@acyear,'','',@prdbarcd,'',@prate,@stkrate,@transrate,@mrp,@retrate,0,0,@opstk,@brack,@rate1,@rate2,@clstk,getdate());select scope_identity() ", GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddWithValue("@hsncode", hsncode);
                cmd1.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                cmd1.Parameters.AddWithValue("@brnid", brn);
                cmd1.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                cmd1.Parameters.AddWithValue("@prdbarcd", barcode);
                cmd1.Parameters.AddWithValue("@prate", PRate);
                cmd1.Parameters.AddWithValue("@stkrate", StockRate);
                cmd1.Parameters.AddWithValue("@transrate", TrnRate);
                cmd1.Parameters.AddWithValue("@mrp", Mrp);
                cmd1.Parameters.AddWithValue("@retrate", SaleRate);
                cmd1.Parameters.AddWithValue("@opstk", OpStk);
                cmd1.Parameters.AddWithValue("@brack", SRack);
                cmd1.Parameters.AddWithValue("@rate1", Rate1);
                cmd1.Parameters.AddWithValue("@rate2", Rate2);
                cmd1.Parameters.AddWithValue("@clstk", OpStk);
                object resultb = cmd1.ExecuteScalar();
            }

            // The main entry panels are enabled again and the stock panel is hidden. The product
            // picker is shown over the purchase grid, which stays disabled while the user picks.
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

            // The name just saved goes into the picker's search box. The grid's current cell moves
            // to the product-name column of row RIndex, and CIndex records that column, so a pick
            // fills that row.
            txt_prdName.Text = Name;
            txt_prdName.SelectionStart = gbstr.Length;
            gbstr = Name;
            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;

            // Reads the new product's display row from vstkdtl. The left join to batchinfo for the
            // current year can return several rows, and the GROUP BY over every selected column
            // collapses them into one per distinct product detail.
            string qrypfill = "select vstkdtl.HsnCode,vstkdtl.stkgrpid,vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,opstk,vstkdtl.clstk"
                                 + " from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd"
                                 + " where vstkdtl.brnid=@brnid and vstkdtl.sysprd=@sysprd"
                                 + " group by vstkdtl.stkgrpid,vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk,unitid,opstk,vstkdtl.clstk,vstkdtl.hsncode";

            SqlDataAdapter dfill = new SqlDataAdapter(qrypfill, GlobalClassSqlSev.Sqlcon);
            dfill.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            dfill.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            dfill.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable daa = new DataTable();
            dfill.Fill(daa);
            DataView Dv = new DataView(daa);
            // Single quotes in the name are doubled for the DataView filter syntax. The LIKE
            // 'name%' match is a prefix match, sorted by product name.
            Dv.RowFilter = "Product like '" + Name.Replace("'", "''") + "%'";
            Dv.Sort = "Product";
            DGV_Prd.DataSource = Dv;
            showPrdTablePur();

            // SetRowIndex is reset to 0 after the picker is filled.
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Tints every picker row whose clstk cell is zero light pink, so out-of-stock items stand
        /// out. Rows with stock are not changed here, so they keep whatever colour they already
        /// had.
        /// </summary>
        private void PrdGridStkColor()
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
