/*
 * Saves the product panel of CustReminder, either as a new product or as changes to the product in
 * sysprdGlobal, and then shows the saved name in the product picker. btnSavePrd_Click chooses the
 * path from flgPrd. Both save methods check the same required fields and read the same controls.
 * They work out the dependent rates in the same fixed order and hand column and value text to
 * GlobalClass. Both finish in ShowSavedPrd, which restores the order panels and reloads DGV_Prd
 * filtered on the saved name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    /// <summary>
    /// The product panel's Save that CustReminder's designer wires, written after the same
    /// handler of the sale forms beside it: flgPrd 1 adds a product through
    /// GlobalClass.NewProduct, flgPrd 0 saves the product in sysprdGlobal through
    /// GlobalClass.UpdateProduct. The panel then closes back to the product list, as the
    /// purchase forms do.
    /// </summary>
    public partial class CustReminder : Form
    {
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            // The two checks are separate ifs rather than if/else, so any flgPrd value other than
            // 0 or 1 saves nothing and leaves the panel open.
            if (flgPrd == 1)
            {
                SaveDataStock();
            }
            if (flgPrd == 0)
            {
                SaveUpdateStock(sysprdGlobal);
            }

        }

        /// <summary>
        /// Builds the insert text for a new product. It stops with a message at the first missing
        /// required field: name, then manufacturer, then stock group.
        /// </summary>
        private void SaveDataStock()
        {
            // The name is compared untrimmed, so a name of only spaces passes this check, unlike
            // the trimmed pack, remark and barcode below.
            string prdname = txtPrd.Text.ToString();
            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }
            else
            {
                string prdpack = txtPack.Text.ToString().Trim();
                string prdremark = txtRemark.Text.ToString().Trim();
                string prdbarcd = txtUBarcode.Text.ToString().Trim();
                int mfgid = 0;
                // An empty combo text leaves the id at 0. Convert.ToInt32 also yields 0 for a null
                // SelectedValue, so a typed name that matches no list item is caught by the check
                // below as well.
                if (CmbMFName.Text != "")
                {
                    mfgid = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected", "Message");
                    CmbMFName.Focus();
                    return;
                }
                int stkgroupid = 0;
                if (CmbGrpName.Text != "")
                {
                    stkgroupid = Convert.ToInt32(CmbGrpName.SelectedValue);
                }
                if (stkgroupid == 0)
                {
                    MessageBox.Show("Stock Group Not Selected", "Message");
                    CmbGrpName.Focus();
                    return;
                }
                // The box count and unit id are converted without parsing guards, so non-numeric
                // text in these boxes throws from Convert before anything is saved.
                decimal box = 0;
                if (txtBox.Text != "")
                {
                    box = Convert.ToDecimal(txtBox.Text.Trim());
                }
                string prdSRack = txtSRack.Text.Trim();
                int Unitid = 0;
                if (txtUnit.Text != "")
                {
                    Unitid = Convert.ToInt32(txtUnit.Text.Trim());
                }
                // Checkbox flags are stored as 1 or 0.
                int txbfdis = 0;
                if (chkTaxBDisc.Checked)
                    txbfdis = 1;
                int aldis = 0;
                if (chkAlwDisc.Checked)
                    aldis = 1;
                int keepstk = 0;
                if (chkKeepStk.Checked)
                    keepstk = 1;
                double prate = numPRate.Value;
                double stkrate = numStkRate.Value;
                double trnrate = numTrRate.Value;
                double mrp = numMrp.Value;
                double retrate = numSaleRate.Value;
                double rate1 = numRate1.Value;
                double rate2 = numRate2.Value;

                decimal opstk = Convert.ToDecimal(numOpStk.Value);
                int GlobalBr = GlobalClass.GlobalBrID;

                // The stored "rate on" codes are the combo index plus one, so they run 1 to 3 for
                // the three bases, and an unselected combo (index -1) stores 0. The raw index (0,
                // 1 or 2) drives the rate formulas below.
                int SlRtOn = 0;
                SlRtOn = cmbSRt.SelectedIndex + 1;

                int StkRtOn = 0;
                StkRtOn = cmbStkRt.SelectedIndex + 1;

                int TrnRtOn = 0;
                TrnRtOn = cmbTrRt.SelectedIndex + 1;

                int Rt1RtOn = 0;
                Rt1RtOn = cmbR1Rt.SelectedIndex + 1;

                int Rt2RtOn = 0;
                Rt2RtOn = cmbR2Rt.SelectedIndex + 1;


                // These are the percentages applied to the chosen base. A percentage of 0 leaves
                // the rate typed on the panel untouched.
                double slrt = txtSlrt.Value;
                double stkrt = txtStkrt.Value;
                double trrt = txtTrnRt.Value;
                double r1rt = txtR1Rt.Value;
                double r2rt = txtR2Rt.Value;


                // Index 0 marks a rate up from the purchase rate. Example: prate 100 with slrt 20
                // gives retrate 100 + 100 × 0.20 = 120. The block is skipped when prate is 0 or
                // less, so the typed rates stand.
                if (prate > 0)
                {
                    if (cmbSRt.SelectedIndex == 0 && slrt != 0)//add
                    {
                        retrate = Convert.ToDouble(prate + prate * (slrt / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && stkrt != 0)
                    {
                        stkrate = Convert.ToDouble(prate + prate * (stkrt / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && trrt != 0)
                    {
                        trnrate = Convert.ToDouble(prate + prate * (trrt / 100));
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
                // Index 2 takes a rate down from the sale rate. This block runs after the purchase
                // block, so it uses a retrate that may just have been marked up. The sale rate
                // itself is reduced first, so the later rates here work from the already reduced
                // value. Example: retrate 150 with trrt 10 gives trnrate 150 − 15 = 135.
                if (retrate > 0)
                {
                    if (cmbSRt.SelectedIndex == 2 && slrt != 0)
                    {
                        retrate = Convert.ToDouble(retrate - retrate * (slrt / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 2 && stkrt != 0)
                    {
                        stkrate = Convert.ToDouble(retrate - retrate * (stkrt / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && trrt != 0)
                    {
                        trnrate = Convert.ToDouble(retrate - retrate * (trrt / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && r1rt != 0)
                    {
                        rate1 = Convert.ToDouble(retrate - retrate * (r1rt / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && r2rt != 0)
                    {
                        rate2 = Convert.ToDouble(retrate - retrate * (r2rt / 100));
                    }
                }
                // Index 1 takes a rate down from the MRP and runs last. Example: mrp 200 with
                // stkrt 10 gives stkrate 180. A sale rate set here is not fed back into the
                // earlier sale-rate discounts.
                if (mrp > 0)
                {
                    if (cmbSRt.SelectedIndex == 1 && slrt != 0)
                    {
                        retrate = Convert.ToDouble(mrp - mrp * (slrt / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && stkrt != 0)
                    {
                        stkrate = Convert.ToDouble(mrp - mrp * (stkrt / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && trrt != 0)
                    {
                        trnrate = Convert.ToDouble(mrp - mrp * (trrt / 100));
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

                // The column list and the value list must stay in the same order and count. The
                // opening stock is written twice, as opstk and as clstk, so a new product starts
                // with its closing stock equal to its opening stock.
                string colprd = "prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid," +
                    "box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
                // Text fields, the rate-on codes, the percentages and rate1/rate2 are wrapped in
                // single quotes. The other numbers go in bare, using the default ToString of each
                // value.
                string valprd = "'" + prdname + "','" + prdpack + "','" + prdremark + "','" + prdbarcd + "'," + mfgid + "," +
                    stkgroupid + "," + box + "," + Unitid + "," +
                    txbfdis + "," + aldis + "," + keepstk + "," + GlobalBr + ",'" + prdSRack + "','" + SlRtOn + "','" + StkRtOn + "','" + TrnRtOn + "','" + Rt1RtOn + "','" + Rt2RtOn + "','"
                    + slrt + "','" + stkrt + "','" + trrt + "','" + r1rt + "','" + r2rt + "'," + prate + "," + stkrate + "," + trnrate + "," +
                    mrp + "," + retrate + "," + opstk + ",'" + rate1 + "','" + rate2 + "','" + opstk + "'";
                // The second column and value set is built from the same rates, branch, accounting
                // year, rack and barcode. Description, barcode, batch number and both discounts
                // are sent as empty text or 0.
                string colpdbt = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk";
                string valprdbt = GlobalBr + "," + "'" + GlobalClass.GlobalAcYear + "','','','" + prdbarcd + "','',"
                    + prate + "," + stkrate + "," + trnrate + "," + mrp + "," + retrate + ",0,0," + opstk + ",'" + prdSRack + "','" + rate1 + "','" + rate2 + "','" + opstk + "'";

                // The same values again, as a plain comma-separated list with no quotes. The empty
                // fields are left as consecutive commas.
                string valstkprdbt = GlobalBr + "," + GlobalClass.GlobalAcYear + ",,," + prdbarcd + ",,"
                    + prate + "," + stkrate + "," + trnrate + "," + mrp + "," + retrate + ",0,0," + opstk + "," + prdSRack + "," + rate1 + "," + rate2 + "," + opstk;
                // sysprdGlobal is passed even on this add path, together with the name, pack, the
                // four main rates and the accounting year as text.
                GlobalClass.NewProduct(colprd, valprd, colpdbt, valprdbt, prdname, "", valstkprdbt, prdpack, prate, retrate, mrp, stkrate, sysprdGlobal.ToString(), "", GlobalClass.GlobalAcYear.ToString());

                // Runs only after the NewProduct call returns, so a failure thrown there leaves
                // the product panel open.
                ShowSavedPrd(prdname);
            }

        }

        /// <summary>
        /// Builds a SET list for the product numbered sysprd and applies the same field checks and
        /// rate formulas as SaveDataStock.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string strname = this.txtPrd.Text.ToString();
            // A blank name shows the message and falls past the else, so nothing is saved. The
            // other missing-field checks leave through return instead.
            if (strname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                this.txtPrd.Focus();
            }
            else
            {
                // The same controls feed this path. The name is not part of the SET text below and
                // is passed to UpdateProduct on its own.
                var PackSize = txtPack.Text.ToString().Trim();
                var xRemark = txtRemark.Text.ToString().Trim();
                var UnqBarCode = txtUBarcode.Text.ToString().Trim();
                int ManfID = 0;
                if (CmbMFName.Text != "")
                {
                    ManfID = System.Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (ManfID == 0)
                {
                    MessageBox.Show("Manufacture Not Selected", "Message");
                    this.CmbMFName.Focus();
                    return;
                }
                int StkgrpID = 0;
                if (CmbGrpName.Text != "")
                {
                    StkgrpID = System.Convert.ToInt32(CmbGrpName.SelectedValue);
                }
                if (StkgrpID == 0)
                {
                    MessageBox.Show("Stock Group Not Selected", "Message");
                    this.CmbGrpName.Focus();
                    return;
                }

                decimal xBox = 0;
                if (txtBox.Text != "")
                {
                    xBox = System.Convert.ToDecimal(txtBox.Text.Trim());
                }
                var Ssrack = txtSRack.Text.Trim();
                int UnitId = 0;
                if (txtUnit.Text != "")
                {
                    UnitId = System.Convert.ToInt32(txtUnit.Text.Trim());
                }
                int xTaxBDisc = 0;
                if (chkTaxBDisc.Checked)
                {
                    xTaxBDisc = 1;
                }
                int xAlwDisc = 0;
                if (chkAlwDisc.Checked)
                {
                    xAlwDisc = 1;
                }
                int xKeepStk = 0;
                if (chkKeepStk.Checked)
                {
                    xKeepStk = 1;
                }

                double pRate = numPRate.Value;
                double StkRate = numStkRate.Value;
                double TrnRate = numTrRate.Value;
                double Mrp = numMrp.Value;
                double RetRate = numSaleRate.Value;
                double Rate1 = numRate1.Value;
                double Rate2 = numRate2.Value;
                // Opening stock is read here and written as opstk, but unlike the add path no
                // clstk assignment is built.
                decimal OpStk = System.Convert.ToDecimal(numOpStk.Value);
                int xSlRt = 0;
                xSlRt = cmbSRt.SelectedIndex + 1;
                int xStkRt = 0;
                xStkRt = cmbStkRt.SelectedIndex + 1;
                int xTrRt = 0;
                xTrRt = cmbTrRt.SelectedIndex + 1;
                int xR1Rt = 0;
                xR1Rt = cmbR1Rt.SelectedIndex + 1;
                int xR2Rt = 0;
                xR2Rt = cmbR2Rt.SelectedIndex + 1;
                double xSlRate = txtSlrt.Value;
                double xStkRate = txtStkrt.Value;
                double xTrnRate = txtTrnRt.Value;
                double xR1Rate = txtR1Rt.Value;
                double xR2Rate = txtR2Rt.Value;
                // Same three passes in the same order as the add path: purchase-rate markups
                // (index 0), then sale-rate discounts (index 2), then MRP discounts (index 1). A
                // change to one path's formulas must be mirrored in the other to keep both saves
                // in step.
                if (pRate > 0)
                {
                    if (cmbSRt.SelectedIndex == 0 && xSlRate != 0)
                    {
                        RetRate = System.Convert.ToDouble(pRate + pRate * (xSlRate / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && xStkRate != 0)
                    {
                        StkRate = System.Convert.ToDouble(pRate + pRate * (xStkRate / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && xTrnRate != 0)
                    {
                        TrnRate = System.Convert.ToDouble(pRate + pRate * (xTrnRate / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && xR1Rate != 0)
                    {
                        Rate1 = System.Convert.ToDouble(pRate + pRate * (xR1Rate / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && xR2Rate != 0)
                    {
                        Rate2 = System.Convert.ToDouble(pRate + pRate * (xR2Rate / 100));
                    }
                }
                if (RetRate > 0)
                {
                    if (cmbSRt.SelectedIndex == 2 && xSlRate != 0)
                    {
                        RetRate = System.Convert.ToDouble(RetRate - RetRate * (xSlRate / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 2 && xStkRate != 0)
                    {
                        StkRate = System.Convert.ToDouble(RetRate - RetRate * (xStkRate / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && xTrnRate != 0)
                    {
                        TrnRate = System.Convert.ToDouble(RetRate - RetRate * (xTrnRate / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && xR1Rate != 0)
                    {
                        Rate1 = System.Convert.ToDouble(RetRate - RetRate * (xR1Rate / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && xR2Rate != 0)
                    {
                        Rate2 = System.Convert.ToDouble(RetRate - RetRate * (xR2Rate / 100));
                    }
                }
                if (Mrp > 0)
                {
                    if (cmbSRt.SelectedIndex == 1 && xSlRate != 0)
                    {
                        RetRate = System.Convert.ToDouble(Mrp - Mrp * (xSlRate / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && xStkRate != 0)
                    {
                        StkRate = System.Convert.ToDouble(Mrp - Mrp * (xStkRate / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && xTrnRate != 0)
                    {
                        TrnRate = System.Convert.ToDouble(Mrp - Mrp * (xTrnRate / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && xR1Rate != 0)
                    {
                        Rate1 = System.Convert.ToDouble(Mrp - Mrp * (xR1Rate / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && xR2Rate != 0)
                    {
                        Rate2 = System.Convert.ToDouble(Mrp - Mrp * (xR2Rate / 100));
                    }
                }

                // Every rate and rate-on value here is written inside single quotes, while the
                // ids, box and flags are written bare.
                string str = "prdpack='" + PackSize + "',prdremark='" + xRemark + "',unqbarcd='" + UnqBarCode + "',mfgid=" + ManfID + ",stkgrpid=" + StkgrpID + ",box=" + xBox + ",unitid=" + UnitId + ",txbfdis=" + xTaxBDisc + ",aldis=" + xAlwDisc + ",keepstk=" + xKeepStk + ",SRack='" + Ssrack + "',SlRtOn='" + xSlRt + "',StkRtOn='" + xStkRt + "',TrnRtOn='" + xTrRt + "' ,Rt1RtOn='" + xR1Rt + "',Rt2RtOn='" + xR2Rt + "',SlRt='" + xSlRate + "',StkRt='" + xStkRate + "',TrnRt ='" + xTrnRate + "',Rt1Rt='" + xR1Rate + "',Rt2Rt='" + xR2Rate + "',prate='" + pRate + "',stkrate='" + StkRate + "',trnrate='" + TrnRate + "',mrp='" + Mrp + "',retrate='" + RetRate + "',opstk='" + OpStk + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "'";
                // Besides the SET text, the update gets the product number, the txtPrd control
                // itself, batchidGlobal and the recomputed purchase, sale, MRP and stock rates.
                GlobalClass.UpdateProduct(str, strname, sysprd, PackSize, txtPrd, "", batchidGlobal, pRate, RetRate, Mrp, StkRate, "");

                // Reached only when the name was not blank. The earlier returns for a missing
                // manufacturer or stock group leave the panel open for correction.
                ShowSavedPrd(strname);
            }

        }

        /// <summary>
        /// Closes the stock details panel, turning back on the panels that cmNewPrd_Click and
        /// btnUpdatePrd_Click turned off, and lists the products whose name starts with the one
        /// just saved in the product panel, ready to be picked into the current order line.
        /// </summary>
        private void ShowSavedPrd(string prdname)
        {
            // Re-enables the three order panels and swaps the stock panel for the product list,
            // with the batch grid hidden.
            panelTop.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            // Moves the order grid's current cell to the product name column of row RIndex and
            // keeps CIndex pointing at that column, so the pick from DGV_Prd lands on that line.
            GlobalClass.SetRowIndex = 0;
            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"];
            CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;

            // The same list as FetchPRD, limited to names starting with the saved one.
            DataTable dt = new DataTable();
            // The row count comes from GlobalClass.RowFilterRange. The left join to batchinfo can
            // return one row per batch of a product. Grouping on every selected column folds those
            // back to one row per distinct product and rate set. The constant opstk and clstk
            // columns are given as '0'.
            SqlDataAdapter sqladap = new SqlDataAdapter("select top " + Convert.ToInt32(GlobalClass.RowFilterRange) + " vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid as staxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid and vstkdtl.prdname like @prd + '%' group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            sqladap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            sqladap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            // The saved name is bound as a parameter and matched as a prefix through LIKE @prd +
            // '%'. Products whose names extend the saved one are listed too, and the list is cut
            // at the top count.
            sqladap.SelectCommand.Parameters.AddWithValue("@prd", prdname);
            sqladap.Fill(dt);
            // Binding the new table replaces any earlier list, and showPrdTablePur then lays out
            // the grid columns.
            DGV_Prd.DataSource = dt;
            showPrdTablePur();
            DGV_Prd.BringToFront();

            // The search box is refilled with the saved name and the caret is put at its end
            // through gbstr's length, so further typing extends the filter.
            txt_prdName.Text = prdname;
            gbstr = prdname;
            txt_prdName.SelectionStart = gbstr.Length;
            txt_prdName.Focus();
        }
    }
}
