/*
 * Saves a new stock item typed into the form's stock panel, then sends the user back to picking a
 * product for the purchase grid. SaveDataStock checks the inputs and works out dependent rates
 * from the purchase rate, MRP or sale rate, as each mode combo says. It stops if the product
 * already exists, inserts the stockinfo row, keeps its new id in sysprdGlobal, and then checks for
 * and inserts an opening batchinfo row. It ends by loading the new product into DGV_Prd, filtered
 * by name. PrdGridStkColor shades DGV_Prd rows whose closing stock is zero.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region Save Group Head Details by querydata Objects
       

        #region Save Product 
        /// <summary>
        /// Every query runs on GlobalClassSqlSev.Sqlcon, which is never opened or closed here.
        /// ExecuteScalar needs that connection to be open already.
        /// </summary>
        private void SaveDataStock()
        {

            // Single quotes are doubled because the values are placed inside SQL text literals.
            // The name is not trimmed, so a name made only of spaces passes the blank check.
            string prdname = txtPrd.Text.ToString().Replace("'", "''");
            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string packing = txtPack.Text.ToString().Trim().Replace("'", "''");
            string remark = txtRemark.Text.ToString().Trim().Replace("'", "''");
            string uniqBarcode = txtUBarcode.Text.ToString().Trim().Replace("'", "''");

            // mfgid is a form field, and zero is treated as no manufacturer chosen.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int stkgrpid = 0;
            if (CmbGrpName.Text != "")
            {
                // If the combo has text but nothing is selected, SelectedValue is null and
                // Convert.ToInt32 gives 0, which the next check rejects.
                stkgrpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (stkgrpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            decimal box = 0;
            if (txtBox.Text != "")
            {
                // An empty box leaves 0, and non-numeric text makes Convert.ToDecimal throw. The
                // unit field below behaves the same way.
                box = Convert.ToDecimal(txtBox.Text.Trim());
            }


            string sRack = txtSRack.Text.Trim().Replace("'", "''");
            int unitid = 0;
            if (txtUnit.Text != "")
            {
                unitid = Convert.ToInt32(txtUnit.Text.Trim());
            }



            // Each checkbox is stored as the integer 1 or 0.
            int txbfdis = 0;
            if (chkTaxBDisc.Checked == true)
            {
                txbfdis = 1;
            }

            int aldis = 0;
            if (chkAlwDisc.Checked == true)
            {
                aldis = 1;
            }

            int keepstk = 0;
            string slExpDate = "";
            string slBatchNo = "";
            string slHistId = "";
            if (chkKeepStk.Checked == true)
            {
                keepstk = 1;
            }

            double prate = Convert.ToDouble(numPRate.Value);
            double stkrate = Convert.ToDouble(numStkRate.Value);
            double trnrate = Convert.ToDouble(numTrRate.Value);
            double mrp = Convert.ToDouble(numMrp.Value);
            double retrate = Convert.ToDouble(numSaleRate.Value);
            double rate1v = numRate1.Value;
            double rate2v = numRate2.Value;
            double opstk = Convert.ToDouble(numOpStk.Value);

            double rate1 = 0;
            double rate2 = 0;

            double slrtinput = txtSlrt.Value;
            double stkrtinput = txtStkrt.Value;
            double trnrtinput = txtTrnRt.Value;
            double rate1input = txtR1Rt.Value;


            double rate2input = txtR2Rt.Value;



            // Rates are worked out in three passes, and their order matters. Each pass needs a
            // positive base, and a zero percentage keeps the value from the control. Combo index 0
            // adds a markup to the purchase rate. For example, a purchase rate of 100 with sale
            // mode 0 and 20 percent gives a sale rate of 120.
            if (prate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && slrtinput != 0)
                {
                    retrate = Convert.ToDouble(prate + (prate * (slrtinput / 100)));
                }
                if (cmbStkRt.SelectedIndex == 0 && stkrtinput != 0)
                {
                    stkrate = Convert.ToDouble(prate + (prate * (stkrtinput / 100)));
                }
                if (cmbTrRt.SelectedIndex == 0 && trnrtinput != 0)
                {
                    trnrate = Convert.ToDouble(prate + (prate * (trnrtinput / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 0 && rate1input != 0)
                {
                    rate1 = Convert.ToDouble(prate + (prate * (rate1input / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 0 && rate2input != 0)
                {
                    rate2 = Convert.ToDouble(prate + (prate * (rate2input / 100)));
                }

            }






            // Index 2 takes a discount off the sale rate as it stands after the first pass. A
            // stock rate at 10 percent off the 120 above becomes 108. The sale rate's own index-2
            // line changes retrate before the lines after it read it.
            if (retrate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && slrtinput != 0)
                {
                    retrate = Convert.ToDouble(retrate - (retrate * (slrtinput / 100)));
                }
                if (cmbStkRt.SelectedIndex == 2 && stkrtinput != 0)
                {
                    stkrate = Convert.ToDouble(retrate - (retrate * (stkrtinput / 100)));
                }
                if (cmbTrRt.SelectedIndex == 2 && trnrtinput != 0)
                {
                    trnrate = Convert.ToDouble(retrate - (retrate * (trnrtinput / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 2 && rate1input != 0)
                {
                    rate1 = Convert.ToDouble(retrate - (retrate * (rate1input / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 2 && rate2input != 0)
                {
                    rate2 = Convert.ToDouble(retrate - (retrate * (rate2input / 100)));
                }


            }

            // Index 1 takes a discount off MRP. For example, an MRP of 200 at 10 percent gives
            // 180. This pass runs last, so any rate worked out from the sale rate above used the
            // sale rate before an MRP-based change.
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && slrtinput != 0)
                {
                    retrate = Convert.ToDouble(mrp - (mrp * (slrtinput / 100)));
                }
                if (cmbStkRt.SelectedIndex == 1 && stkrtinput != 0)
                {
                    stkrate = Convert.ToDouble(mrp - (mrp * (stkrtinput / 100)));
                }
                if (cmbTrRt.SelectedIndex == 1 && trnrtinput != 0)
                {
                    trnrate = Convert.ToDouble(mrp - (mrp * (trnrtinput / 100)));
                }
                if (cmbR1Rt.SelectedIndex == 1 && rate1input != 0)
                {
                    rate1 = Convert.ToDouble(mrp - (mrp * (rate1input / 100)));
                }
                if (cmbR2Rt.SelectedIndex == 1 && rate2input != 0)
                {
                    rate2 = Convert.ToDouble(mrp - (mrp * (rate2input / 100)));
                }

            }


            int brnid = GlobalClass.GlobalBrID;
            int sRt = 0;
            // Modes are stored one-based, so combo indexes 0, 1 and 2 become 1, 2 and 3. These are
            // the same codes the size grid uses for markup on the purchase rate, discount off MRP
            // and discount off the sale rate.
            sRt = cmbSRt.SelectedIndex + 1;
            int stkrt = 0;
            stkrt = cmbStkRt.SelectedIndex + 1;
            int trnrt = 0;
            trnrt = cmbTrRt.SelectedIndex + 1;
            int rate1ind = 0;
            rate1ind = cmbR1Rt.SelectedIndex + 1;

            int rate2ind = 0;
            rate2ind = cmbR2Rt.SelectedIndex + 1;


            DataTable dtchkprd = new DataTable();
            // Any row returned for this branch, name and packing counts as a duplicate. The save
            // then stops before anything is written.
            SqlDataAdapter adpchkprd =
                new SqlDataAdapter("exec ChkDuplPrd " + GlobalClass.GlobalBrID + ",'" + prdname + "','" + packing + "'", GlobalClassSqlSev.Sqlcon);
            adpchkprd.Fill(dtchkprd);
            if (dtchkprd.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
                return;
            }
            // The insert and scope_identity run as one batch, so ExecuteScalar returns the new
            // stockinfo id. The opening stock is written to both opstk and clstk.
            SqlCommand SqlCom = new SqlCommand("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) " +
                      "values('" + prdname + "','" + packing + "','" + remark + "','" + uniqBarcode + "'," + mfgid + "," + stkgrpid + "," + box + "," + unitid + "," + txbfdis + "," + aldis + "," + keepstk + "," + brnid + ",'" + sRack + "','" + sRt + "','" + stkrt + "','" + trnrt + "','" + rate1ind + "','" + rate2ind + "','" + slrtinput + "','" + stkrtinput + "','" + trnrtinput + "','" + rate1input + "','" + rate2input + "'," + prate + "," + stkrate + "," + trnrate + "," + mrp + "," + retrate + "," + opstk + ",'" + rate1v + "','" + rate2v + "','" + opstk + "',getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
            object sysprd = SqlCom.ExecuteScalar();
            // The batch queries and the reload below are keyed on this form field.
            sysprdGlobal = Convert.ToInt32(sysprd.ToString());

            #region Product Batch Info 
            DataTable dtchkbatch = new DataTable();


            // AlowFarma decides which duplicate-batch procedure runs. The first compares the rates
            // and uses an empty expiry, history and batch number. The second compares MRP and the
            // stock group.
            if (GlobalClass.AlowFarma == false)
            {
                SqlDataAdapter adpchkbatch =
                new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",'',"
                + Convert.ToDecimal(prate) + "," + Convert.ToDecimal(retrate) + "," + Convert.ToDecimal(mrp) + ","
                + Convert.ToDecimal(stkrate) + "," + sysprdGlobal + ",'" + slExpDate + "','" + slHistId + "','"
                + GlobalClass.GlobalAcYear + "','" + slBatchNo + "'", GlobalClassSqlSev.Sqlcon);
                adpchkbatch.Fill(dtchkbatch);
            }
            else
            {
                SqlDataAdapter adpchkbatch =
                new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",'','',"
                + Convert.ToDecimal(mrp) + "," + sysprdGlobal + ",'" + GlobalClass.GlobalAcYear + "','" + stkgrpid + "'", GlobalClassSqlSev.Sqlcon);
                adpchkbatch.Fill(dtchkbatch);
            }
            // A duplicate batch only shows a message. The stockinfo row is already inserted, and
            // the method goes on to product selection.
            if (dtchkbatch.Rows.Count > 0)
            {
                MessageBox.Show("BatchNo Already Exists");
            }
            else
            {
                // The same command object is reused with new text. The batch row copies the
                // product's rates, barcode, rack and opening stock, with both discounts set to 0.
                SqlCom.CommandText = "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) " +
                                      "values(" + sysprdGlobal + "," + brnid + ",'" + GlobalClass.GlobalAcYear + "','','','" + uniqBarcode + "','',"
                                      + prate + "," + stkrate + "," + trnrate + "," + mrp + "," + retrate + ",0,0," + opstk + ",'" + sRack + "','" + rate1v + "','" + rate2v + "','" + opstk + "',getdate());select scope_identity()";
                object batchid = SqlCom.ExecuteScalar();
            }
            #endregion

            // The stock panel closes, and the product picker opens over the purchase grid at the
            // grid's height.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            PanelPrd.Height = DGV_Purchase.Height;
            PanelPrd.Width = 455;
            txt_prdName.Focus();
            // The saved name goes into the search box with the caret at its end, so the user can
            // keep typing.
            txt_prdName.Text = txtPrd.Text.ToString();
            gbstr = txt_prdName.Text;
            txt_prdName.SelectionStart = gbstr.Length;
            // CurrentCell, RIndex and CIndex point to the same product-name cell so they stay in
            // step.
            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;



            // Only the new product is loaded, joined to this year's batches and capped at 500
            // rows. opstk and clstk come back as the text '0'.
            SqlDataAdapter adp123 = new SqlDataAdapter("select top 500 vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode'," +
                                                                   "round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P'," +
                                                                   "round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate'," +
                                                                   "ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo " +
                                                                   "on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid='" + GlobalClass.GlobalBrID + "' and vstkdtl.sysprd='" + sysprdGlobal + "' group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, " +
                                                                   "ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            DataTable dt123 = new DataTable();
            adp123.Fill(dt123);
            DataView dv = new DataView(dt123);
            prdname = prdname.Replace("'", "'");
            // prdname still has its quotes doubled, which is also how a RowFilter literal escapes
            // a quote. Names that contain a quote therefore still match.
            dv.RowFilter = "Product like '" + prdname + "%'";
            dv.Sort = "Product";
            DGV_Prd.DataSource = dv;
            showPrdTablePur();
            GlobalClass.SetRowIndex = 0;

        }
        #endregion

        /// <summary>
        /// Rows whose clstk converts to 0 are shaded pink, and other rows keep their style. A null
        /// clstk also converts to 0, so that row is shaded too.
        /// </summary>
        private void PrdGridStkColor()
        {
            for (int k = 0; k < DGV_Prd.Rows.Count; k++)
            {
                if (Convert.ToDecimal(DGV_Prd.Rows[k].Cells["clstk"].Value) == 0)
                {
                    this.DGV_Prd.Rows[k].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }

        #endregion Save Group Head Details by querydata Objects
    }

}
