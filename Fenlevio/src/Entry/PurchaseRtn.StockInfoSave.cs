/*
 * Adds a new product to stock from the purchase-return form and then hands it back to the product
 * picker. SaveDataStock checks the name, manufacturer and stock group, and works out the dependent
 * rates from the purchase rate, sale rate or MRP. It rejects a name and pack already on the
 * branch, then inserts the stockinfo row. It then inserts a batchinfo row for the new product id
 * unless a matching batch is found. Finally it reloads that one product into DGV_Prd and moves
 * focus back to the purchase grid's product name cell. PrdGridStkColor is a separate helper that
 * shades picker rows with no closing stock.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Each check that fails shows a message, focuses the offending control and returns without
        /// touching the database. On success, the new product id is left in sysprdGlobal for the
        /// rest of the form.
        /// </summary>
        private void SaveDataStock()
        {

            string shName = txtPrd.Text.ToString();

            // Only an exactly empty name is rejected; the name is not trimmed before this check,
            // so text made only of spaces gets through.
            if (shName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {

                string shPack = txtPack.Text.ToString().Trim();
                string shHSN = txtHSNCode.Text.ToString().Trim();
                string shRemark = txtRemark.Text.ToString().Trim();
                string uniBar = txtUBarcode.Text.ToString().Trim();


                // mfgid is a form field set outside this method; 0 means no manufacturer has been
                // chosen yet.
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    txtMfgName.Focus();
                }
                else
                {
                    int stkgrpId = 0;
                    // An empty combo text keeps the id at 0, and a null SelectedValue also
                    // converts to 0, so both cases fall into the "not selected" message below.
                    if (CmbGrpName.Text != "")
                    {
                        stkgrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }
                    if (stkgrpId == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                    }
                    else
                    {
                        decimal boxq = 0;
                        // Blank box and unit fields are stored as 0; any other text must parse as
                        // a number or Convert throws before anything is saved.
                        if (txtBox.Text != "")
                        {
                            boxq = Convert.ToDecimal(txtBox.Text.Trim());
                        }

                        string shRack = txtSRack.Text.Trim();

                        int unitq = 0;
                        if (txtUnit.Text != "")
                        {
                            unitq = Convert.ToInt32(txtUnit.Text.Trim());
                        }


                        // The three check boxes become 0/1 integers for the flag columns of
                        // stockinfo.
                        int txbf = 0;
                        if (chkTaxBDisc.Checked) { txbf = 1; }
                        int ald = 0;
                        if (chkAlwDisc.Checked) { ald = 1; }
                        int keepstk = 0;
                        if (chkKeepStk.Checked) { keepstk = 1; }

                        double rtprate = Convert.ToDouble(numPRate.Value);
                        double rtstkrate = Convert.ToDouble(numStkRate.Value);
                        double rtrftrat = Convert.ToDouble(numTrRate.Value);
                        double rtmrp = Convert.ToDouble(numMrp.Value);
                        double rtretrt = Convert.ToDouble(numSaleRate.Value);
                        double rtrat1 = numRate1.Value;
                        double rtrat2 = numRate2.Value;
                        double rtopstk = Convert.ToDouble(numOpStk.Value);

                        // Rate1 and Rate2 start from the numeric boxes and may be derived below.
                        // Both inserts store rate1 and rate2 from these.
                        double rt1an = rtrat1, rt2n = rtrat2;

                        // These percentage boxes pair with the cmb*Rt combos. The combo index
                        // picks the base and direction: 0 adds the percentage to the purchase
                        // rate, 1 subtracts it from the MRP, and 2 subtracts it from the sale
                        // rate. A percentage of 0 leaves the typed rate unchanged.
                        double resaleon = txtSlrt.Value;
                        double restkon = txtStkrt.Value;
                        double retrfon = txtTrnRt.Value;
                        double rerat1on = txtR1Rt.Value;
                        double rerat2on = txtR2Rt.Value;

                        // Markups on the purchase rate run first and only when a purchase rate is
                        // entered. For example, with a purchase rate of 100 and 20 in the sale
                        // percentage with index 0, the sale rate becomes 100 + 100 × 0.20 = 120.
                        if (rtprate > 0d)
                        {
                            if (cmbSRt.SelectedIndex == 0 && resaleon != 0.00)
                            {
                                rtretrt = Convert.ToDouble(rtprate + (rtprate * (resaleon / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 0 && restkon != 0.00)
                            {
                                rtstkrate = Convert.ToDouble(rtprate + (rtprate * (restkon / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 0 && retrfon != 0.00)
                            {
                                rtrftrat = Convert.ToDouble(rtprate + (rtprate * (retrfon / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 0 && rerat1on != 0.00)
                            {
                                rt1an = Convert.ToDouble(rtprate + (rtprate * (rerat1on / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 0 && rerat2on != 0.00)
                            {
                                rt2n = Convert.ToDouble(rtprate + (rtprate * (rerat2on / 100)));
                            }
                        }

                        // This pass uses the sale rate as it stands after the markup pass above,
                        // so a derived sale rate feeds the others. With a sale rate of 120 and a
                        // stock percentage of 10 at index 2, the stock rate becomes 120 − 12 =
                        // 108. If the sale combo itself is at index 2, the sale rate is first cut
                        // by its own percentage, and the later lines use that reduced value.
                        if (rtretrt > 0.00)
                        {
                            if (cmbSRt.SelectedIndex == 2 && resaleon != 0.00)
                            {
                                rtretrt = Convert.ToDouble(rtretrt - (rtretrt * (resaleon / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 2 && restkon != 0.00)
                            {
                                rtstkrate = Convert.ToDouble(rtretrt - (rtretrt * (restkon / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 2 && retrfon != 0.00)
                            {
                                rtrftrat = Convert.ToDouble(rtretrt - (rtretrt * (retrfon / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 2 && rerat1on != 0.00)
                            {
                                rt1an = Convert.ToDouble(rtretrt - (rtretrt * (rerat1on / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 2 && rerat2on != 0.00)
                            {
                                rt2n = Convert.ToDouble(rtretrt - (rtretrt * (rerat2on / 100)));
                            }
                        }

                        // The MRP pass runs last, so a sale rate set here (index 1) is not used by
                        // the index-2 rates already worked out above. With an MRP of 150 and 10 at
                        // index 1, the result is 150 − 15 = 135.
                        if (rtmrp > 0.00)
                        {
                            if (cmbSRt.SelectedIndex == 1 && resaleon != 0.00)
                            {
                                rtretrt = Convert.ToDouble(rtmrp - (rtmrp * (resaleon / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 1 && restkon != 0.00)
                            {
                                rtstkrate = Convert.ToDouble(rtmrp - (rtmrp * (restkon / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 1 && retrfon != 0.00)
                            {
                                rtrftrat = Convert.ToDouble(rtmrp - (rtmrp * (retrfon / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 1 && rerat1on != 0.00)
                            {
                                rt1an = Convert.ToDouble(rtmrp - (rtmrp * (rerat1on / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 1 && rerat2on != 0.00)
                            {
                                rt2n = Convert.ToDouble(rtmrp - (rtmrp * (rerat2on / 100)));
                            }
                        }

                        int branid = GlobalClass.GlobalBrID;

                        // The combo index is stored one-based. Index 0 becomes 1, index 1 becomes
                        // 2 and index 2 becomes 3, and a combo with nothing selected (index −1) is
                        // stored as 0. The five *RtOn columns use the same mapping, so the picker
                        // query can read the choice back.
                        int resaleupdown = 0;
                        resaleupdown = cmbSRt.SelectedIndex + 1;


                        int restkupdown = 0;
                        restkupdown = cmbStkRt.SelectedIndex + 1;


                        int retrfupdown = 0;
                        retrfupdown = cmbTrRt.SelectedIndex + 1;


                        int rerat1updown = 0;
                        rerat1updown = cmbR1Rt.SelectedIndex + 1;


                        int rerat2updown = 0;
                        rerat2updown = cmbR2Rt.SelectedIndex + 1;

                        DataTable dt2 = new DataTable();
                        // ChkDuplPrd is asked for the same branch, name and pack. Any returned row
                        // counts as a duplicate, so the same name with a different pack can still
                        // be saved.
                        SqlDataAdapter sd = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
                        sd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sd.SelectCommand.Parameters.AddWithValue("@prdname", shName);
                        sd.SelectCommand.Parameters.AddWithValue("@prdpack", shPack);
                        sd.Fill(dt2);

                        if (dt2.Rows.Count > 0)
                        {
                            MessageBox.Show("Product Already Exists", "Message");
                            txtPrd.Focus();
                        }
                        else
                        {
                            // The opening stock is bound to both opstk and clstk, so a new product
                            // starts with closing stock equal to opening stock. scope_identity()
                            // returns the new product id as the single scalar result.
                            SqlCommand sc = new SqlCommand(@"insert into stockinfo(prdname,
prdpack,hsncode,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@prdname,@prdpack,@hsncode,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@brnid,@srack,@slrton,@stkrton,@trnrton,@rt1rton,@rt2rton,@slrt,@stkrt,@trnrt,@rt1rt,@rt2rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@opstk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                            sc.Parameters.AddWithValue("@prdname", shName);
                            sc.Parameters.AddWithValue("@prdpack", shPack);
                            sc.Parameters.AddWithValue("@hsncode", shHSN);
                            sc.Parameters.AddWithValue("@prdremark", shRemark);
                            sc.Parameters.AddWithValue("@unqbarcd", uniBar);
                            sc.Parameters.AddWithValue("@mfgid", mfgid);
                            sc.Parameters.AddWithValue("@stkgrpid", stkgrpId);
                            sc.Parameters.AddWithValue("@box", boxq);
                            sc.Parameters.AddWithValue("@unitid", unitq);
                            sc.Parameters.AddWithValue("@txbfdis", txbf);
                            sc.Parameters.AddWithValue("@aldis", ald);
                            sc.Parameters.AddWithValue("@keepstk", keepstk);
                            sc.Parameters.AddWithValue("@brnid", branid);
                            sc.Parameters.AddWithValue("@srack", shRack);
                            sc.Parameters.AddWithValue("@slrton", resaleupdown);
                            sc.Parameters.AddWithValue("@stkrton", restkupdown);
                            sc.Parameters.AddWithValue("@trnrton", retrfupdown);
                            sc.Parameters.AddWithValue("@rt1rton", rerat1updown);
                            sc.Parameters.AddWithValue("@rt2rton", rerat2updown);
                            sc.Parameters.AddWithValue("@slrt", resaleon);
                            sc.Parameters.AddWithValue("@stkrt", restkon);
                            sc.Parameters.AddWithValue("@trnrt", retrfon);
                            sc.Parameters.AddWithValue("@rt1rt", rerat1on);
                            sc.Parameters.AddWithValue("@rt2rt", rerat2on);
                            sc.Parameters.AddWithValue("@prate", rtprate);
                            sc.Parameters.AddWithValue("@stkrate", rtstkrate);
                            sc.Parameters.AddWithValue("@trnrate", rtrftrat);
                            sc.Parameters.AddWithValue("@mrp", rtmrp);
                            sc.Parameters.AddWithValue("@retrate", rtretrt);
                            sc.Parameters.AddWithValue("@opstk", rtopstk);
                            sc.Parameters.AddWithValue("@rate1", rt1an);
                            sc.Parameters.AddWithValue("@rate2", rt2n);

                            object objVal;
                            objVal = sc.ExecuteScalar();
                            // sysprdGlobal now identifies the new product for the batch check, the
                            // batch insert and the picker query that follow.
                            sysprdGlobal = Convert.ToInt32(objVal.ToString());
                            DataTable dt3 = new DataTable();

                            // The AlowFarma setting picks the batch lookup. Without it, the lookup
                            // matches on all four rates plus the barcode; with it, only the MRP
                            // and the stock group are passed. The rates are sent as decimals here,
                            // while the inserts pass doubles.
                            if (!GlobalClass.AlowFarma)
                            {
                                sd = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@barcode", GlobalClassSqlSev.Sqlcon);
                                sd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                sd.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(rtprate));
                                sd.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(rtretrt));
                                sd.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(rtmrp));
                                sd.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(rtstkrate));
                                sd.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                                sd.SelectCommand.Parameters.AddWithValue("@size", Size.ToString());
                                sd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                sd.SelectCommand.Parameters.AddWithValue("@barcode", txtUBarcode.Text.Trim());
                                sd.Fill(dt3);
                            }
                            else
                            {
                                sd = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,'','',@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                sd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                sd.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(rtmrp));
                                sd.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                                sd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                sd.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpId.ToString());
                                sd.Fill(dt3);
                            }

                            // A matching batch only skips the batchinfo insert. The stockinfo row
                            // above stays saved either way, and the picker is refreshed in both
                            // cases.
                            if (dt3.Rows.Count > 0)
                            {
                                MessageBox.Show("BatchNo Already Exists");
                            }
                            else
                            {
                                // The command object is reused for the batch row. Clearing the
                                // parameters drops the stockinfo values so only the ones named in
                                // this statement are sent. The description, batch barcode and
                                // batch number are saved empty, the sale and purchase discounts as
                                // 0, and the opening stock again fills both opstk and clstk.
                                sc.CommandText = (@"insert into batchinfo(stkgrpid,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(@stkgrpid,@sysprd,@brnid,@acyear,'','',@prdbarcd,'',@prate,@stkrate,@trnrate,@mrp,@retrate,0,0,@opstk,@srack,@rate1,@rate2,@opstk,getdate());select scope_identity()");
                                sc.Parameters.Clear();
                                sc.Parameters.AddWithValue("@stkgrpid", stkgrpId);
                                sc.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                                sc.Parameters.AddWithValue("@brnid", branid);
                                sc.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                sc.Parameters.AddWithValue("@prdbarcd", uniBar);
                                sc.Parameters.AddWithValue("@prate", rtprate);
                                sc.Parameters.AddWithValue("@stkrate", rtstkrate);
                                sc.Parameters.AddWithValue("@trnrate", rtrftrat);
                                sc.Parameters.AddWithValue("@mrp", rtmrp);
                                sc.Parameters.AddWithValue("@retrate", rtretrt);
                                sc.Parameters.AddWithValue("@opstk", rtopstk);
                                sc.Parameters.AddWithValue("@srack", shRack);
                                sc.Parameters.AddWithValue("@rate1", rt1an);
                                sc.Parameters.AddWithValue("@rate2", rt2n);
                                objVal = sc.ExecuteScalar();
                            }

                            // Once the save is done, the form panels disabled during stock entry
                            // become usable again. The stock panel is hidden and the product
                            // picker is shown over the purchase grid, sized to match its height.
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
                            // The picker's search box is prefilled with the saved name so the new
                            // product appears as the current search.
                            txt_prdName.Text = shName;
                            txt_prdName.SelectionStart = gbstr.Length;
                            gbstr = shName;

                            // The purchase grid's current cell moves to the product name column of
                            // row RIndex, and CIndex is set to match, so the product chosen next
                            // lands in that row.
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;

                            // The query fetches only the newly inserted product for this branch.
                            // The left join to batchinfo is limited to the current accounting
                            // year, and the long GROUP BY folds the rows that several batches
                            // would produce back into one row. Rates are rounded to two places and
                            // given the display headers the picker shows.
                            sd = new SqlDataAdapter("select vstkdtl.hsncode,vstkdtl.stkgrpid,vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode'," +
                                "round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate'," +
                                "round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate'," +
                                "round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid," +
                                "taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt," +
                                "vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, " +
                                "unitid,opstk,vstkdtl.clstk from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid" +
                                " and vstkdtl.sysprd=@sysprd group by vstkdtl.stkgrpid,vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, " +
                                "ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2," +
                                "vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk,unitid,opstk,vstkdtl.clstk,vstkdtl.hsncode", GlobalClassSqlSev.Sqlcon);
                            sd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            sd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sd.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                            DataTable dt = new DataTable();
                            sd.Fill(dt);
                            DGV_Prd.DataSource = dt;
                            showPrdTablePur();

                            // The picker starts on its first row, and the product-code search mode
                            // is switched off, so later lookups go through the name search.
                            GlobalClass.SetRowIndex = 0;
                            GlobalClass.PurchasePrdCodeSearch = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shades in light pink every picker row whose clstk cell converts to zero. Rows with stock
        /// are not reset to another colour, so any earlier colouring stays on them. It has to run
        /// after DGV_Prd is bound, since it reads the clstk column by name.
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
