/*
 * Adds and edits product master records from the invoice's product box. Ctrl+N and Ctrl+E on
 * txtProduct fill the manufacturer and stock group combos and open Panel_StockInfo; Ctrl+E also
 * loads the highlighted product through PrdUpdate. flgPrd carries the mode to the save button:
 * ClearStockInfo sets it to 1, for a new product, and PrdUpdate then sets it to 0 so the save goes
 * to SaveUpdateStock for sysprdGlobal. SaveDataStock checks the form, derives rates from
 * percentage rules, builds field and value lists for GlobalClass.NewProduct, then returns to the
 * product list filtered to the new name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Transactions;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// Runs on key release, so it doesn't compete with the KeyPress search for ordinary
        /// characters. Only Control plus N or E does anything here.
        /// </summary>
        void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.N equals the code of 'N', so the cast to char compares letters directly.
            // Modifiers must be exactly Control, so Ctrl+Shift+N falls through.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {

                // Manufacturers are filtered to the current branch and sorted by name before
                // binding, so the combo value is MfgId and its text is MfgName.
                DataView viewMg = new DataView(GlobalDataTable.Manufacture);
                viewMg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                viewMg.Sort = "MfgName";

                CmbMFName.DataSource = viewMg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                // Unlike AddGroupsMfgName, this stock group view has no branch filter, so every
                // group in StockGroupDt is offered.
                DataView viewSg = new DataView(GlobalDataTable.StockGroupDt);
                viewSg.Sort = "StkGrpName";

                CmbGrpName.DataSource = viewSg;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";

                // The panel is made visible after the menu handler has run.
                toolStripMenuItem1_Click(sender, e);
                Panel_StockInfo.Visible = true;

            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {

                // Rebinds the same two combos as Ctrl+N and shows the panel before PrdUpdate runs.
                // PrdUpdate then rebinds them again through AddGroupsMfgName, this time with
                // groups filtered by branch.
                DataView viewMg = new DataView(GlobalDataTable.Manufacture);
                viewMg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                viewMg.Sort = "MfgName";
    
                CmbMFName.DataSource = viewMg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                DataView viewSg = new DataView(GlobalDataTable.StockGroupDt);
                viewSg.Sort = "StkGrpName";

                CmbGrpName.DataSource = viewSg;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                Panel_StockInfo.Visible = true;

                // Needs a current row in DgvPrd, because PrdUpdate reads its sysprd cell.
                PrdUpdate();
            }


        }
        /// <summary>
        /// Shared by both close buttons: it re-enables PanelStkButton, hides the stock form and
        /// puts focus back in the product search box.
        /// </summary>
        private void PanelPrdClose()
        {
            PanelStkButton.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            txtProduct.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        /// <summary>
        /// Loads one product into the stock form for editing. The product comes from the current
        /// DgvPrd row, and a later save goes to SaveUpdateStock.
        /// </summary>
        private void PrdUpdate()
        {

            AddGroupsMfgName();
            ClearStockInfo();
            // Must come after ClearStockInfo, which ends by setting flgPrd to 1. Reversing the two
            // lines would make Save insert a duplicate instead of updating.
            flgPrd = 0;
            // The id is kept in sysprdGlobal because btnSavePrd_Click passes it to
            // SaveUpdateStock.
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            string selectqry ="";
            // The inner joins on mfgmast and stkgroup drop a product whose maker or group row is
            // missing. The brnid test accepts rows stored under either the branch id or the
            // company id.
            selectqry = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter sda = new SqlDataAdapter(selectqry, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            sda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dtb = new DataTable();
            sda.Fill(dtb);
            // With no row, the form stays at the ClearStockInfo defaults but still opens in edit
            // mode.
            if (dtb.Rows.Count > 0)
            {
                txtUBarcode.Text = dtb.Rows[0]["unqbarcd"].ToString();
                // A unit or box of "0" gives 0. Any other value must parse as an integer,
                // otherwise Convert.ToInt32 throws.
                if (dtb.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dtb.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dtb.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dtb.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

                txtPack.Text = GlobalClass.RetriveText(dtb.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtb.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtb.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dtb.Rows[0]["SRack"].ToString();
                // A database null turns into an empty string through ToString, so a null rate
                // shows as 0 rather than failing to parse.
                if (dtb.Rows[0]["mrp"] != null && dtb.Rows[0]["mrp"].ToString() != "") { numMrp.Value = Convert.ToDouble(dtb.Rows[0]["mrp"].ToString()); } else { numMrp.Value = 0; } ;
                if (dtb.Rows[0]["opstk"] != null && dtb.Rows[0]["opstk"].ToString() != "") { numOpStk.Value = Convert.ToDouble(dtb.Rows[0]["opstk"].ToString()); } else { numOpStk.Value = 0; } ;
                if (dtb.Rows[0]["prate"] != null && dtb.Rows[0]["prate"].ToString() != "") { numPRate.Value = Convert.ToDouble(dtb.Rows[0]["prate"].ToString()); } else { numPRate.Value = 0; } ;
                if (dtb.Rows[0]["retrate"] != null && dtb.Rows[0]["retrate"].ToString() != "") { numSaleRate.Value = Convert.ToDouble(dtb.Rows[0]["retrate"].ToString()); } else { numSaleRate.Value = 0; } ;
                if (dtb.Rows[0]["stkrate"] != null && dtb.Rows[0]["stkrate"].ToString() != "") { numStkRate.Value = Convert.ToDouble(dtb.Rows[0]["stkrate"].ToString()); } else { numStkRate.Value = 0; };
                if (dtb.Rows[0]["trnrate"] != null && dtb.Rows[0]["trnrate"].ToString() != "") { numTrRate.Value = Convert.ToDouble(dtb.Rows[0]["trnrate"].ToString()); } else { numTrRate.Value = 0; } ;
                if (dtb.Rows[0]["rate1"] != null && dtb.Rows[0]["rate1"].ToString() != "") { numRate1.Value = Convert.ToDouble(dtb.Rows[0]["rate1"].ToString()); } else { numRate1.Value = 0; } ;
                if (dtb.Rows[0]["rate2"] != null && dtb.Rows[0]["rate2"].ToString() != "") { numRate2.Value = Convert.ToDouble(dtb.Rows[0]["rate2"].ToString()); } else { numRate2.Value = 0; } ;

                // Selecting by the id strings works only if the combo's value member holds
                // matching values.
                CmbGrpName.SelectedValue = dtb.Rows[0]["stkgrpid"].ToString();
                CmbMFName.SelectedValue = dtb.Rows[0]["mfgid"].ToString();

                if (dtb.Rows[0]["aldis"].ToString() == "1") { chkAlwDisc.Checked = true; } else { chkAlwDisc.Checked = false; };
                if (dtb.Rows[0]["keepstk"].ToString() == "1") { chkKeepStk.Checked = true; } else { chkKeepStk.Checked = false; };
                if (dtb.Rows[0]["txbfdis"].ToString() == "1") { chkTaxBDisc.Checked = true; } else { chkTaxBDisc.Checked = false; }

                // The RtOn columns are stored 1-based and the combos are 0-based. For example,
                // SlRtOn 2 selects index 1; SaveDataStock adds the 1 back.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["Rt2RtOn"].ToString()) - 1;

                // These are the percentages used to derive each rate; a null gives 0.
                if (dtb.Rows[0]["SlRt"] != null && dtb.Rows[0]["SlRt"].ToString() != "") { txtSlrt.Value = Convert.ToDouble(dtb.Rows[0]["SlRt"].ToString()); } else { txtSlrt.Value = 0; };
                if (dtb.Rows[0]["StkRt"] != null && dtb.Rows[0]["StkRt"].ToString() != "") { txtStkrt.Value = Convert.ToDouble(dtb.Rows[0]["StkRt"].ToString()); } else { txtStkrt.Value = 0; };
                if (dtb.Rows[0]["TrnRt"] != null && dtb.Rows[0]["TrnRt"].ToString() != "") { txtTrnRt.Value = Convert.ToDouble(dtb.Rows[0]["TrnRt"].ToString()); } else { txtTrnRt.Value = 0; };
                if (dtb.Rows[0]["Rt1Rt"] != null && dtb.Rows[0]["Rt1Rt"].ToString() != "") { txtR1Rt.Value = Convert.ToDouble(dtb.Rows[0]["Rt1Rt"].ToString()); } else { txtR1Rt.Value = 0; };
                if (dtb.Rows[0]["Rt2Rt"] != null && dtb.Rows[0]["Rt2Rt"].ToString() != "") { txtR2Rt.Value = Convert.ToDouble(dtb.Rows[0]["Rt2Rt"].ToString()); } else { txtR2Rt.Value = 0; } ;
            }

            // The search panel is hidden so the stock form takes the screen, and focus goes to the
            // name field.
            PanelPrd.Visible = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            txtPrd.Focus();
        }
          
        /// <summary>
        /// Binds both combos with branch filters: manufacturers on BRNID and stock groups on brnid.
        /// </summary>
        private void AddGroupsMfgName()
        {

            DataView view = new DataView(GlobalDataTable.Manufacture);

            view.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            view.Sort = "MfgName";

            CmbMFName.DataSource = view;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";

            DataView view1 = new DataView(GlobalDataTable.StockGroupDt);

            // A stock group row whose brnid differs from the current branch is not offered here.
            view1.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            view1.Sort = "StkGrpName";

            CmbGrpName.DataSource = view1;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
        /// <summary>
        /// Resets the stock form to new-product defaults and leaves flgPrd at 1, so Save inserts
        /// unless the caller sets it back to 0.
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

            // New products allow discount and tax before discount by default, and don't keep
            // stock.
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;

            // Sale rate starts on rule index 0, markup on purchase rate. The other four start on
            // index 2, a discount from the sale rate; see SaveDataStock.
            cmbSRt.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            txtSlrt.Value =0;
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
            // Set last, so any caller that wants edit mode has to change flgPrd after this call.
            flgPrd = 1;
        }

        /// <summary>
        /// The two ifs are independent. With flgPrd at any value other than 0 or 1, nothing is
        /// saved.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            // Value 1 means insert a new product.
            if (flgPrd == 1)
            {
                SaveDataStock();
            }
            // Value 0 means update the product in sysprdGlobal.
            if (flgPrd == 0)
            {
                SaveUpdateStock(sysprdGlobal);

            }
        }

        /// <summary>
        /// Checks the form, derives the dependent rates, and passes the product and its first batch
        /// row to GlobalClass.NewProduct. It then returns to the product search filtered to the new
        /// name.
        /// </summary>
        private void SaveDataStock()
        {
            string pname = txtPrd.Text.ToString();
            // A blank name only shows a message; it doesn't trim, so a name of spaces passes this
            // check.
            if (pname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else
            {
                string ppack = txtPack.Text.ToString().Trim();
                string premarks = txtRemark.Text.ToString().Trim();
                string unqbarcord = txtUBarcode.Text.ToString().Trim();

                // An empty combo text leaves the id at 0, and the check below rejects 0, so a
                // maker must be picked.
                int mfr = 0;
                if (CmbMFName.Text != "")
                {
                    mfr = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                // Each failed check shows a message, focuses the combo and returns before anything
                // is written.
                if (mfr == 0)
                {
                    MessageBox.Show("Manufacture Not Selected", "Message");
                    CmbMFName.Focus();
                    return;
                }
                int sg = 0;
                if (CmbGrpName.Text != "")
                {
                    sg = Convert.ToInt32(CmbGrpName.SelectedValue);
                }
                if (sg == 0)
                {
                    MessageBox.Show("Stock Group Not Selected", "Message");
                    CmbGrpName.Focus();
                    return;
                }

                // The box count is read from txtBox text as a decimal and stored in the box
                // column.
                decimal wgt = 0;
                if (txtBox.Text != "")
                {
                    wgt = Convert.ToDecimal(txtBox.Text.Trim());
                }

                string prdcrck = txtSRack.Text.Trim();

                // Empty text gives unit 0. Non-numeric text makes Convert.ToInt32 throw.
                int unitgid = 0;
                if (txtUnit.Text != "")
                {
                    unitgid = Convert.ToInt32(txtUnit.Text.Trim());
                }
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

                int kpstk = 0;
                if (chkKeepStk.Checked == true)
                {
                    kpstk = 1;
                }

                double prate = numPRate.Value;
                double stkrt=numStkRate.Value;
                double strt2 = numTrRate.Value;
                double mrp = numMrp.Value;
                double srt = numSaleRate.Value;
                double srt2 = numRate1.Value;
                double srt3 = numRate2.Value;

                decimal opstk = Convert.ToDecimal(numOpStk.Value);

                int brnid = GlobalClass.GlobalBrID;

                // The combo index plus 1 is stored, matching PrdUpdate's minus 1.
                int srtOn = 0;
                srtOn = cmbSRt.SelectedIndex + 1;
                int stkrtOn = 0;
                stkrtOn = cmbStkRt.SelectedIndex + 1;
                int trnrtOn = 0;
                trnrtOn = cmbTrRt.SelectedIndex + 1;
                int rt1rtOn = 0;
                rt1rtOn = cmbR1Rt.SelectedIndex + 1;
                int rt2rtOn = 0;
                rt2rtOn = cmbR2Rt.SelectedIndex + 1;
                double srt1 = txtSlrt.Value;
                double stkrt1 = txtStkrt.Value;
                double trnrt1 = txtTrnRt.Value;
                double rt1rt1 = txtR1Rt.Value;
                double rt2rt1 = txtR2Rt.Value;

                // Rule index 0 is markup on purchase rate: rate = prate + prate × pct / 100. For
                // example, prate 100 and SlRt 10 give a sale rate of 110. It applies only when
                // prate is positive and the percentage isn't zero.
                if (prate > 0)
                {
                    if (cmbSRt.SelectedIndex == 0 && srt1 != 0)
                    {
                        srt = Convert.ToDouble(prate + (prate * (srt1 / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && stkrt1 != 0)
                    {
                        stkrt = Convert.ToDouble(prate + (prate * (stkrt1 / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && trnrt1 != 0)
                    {
                        strt2 = Convert.ToDouble(prate + (prate * (trnrt1 / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && rt1rt1 != 0)
                    {
                        srt2 = Convert.ToDouble(prate + (prate * (rt1rt1 / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && rt2rt1 != 0)
                    {
                        srt3 = Convert.ToDouble(prate + (prate * (rt2rt1 / 100)));
                    }
                }
                // Rule index 2 is a discount from the sale rate: rate = srt − srt × pct / 100. For
                // example, srt 200 and StkRt 5 give 190. This pass runs after the markup pass, so
                // it sees a sale rate already marked up there. It runs before the MRP pass, so it
                // does not see one derived from MRP later. A sale rate on index 2 discounts itself
                // before the other rates use it.
                if (srt > 0)
                {
                    if (cmbSRt.SelectedIndex == 2 && srt1 != 0)
                    {
                        srt = Convert.ToDouble(srt - (srt * (srt1 / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 2 && stkrt1 != 0)
                    {
                        stkrt = Convert.ToDouble(srt - (srt * (stkrt1 / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && trnrt1 != 0)
                    {
                        strt2 = Convert.ToDouble(srt - (srt * (trnrt1 / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && rt1rt1 != 0)
                    {
                        srt2 = Convert.ToDouble(srt - (srt * (rt1rt1 / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && rt2rt1 != 0)
                    {
                        srt3 = Convert.ToDouble(srt - (srt * (rt2rt1 / 100)));
                    }
                }

                // Rule index 1 is a discount from MRP: for example, MRP 150 and 10 percent give
                // 135. A rate whose percentage is 0 keeps the value typed in its box.
                if (mrp > 0)
                {
                    if (cmbSRt.SelectedIndex == 1 && srt1 != 0)
                    {
                        srt = Convert.ToDouble(mrp - (mrp * (srt1 / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && stkrt1 != 0)
                    {
                        stkrt = Convert.ToDouble(mrp - (mrp * (stkrt1 / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && trnrt1 != 0)
                    {
                        strt2 = Convert.ToDouble(mrp - (mrp * (trnrt1 / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && rt1rt1 != 0)
                    {
                        srt2 = Convert.ToDouble(mrp - (mrp * (rt1rt1 / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && rt2rt1 != 0)
                    {
                        srt3 = Convert.ToDouble(mrp - (mrp * (rt2rt1 / 100)));
                    }
                }



                // Product master columns. The values in val follow this order: box gets the box
                // count, retrate gets the sale rate, and opstk is also sent as clstk.
                string flds1 = "prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
                string sqlPname = SqlText(pname);
                string sqlPpack = SqlText(ppack);
                string sqlPremarks = SqlText(premarks);
                string sqlUnqbarcord = SqlText(unqbarcord);
                string sqlPrdcrck = SqlText(prdcrck);
                // Text fields pass through SqlText and are single-quoted. Numbers are joined by
                // default string conversion, so their format follows the current culture.
                string val = "'" + sqlPname + "','" + sqlPpack + "','" + sqlPremarks + "','" + sqlUnqbarcord + "'," + mfr + "," + sg + "," + wgt + "," + unitgid + "," + txbfdis + "," + aldis + "," + kpstk + "," + brnid + ",'" + sqlPrdcrck + "','" + srtOn + "','" + stkrtOn + "','" + trnrtOn + "','" + rt1rtOn + "','" + rt2rtOn + "','" + srt1 + "','" + stkrt1 + "','" + trnrt1 + "','" + rt1rt1 + "','" + rt2rt1 + "'," + prate + "," + stkrt + "," + strt2 + "," + mrp + "," + srt + "," + opstk + ",'" + srt2 + "','" + srt3 + "','" + opstk + "'";

                // Batch row columns for the product's first batch.
                string flds = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk";

                // vals covers every batch column after sysprd, in order: the academic year, the
                // barcode and rack, the same rates, zero sale and purchase discount, and opening
                // stock again as closing stock.
                string vals = brnid + ",'" + GlobalClass.GlobalAcYear + "','','','" + sqlUnqbarcord + "','',"+prate+","+stkrt+","+strt2+","+mrp+","+srt+",0,0,"+ opstk + ",'" + sqlPrdcrck + "','" + srt2 + "','" + srt3 + "','" + opstk + "'";

                // The same batch values joined by plain commas, unquoted and taken from the raw,
                // unescaped text.
                string val1 = brnid + "," + GlobalClass.GlobalAcYear  +",,,"+ unqbarcord + ",," + prate + "," + stkrt + "," + strt2 + "," + mrp + "," + srt + ",0,0," + opstk + "," + prdcrck + "," + srt2 + "," + srt3 + "," + opstk + "";

                // sysprdGlobal is passed as text alongside the lists. For a new product it still
                // holds whatever id was last set.
                GlobalClass.NewProduct(flds1, val, flds, vals, pname, "", val1, ppack, prate, srt, mrp, stkrt, sysprdGlobal.ToString(), "", Convert.ToString(GlobalClass.GlobalAcYear));

                Panel_StockInfo.Visible = false;
                PanelPrd.Visible = true;

                // The invoice grid is disabled and focus returns to txtProduct, so the user can
                // pick the new product through the normal search.
                DGVSaleInv.Enabled = false;
                PanelStkDtlB.Visible = false;
                GlobalClass.SetRowIndex = 0;
                txtProduct.Focus();
                // Rows.Count − 1 needs the invoice grid to have at least one row, otherwise the
                // index is −1 and this throws.
                DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                // Refills the product list from the in-memory table stkprddt, not from the
                // database.
                DataView view = new DataView(GlobalDataTable.stkprddt);

                // Order type 15 lists the products of manufacturer mfridGlobal; any other type
                // lists names starting with the one just saved.
                if (OrderTypeV == 15)
                {
                    view.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='"+ GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    // Single quotes are doubled for the RowFilter expression. For example, O'NEIL
                    // becomes O''NEIL.
                    view.RowFilter = "prdname like '" + pname.Replace("'", "''") + "%' and brnid='"+ GlobalClass.GlobalBrID + "'";
                }
                view.Sort = "prdname";
                DgvPrd.DataSource = view;
                showPrdTableSales(DgvPrd, DgvBatch);
         
            
            }
        }
    }
}
