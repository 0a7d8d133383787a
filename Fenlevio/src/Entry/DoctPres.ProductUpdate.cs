/*
 * Drives the product panel of the form. Ctrl+N opens the panel blank to add a stock item, and
 * Ctrl+E fills it from the product selected in DgvPrd so it can be edited. The shared field flgPrd
 * records the mode: ClearStockInfo sets it to 1, and PrdUpdate sets it back to 0 after clearing,
 * so the save button can choose between inserting and updating. SaveDataStock checks the input,
 * works out dependent rates from percentages, builds column and value lists for
 * GlobalClass.NewProduct, and then returns to the product list filtered on the new item.
 * sysprdGlobal carries the id of the product being edited, from the load step to the save step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Keys.N and Keys.E have the values 78 and 69, so Convert.ToChar gives 'N' and 'E'. This
        /// lets the key code be compared with a letter.
        /// </summary>
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {

            // Ctrl+N path: binds the manufacturer and group lists, runs the menu handler with the
            // same arguments, and then shows the panel.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                DataView dvwmfg = new DataView(GlobalDataTable.Manufacture);
                // Only manufacturers whose BRNID matches the current branch are listed, sorted by
                // name.
                dvwmfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvwmfg.Sort = "MfgName";
                CmbMFName.DataSource = dvwmfg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                // Unlike the manufacturer list, this group binding has no branch filter, so every
                // row of StockGroupDt is listed.
                DataView dvwgr = new DataView(GlobalDataTable.StockGroupDt);
                dvwgr.Sort = "StkGrpName";
                CmbGrpName.DataSource = dvwgr;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                // This runs after both combo boxes are bound, so the handler sees populated lists.
                toolStripMenuItem1_Click(sender, e);
                Panel_StockInfo.Visible = true;
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                // Ctrl+E path: makes the same bindings as Ctrl+N, then loads the selected product
                // through PrdUpdate.
                DataView dvwmfg = new DataView(GlobalDataTable.Manufacture);
                dvwmfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvwmfg.Sort = "MfgName";
                CmbMFName.DataSource = dvwmfg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                DataView dvwgr = new DataView(GlobalDataTable.StockGroupDt);
                dvwgr.Sort = "StkGrpName";
                CmbGrpName.DataSource = dvwgr;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                Panel_StockInfo.Visible = true;
                // PrdUpdate binds the lists again through AddGroupsMfgName, so the group list is
                // then filtered by branch.
                PrdUpdate();

            }
        }
        /// <summary>
        /// Returns from the product panel to the product list: re-enables the stock button panel
        /// and puts focus back in the search box.
        /// </summary>
        private void PanelPrdClose()
        {
            PanelStkButton.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            txtProduct.Focus();
        }
        /// <summary>
        /// Exit and close both leave the panel without saving. Values typed into it stay until the
        /// next clear or load.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }
        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }
        /// <summary>
        /// Loads one product into the panel for editing. It clears every field, looks the product
        /// up by its sysprd, and copies each column into its control.
        /// </summary>
        private void PrdUpdate()
        {
            // With no row selected, nothing is cleared or shown, and flgPrd keeps its previous
            // value.
            if (DgvPrd.CurrentRow == null)
                return;
            AddGroupsMfgName();
            // ClearStockInfo sets flgPrd to 1, so the 0 must be assigned after it for the save
            // button to update instead of insert.
            ClearStockInfo();
            flgPrd = 0;

            // Kept in sysprdGlobal so that btnSavePrd_Click can pass the same id to
            // SaveUpdateStock.
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            // The WHERE clause joins stockinfo to mfgmast and stkgroup. A product whose
            // manufacturer or group row is absent returns no row, and the panel then opens with
            // cleared fields while still in edit mode.
            string qrystkpdt = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter adpstkpdt = new SqlDataAdapter(qrystkpdt, GlobalClassSqlSev.Sqlcon);
            // The product may belong to the current branch or to the company id, so both are
            // passed for the IN list.
            adpstkpdt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adpstkpdt.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID.ToString());
            adpstkpdt.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dtstkpdt = new DataTable();
            adpstkpdt.Fill(dtstkpdt);
            // If no row is found, the controls keep the defaults set by ClearStockInfo.
            if (dtstkpdt.Rows.Count > 0)
            {
                txtUBarcode.Text = dtstkpdt.Rows[0]["unqbarcd"].ToString();
                // Unit and box are stored as numbers, and a stored "0" maps straight to 0.
                if (dtstkpdt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dtstkpdt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dtstkpdt.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dtstkpdt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

                // The text fields go through GlobalClass.RetriveText before display. The rack
                // field is copied as stored.
                txtPack.Text = GlobalClass.RetriveText(dtstkpdt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtstkpdt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtstkpdt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dtstkpdt.Rows[0]["SRack"].ToString();
                // A NULL column gives "" from ToString, so that case falls to the else branch and
                // the control shows 0.
                if (dtstkpdt.Rows[0]["mrp"] != null && dtstkpdt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dtstkpdt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dtstkpdt.Rows[0]["opstk"] != null && dtstkpdt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dtstkpdt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dtstkpdt.Rows[0]["prate"] != null && dtstkpdt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dtstkpdt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dtstkpdt.Rows[0]["retrate"] != null && dtstkpdt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dtstkpdt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dtstkpdt.Rows[0]["stkrate"] != null && dtstkpdt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dtstkpdt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dtstkpdt.Rows[0]["trnrate"] != null && dtstkpdt.Rows[0]["trnrate"].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dtstkpdt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dtstkpdt.Rows[0]["rate1"] != null && dtstkpdt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dtstkpdt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dtstkpdt.Rows[0]["rate2"] != null && dtstkpdt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dtstkpdt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                // SelectedValue is set from the id as text, and it selects the entry whose
                // ValueMember matches.
                CmbGrpName.SelectedValue = dtstkpdt.Rows[0]["stkgrpid"].ToString();
                CmbMFName.SelectedValue = dtstkpdt.Rows[0]["mfgid"].ToString();
                // Flags are stored as 1 or 0. Any value other than "1" leaves the box unchecked.
                if (dtstkpdt.Rows[0]["aldis"].ToString() == "1")
                    chkAlwDisc.Checked = true;
                else
                    chkAlwDisc.Checked = false;
                if (dtstkpdt.Rows[0]["keepstk"].ToString() == "1")
                    chkKeepStk.Checked = true;
                else
                    chkKeepStk.Checked = false;
                if (dtstkpdt.Rows[0]["txbfdis"].ToString() == "1")
                    chkTaxBDisc.Checked = true;
                else
                    chkTaxBDisc.Checked = false;

                // The rate modes are stored one-based and the combo boxes are zero-based. A stored
                // 3 selects index 2, the mode that discounts from the retail rate in
                // SaveDataStock.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtstkpdt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtstkpdt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtstkpdt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtstkpdt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtstkpdt.Rows[0]["Rt2RtOn"].ToString()) - 1;

                // These are the percentages used with the modes above. They are loaded like the
                // rates, with empty giving 0.
                if (dtstkpdt.Rows[0]["SlRt"] != null && dtstkpdt.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dtstkpdt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dtstkpdt.Rows[0]["StkRt"] != null && dtstkpdt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dtstkpdt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dtstkpdt.Rows[0]["TrnRt"] != null && dtstkpdt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dtstkpdt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }

                if (dtstkpdt.Rows[0]["Rt1Rt"] != null && dtstkpdt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dtstkpdt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dtstkpdt.Rows[0]["Rt2Rt"] != null && dtstkpdt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dtstkpdt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }

            // The panel is shown and brought in front of the list even when the query found
            // nothing.
            PanelPrd.Visible = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            txtPrd.Focus();
        }
        /// <summary>
        /// Binds the manufacturer and group combo boxes to the current branch's rows, sorted by
        /// name. Both lists are filtered by branch here.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView dvwmfg = new DataView(GlobalDataTable.Manufacture);
            dvwmfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            dvwmfg.Sort = "MfgName";
            CmbMFName.DataSource = dvwmfg;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";

            DataView dvwgr = new DataView(GlobalDataTable.StockGroupDt);
            dvwgr.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dvwgr.Sort = "StkGrpName";
            CmbGrpName.DataSource = dvwgr;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";

        }
        /// <summary>
        /// Resets the panel to the defaults for a new product and sets flgPrd to 1. A caller that
        /// wants edit mode must set flgPrd after this call.
        /// </summary>
        public void ClearStockInfo()
        {
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            // A new product starts with discount allowed and tax before discount on, and with
            // stock keeping off.
            chkAlwDisc.Checked = true;

            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;

            // The sale rate starts in mode 0, a mark-up on the purchase rate. The other four rates
            // start in mode 2, a discount off the retail rate.
            cmbSRt.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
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
            // Set last, so the insert path is chosen unless a caller changes the flag afterwards.
            flgPrd = 1;

        }
        /// <summary>
        /// A flag of 1 inserts a new product and 0 updates sysprdGlobal. Any other value saves
        /// nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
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
        /// Checks the required fields and derives the linked rates. It then passes the insert
        /// column lists to GlobalClass.NewProduct and returns to the product list.
        /// </summary>
        private void SaveDataStock()
        {
            string prdname = txtPrd.Text.ToString();
            // The name is tested untrimmed, so a name of only spaces passes this check.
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
                // An empty combo box leaves the id at 0, which the next check rejects. The same
                // rule applies to the stock group below.
                int mfgid = 0;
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
                // Box and unit are read from the controls' text. Empty text gives 0.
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

                // Opening stock is sent as decimal and is written to both opstk and clstk below.
                decimal opstk = Convert.ToDecimal(numOpStk.Value);
                int GlobalBr = GlobalClass.GlobalBrID;

                // Stored one-based to match the minus one applied in PrdUpdate. For example, index
                // 2 is saved as 3.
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


                double slrt = txtSlrt.Value;
                double stkrt = txtStkrt.Value;
                double trrt = txtTrnRt.Value;
                double r1rt = txtR1Rt.Value;
                double r2rt = txtR2Rt.Value;


                // Mode 0 adds a percentage to the purchase rate. For example, prate 100 and slrt
                // 20 give retrate 100 + 100 × 0.20 = 120. A percentage of 0 keeps the typed rate.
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
                // Mode 2 discounts from retrate. This runs after the mode 0 step, so it uses a
                // retail rate that may already have been derived. For example, a retrate of 120
                // with stkrt 10 gives stkrate 120 − 12 = 108.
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
                // Mode 1 discounts from the MRP. For example, mrp 150 with trrt 10 gives trnrate
                // 150 − 15 = 135. Each combo box holds one mode, so only one of the three blocks
                // sets any given rate.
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

                // These 32 columns pair by position with the values in valprd. Any column added or
                // moved here must change in valprd at the same place.
                string colprd = "prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid," +
                    "box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
                // Text values have single quotes doubled before they are wrapped in quotes. clstk,
                // the last column, gets the opening stock value.
                string valprd = "'" + prdname.Replace("'", "''") + "','" + prdpack.Replace("'", "''") + "','" + prdremark.Replace("'", "''") + "','" + prdbarcd.Replace("'", "''") + "'," + mfgid + "," +
                    stkgroupid + "," + box + "," + Unitid + "," +
                    txbfdis + "," + aldis + "," + keepstk + "," + GlobalBr + ",'" + prdSRack.Replace("'", "''") + "','" + SlRtOn + "','" + StkRtOn + "','" + TrnRtOn + "','" + Rt1RtOn + "','" + Rt2RtOn + "','"
                    + slrt + "','" + stkrt + "','" + trrt + "','" + r1rt + "','" + r2rt + "'," + prate + "," + stkrate + "," + trnrate + "," +
                    mrp + "," + retrate + "," + opstk + ",'" + rate1 + "','" + rate2 + "','" + opstk + "'";
                // Column list for the batch-level row of the product.
                string colpdbt = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk";
                // The values start at brnid, so they pair with colpdbt from its second column on.
                // sysprd is not among them. The description, barcode and batch number are sent
                // empty, and both discounts are sent as 0.
                string valprdbt = GlobalBr + "," + "'" + GlobalClass.GlobalAcYear + "','','','" + prdbarcd.Replace("'", "''") + "','',"
                    + prate + "," + stkrate + "," + trnrate + "," + mrp + "," + retrate + ",0,0," + opstk + ",'" + prdSRack.Replace("'", "''") + "','" + rate1 + "','" + rate2 + "','" + opstk + "'";

                // Holds the same batch values as a plain comma-separated list, with no quoting or
                // escaping.
                string valstkprdbt = GlobalBr + "," + GlobalClass.GlobalAcYear + ",,," + prdbarcd + ",,"
                    + prate + "," + stkrate + "," + trnrate + "," + mrp + "," + retrate + ",0,0," + opstk + "," + prdSRack + "," + rate1 + "," + rate2 + "," + opstk;
                // All the lists, the key rates and the current sysprdGlobal are passed together
                // for the insert.
                GlobalClass.NewProduct(colprd, valprd, colpdbt, valprdbt, prdname, "", valstkprdbt, prdpack, prate, retrate, mrp, stkrate, sysprdGlobal.ToString(), "", GlobalClass.GlobalAcYear.ToString());

                // Switches back to the product list, with the invoice grid disabled and the stock
                // detail panel hidden.
                Panel_StockInfo.Visible = false;
                PanelPrd.Visible = true;
                DGVSaleInv.Enabled = false;
                PanelStkDtlB.Visible = false;
                GlobalClass.SetRowIndex = 0;
                txtProduct.Focus();

                // Moves the invoice cursor to the product name cell of the grid's last row. The
                // grid must have at least one row here.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                // Rebuilds the product list so that the new item can be picked at once.
                DataView dvcustom = new DataView(GlobalDataTable.stkprddt);
                // For order type 15, the list shows the products of the manufacturer in
                // mfridGlobal. Otherwise it shows names that start with the saved name.
                if (OrderTypeV == 15)
                {
                    dvcustom.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    // This is a prefix match. Saving "PARA" would list both "PARA" and "PARACET"
                    // for the current branch.
                    dvcustom.RowFilter = "prdname like '" + prdname.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                dvcustom.Sort = "prdname";

                DgvPrd.DataSource = dvcustom;
                // Lays out DgvPrd and DgvBatch for the sale screen after the new data source is
                // bound.
                showPrdTableSales(DgvPrd, DgvBatch);

            }

        }
    }
}
