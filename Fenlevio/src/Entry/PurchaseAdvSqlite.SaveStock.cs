/*
 * Saves edits to an existing stock item from the purchase form's stock-info panel, and moves the
 * cursor from one input to the next on key presses. The save button checks flgPrd and calls either
 * SaveDataStock or SaveUpdateStock. SaveUpdateStock checks the name, manufacturer and group, and
 * works out some rates from percentages. It writes the stockinfo row with a built SQL string on
 * the form's SQLite connection con and passes the same field list to GlobalClass.UpdateProduct. It
 * then hides the panel and reopens the product list, filtered by the saved name. Each key-press
 * handler passes the key to GlobalClass helpers and names the next control to focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Finisar.SQLite;


namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Reads every stock-info input, stops with a message at the first missing required value,
        /// derives rates, writes the row, and switches the form back to product selection; sysprd
        /// is used only in the tax lookup, while the writes use sysprdGlobal.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {

            string product = txtPrd.Text.ToString();
            // Only an exactly empty name is caught here; whitespace-only names are rejected
            // earlier by btnSavePrd_Click after trimming.
            if (product == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {
                string hsncode = txtHsncode.Text.ToString().Trim();
                string pack = txtPack.Text.ToString().Trim();
                string remark = txtRemark.Text.ToString().Trim();
                string unqbarcd = txtUBarcode.Text.ToString().Trim();
                // mfgid is a form field set outside this method; 0 means no manufacturer has been
                // chosen, so the save stops.
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    txtMfgName.Focus();
                }                
                else
                {
                    int prdgrp = 0;
                    // The group id comes from SelectedValue only when the combo shows text; empty
                    // text leaves 0, which stops the save below.
                    if (CmbGrpName.Text != "")
                        prdgrp = Convert.ToInt32(CmbGrpName.SelectedValue);
                    if (prdgrp == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                    }
                    else {
                        // Box and unit default to 0 when blank; Convert throws FormatException if
                        // the text is not a number.
                        decimal box = 0;
                        if (txtBox.Text != "")
                            box = Convert.ToDecimal(txtBox.Text.Trim());

                        string srack = txtSRack.Text.Trim();
                        int unit = 0;
                        if (txtUnit.Text != "")
                            unit = Convert.ToInt32(txtUnit.Text.Trim());
                        // Each checkbox is stored as an integer flag, 1 when checked and 0
                        // otherwise.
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
                        if (chkKeepStk.Checked == true)
                        {
                            keepstk = 1;
                        }

                        double prate = Convert.ToDouble(numPRate.Value);
                        double stkrate = Convert.ToDouble(numStkRate.Value);
                        double trnrate = Convert.ToDouble(numTrRate.Value);
                        double mrp = Convert.ToDouble(numMrp.Value);
                        double retrate = Convert.ToDouble(numSaleRate.Value);
                        double rate1 = numRate1.Value;
                        double rate2 = numRate2.Value;
                        double rate3 = numRate3.Value;
                        double opstk = Convert.ToDouble(numOpStk.Value);

                        // Each stored rate-on code is SelectedIndex + 1, so the first item is
                        // saved as 1 and no selection (-1) is saved as 0.
                        int slrtonindex = 0;
                        slrtonindex = cmbSRt.SelectedIndex + 1;
                        int stkrtonindex = 0;
                        stkrtonindex = cmbStkRt.SelectedIndex + 1;
                        int trnrtonindex = 0;
                        trnrtonindex = cmbTrRt.SelectedIndex + 1;
                        int r1rtonindex = 0;
                        r1rtonindex = cmbR1Rt.SelectedIndex + 1;
                        int r2rtonindex = 0;
                        r2rtonindex = cmbR2Rt.SelectedIndex + 1;

                        double slrt = txtSlrt.Value;
                        double stkrt = txtStkrt.Value;
                        double trnrt = txtTrnRt.Value;
                        double r1rt = txtR1Rt.Value;
                        double r2rt = txtR2Rt.Value;

                        // Derivation runs in three passes, each only for a non-zero percentage;
                        // this first pass handles rates whose combo is at index 0, marking them up
                        // from the purchase rate, e.g. prate 100 and slrt 20 give retrate 100 +
                        // 100*0.20 = 120.
                        if (prate > 0)
                        {

                            if (cmbSRt.SelectedIndex == 0 && slrt != 0)
                            {
                                retrate = Convert.ToDouble(prate + (prate) * (slrt / 100));
                            }
                            if (cmbStkRt.SelectedIndex == 0 && stkrt != 0)
                            {
                                stkrate = Convert.ToDouble(prate + (prate) * (stkrt / 100));
                            }
                            if (cmbTrRt.SelectedIndex == 0 && trnrt != 0)
                            {
                                trnrate = Convert.ToDouble(prate + (prate) * (trnrt / 100));
                            }
                            if (cmbR1Rt.SelectedIndex == 0 && r1rt != 0)
                            {
                                rate1 = Convert.ToDouble(prate + (prate) * (r1rt / 100));
                            }
                            if (cmbR2Rt.SelectedIndex == 0 && r2rt != 0)
                            {
                                rate2 = Convert.ToDouble(prate + (prate) * (r2rt / 100));
                            }                            
                        }
                        // Index 2 rates are discounted from the sale rate; retrate itself is
                        // lowered first, so the later lines use the new value, e.g. retrate 120
                        // with slrt 10 becomes 108, then trnrt 5 gives trnrate 108 - 5.4 = 102.6.
                        if (retrate > 0)
                        {

                            if (cmbSRt.SelectedIndex == 2 && slrt != 0)
                            {
                                retrate = Convert.ToDouble(retrate - ((retrate) * (slrt / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 2 && stkrt != 0)
                            {
                                stkrate = Convert.ToDouble(retrate - ((retrate) * (stkrt / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 2 && trnrt != 0)
                            {
                                trnrate = Convert.ToDouble(retrate - ((retrate) * (trnrt / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 2 && r1rt != 0)
                            {
                                rate1 = Convert.ToDouble(retrate - ((retrate) * (r1rt / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 2 && r2rt != 0)
                            {
                                rate2 = Convert.ToDouble(retrate - ((retrate) * (r2rt / 100)));
                            }                            
                        }
                        // Index 1 rates are discounted from MRP, e.g. mrp 200 with stkrt 10 gives
                        // stkrate 180; this pass runs last, so a sale rate set here is not what
                        // the index 2 rates above were based on.
                        if (mrp > 0)
                        {

                            if (cmbSRt.SelectedIndex == 1 && slrt != 0)
                            {
                                retrate = Convert.ToDouble(mrp - ((mrp) * (slrt / 100)));
                            }
                            if (cmbStkRt.SelectedIndex == 1 && stkrt != 0)
                            {
                                stkrate = Convert.ToDouble(mrp - ((mrp) * (stkrt / 100)));
                            }
                            if (cmbTrRt.SelectedIndex == 1 && trnrt != 0)
                            {
                                trnrate = Convert.ToDouble(mrp - ((mrp) * (trnrt / 100)));
                            }
                            if (cmbR1Rt.SelectedIndex == 1 && r1rt != 0)
                            {
                                rate1 = Convert.ToDouble(mrp - ((mrp) * (r1rt / 100)));
                            }
                            if (cmbR2Rt.SelectedIndex == 1 && r2rt != 0)
                            {
                                rate2 = Convert.ToDouble(mrp - ((mrp) * (r2rt / 100)));
                            }
                        }
                        // Reads the purchase and sale tax ids and tax description for this product
                        // in the current branch and selected group, joining stockinfo, stkgroup
                        // and taxmast.
                        DataTable dt = new DataTable();
                        string str = "select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID+ "' and stockinfo.stkgrpid='" + prdgrp + "' and stockinfo.sysprd='" + sysprd + "'";
                        SQLiteDataAdapter da = new SQLiteDataAdapter(str, con);
                        da.Fill(dt);
                        int brid = GlobalClass.GlobalBrID;
                        // Builds the SET list shared by both writes; text fields have single
                        // quotes doubled so they stay valid SQL literals, while numbers and rate
                        // codes are concatenated as their string form.
                        str = "Hsncode='" + hsncode.Replace("'", "''") + "',prdpack='" + pack.Replace("'", "''") + "',prdremark='" + remark.Replace("'", "''") + "',unqbarcd='" + unqbarcd.Replace("'", "''") + "',mfgid=" + mfgid + ",stkgrpid=" + prdgrp + ",box=" + box + ",unitid=" + unit + ",txbfdis=" + txbfdis + ",aldis=" + aldis + ",keepstk=" + keepstk + ",SRack='" + srack.Replace("'", "''") + "',SlRtOn='" + slrtonindex + "',StkRtOn='" + stkrtonindex + "',TrnRtOn='" + trnrtonindex + "' ,Rt1RtOn='" + r1rtonindex + "',Rt2RtOn='" + r2rtonindex + "',SlRt='" + slrt + "',StkRt='" + stkrt + "',TrnRt ='" + trnrt + "',Rt1Rt='" + r1rt + "',Rt2Rt='" + r2rt + "',prate='" + prate + "',stkrate='" + stkrate + "',trnrate='" + trnrate + "',mrp='" + mrp + "',retrate='" + retrate + "',opstk='" + opstk + "',rate1='" + rate1 + "',rate2='" + rate2 + "',rate3='" + rate3 + "'";

                        // Hands the SET list to GlobalClass.UpdateProduct together with the name,
                        // sysprdGlobal, pack, batchidGlobal and the purchase, sale, MRP and stock
                        // rates.
                        GlobalClass.UpdateProduct(str, product, sysprdGlobal, pack,  txtPrd, "", batchidGlobal, prate, retrate, mrp, stkrate, "");

                        // Applies the same SET list to the stockinfo row whose sysprd equals
                        // sysprdGlobal.
                        str = "update stockinfo set Hsncode='" + hsncode.Replace("'", "''") + "',prdpack='" + pack.Replace("'", "''") + "',prdremark='" + remark.Replace("'", "''") + "',unqbarcd='" + unqbarcd.Replace("'", "''") + "',mfgid=" + mfgid + ",stkgrpid=" + prdgrp + ",box=" + box + ",unitid=" + unit + ",txbfdis=" + txbfdis + ",aldis=" + aldis + ",keepstk=" + keepstk + ",SRack='" + srack.Replace("'", "''") + "',SlRtOn='" + slrtonindex + "',StkRtOn='" + stkrtonindex + "',TrnRtOn='" + trnrtonindex + "' ,Rt1RtOn='" + r1rtonindex + "',Rt2RtOn='" + r2rtonindex + "',SlRt='" + slrt + "',StkRt='" + stkrt + "',TrnRt ='" + trnrt + "',Rt1Rt='" + r1rt + "',Rt2Rt='" + r2rt + "',prate='" + prate + "',stkrate='" + stkrate + "',trnrate='" + trnrate + "',mrp='" + mrp + "',retrate='" + retrate + "',opstk='" + opstk + "',rate1='" + rate1 + "',rate2='" + rate2 + "',rate3='" + rate3 + "' where sysprd='" + sysprdGlobal + "'";
                        SQLiteCommand cmd = new SQLiteCommand(str, con);
                        cmd.ExecuteNonQuery();


                        // Re-enables the main panels, hides the stock-info panel and shows the
                        // product list over the purchase grid, sized to the grid's height.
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
                        // Both branches set the product panel to half the grid's width.
                        if (GlobalClass.AlowFarma == true)
                        {
                            PanelPrd.Width = (DGV_Purchase.Width / 2);
                        }
                        else {
                            PanelPrd.Width = (DGV_Purchase.Width / 2);
                        }

                        // Points CIndex at the product-name column so the next pick lands in that
                        // column.
                        CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                        txt_prdName.Focus();
                        // Filters the shared product table to names that begin with the saved
                        // name, doubling quotes for the filter expression, and sorts the view by
                        // name.
                        DataView dv = new DataView(GlobalDataTable.ProductPurchase);
                        try
                        {
                            dv.RowFilter = "Product like '" + product.Replace("'", "''") + "%'";
                        }
                        catch 
                        {
                        }
                        dv.Sort = "Product";
                        DGV_Prd.DataSource = dv;
                        PanelPrd.Visible = true;
                        showPrdTablePur(DGV_Prd);
                        // Resets the shared row index to the first row of the newly filtered list.
                        GlobalClass.SetRowIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Trims the name before checking it, so blank or whitespace-only names are rejected before
        /// either save path runs.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }
            // flgPrd 1 calls SaveDataStock and 0 updates the current product by sysprdGlobal; any
            // other value saves nothing.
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
        /// Each handler calls LockCharacter on the key and then navi with the next control,
        /// chaining txtPrd to txtPack to txtMfgName, and CmbGrpName to txtUBarcode, txtRemark,
        /// txtUnit, txtBox, txtSRack and numPRate.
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
        /// The group combo skips LockCharacter and moves on only when Return is pressed.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                GlobalClass.navi(e, txtUBarcode);
            }
        }
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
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
