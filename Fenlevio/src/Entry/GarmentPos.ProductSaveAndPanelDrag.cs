/*
 * Creates or updates a stock product from the stock-info panel, then refreshes the product picker
 * of the sales invoice screen, and also holds small event handlers for that screen. SaveDataStock
 * and SaveUpdateStock run the same steps in order: check that name, manufacturer and stock group
 * are set, read the panel's fields, work out the sale, stock, transport and two extra rates from
 * percentages, build SQL text, and pass it to GlobalClass.NewProduct or GlobalClass.UpdateProduct.
 * Both then filter GlobalDataTable.stkprddt into DgvPrd and move DGVSaleInv's current cell to the
 * product-name column of its last row. The two panel-drag handler pairs share the Dragging flag
 * and the dragposition field. The upload menu items are switched on or off by CheckLocSalesData,
 * according to whether invmaster has rows for the branch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal: a value of 5'6
        /// becomes 5''6. A null value is returned as null.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts a new product from the stock-info panel. If any required field is missing, it
        /// shows a message, focuses that field and returns without saving. Otherwise it works out
        /// the rates, calls GlobalClass.NewProduct, and returns the screen to the product list
        /// filtered around the new product.
        /// </summary>
        private void SaveDataStock()
        {
            {
                string prdname = txtPrd.Text.ToString();
                // The name is compared without trimming, so a name made only of spaces passes this
                // check and is saved as typed.
                if (prdname == "")
                {
                    MessageBox.Show("Product Name Should Not Be Blank", "Message");
                    txtPrd.Focus();
                }
                else
                {
                    string packing = txtPack.Text.ToString().Trim();
                    string remark = txtRemark.Text.ToString().Trim();
                    string unqbarcode = txtUBarcode.Text.ToString().Trim();

                    int mfgId = 0;
                    if (CmbMFName.Text != "")
                    {
                        // Convert.ToInt32 of a null SelectedValue gives 0. So typed text that
                        // matches no list item ends up as 0 and is rejected by the check below.
                        mfgId = Convert.ToInt32(CmbMFName.SelectedValue);
                    }
                    if (mfgId == 0)
                    {
                        MessageBox.Show("Manufacture Not Selected", "Message");
                        CmbMFName.Focus();
                    }
                    else
                    {
                        int stkgrpId = 0;
                        if (CmbGrpName.Text != "")
                        {
                            // Same rule as the manufacturer: a typed group with no selected value
                            // becomes 0 and is refused.
                            stkgrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
                        }
                        if (stkgrpId == 0)
                        {
                            MessageBox.Show("Stock Group Not Selected", "Message");
                            CmbGrpName.Focus();
                        }
                        else
                        {
                            decimal box = 0;
                            if (txtBox.Text != "")
                            {
                                // A non-numeric box or unit entry makes Convert throw a
                                // FormatException, which nothing in this method catches, so
                                // nothing is saved.
                                box = Convert.ToDecimal(txtBox.Text.Trim());
                            }
                            string srack =txtSRack.Text.Trim();
                            int unit = 0;
                            if (txtUnit.Text != "")
                            {
                                unit = Convert.ToInt32(txtUnit.Text.Trim());
                            }

                            int taxonbds = 0;
                            // The three check boxes are stored as the integer flags 0 or 1.
                            if (chkTaxBDisc.Checked == true)
                            {
                                taxonbds = 1;
                            }
                            int alwDisc = 0;
                            if (chkAlwDisc.Checked == true)
                            {
                                alwDisc = 1;
                            }
                            int KeepStk = 0;
                            if (chkKeepStk.Checked == true)
                            {
                                KeepStk = 1;
                            }

                            double prate = this.numPRate.Value;
                            double stkrate = this.numStkRate.Value;
                            double trate = this.numTrRate.Value;
                            double mrprate = this.numMrp.Value;
                            double rrate = this.numSaleRate.Value;
                            double arate = this.numRate1.Value;
                            double brate = this.numRate2.Value;
                            // The opening stock goes into both the opstk and clstk columns below,
                            // so a new product starts with closing stock equal to opening stock.
                            decimal stk = System.Convert.ToDecimal(numOpStk.Value);

                            int salert = 0;
                            // Each "rate on" choice is stored as its list position plus one, so
                            // the first item is stored as 1. With no selection, SelectedIndex is
                            // -1 and 0 is stored.
                            salert = cmbSRt.SelectedIndex+1;

                            int stockrt = 0;
                            stockrt = cmbStkRt.SelectedIndex+1;

                            int transrt = 0;
                            transrt = cmbTrRt.SelectedIndex+1;

                            int Rate1onrt = 0;
                            Rate1onrt = cmbR1Rt.SelectedIndex+1;

                            int Rate2onrt = 0;
                            Rate2onrt = cmbR2Rt.SelectedIndex+1;

                            // These are the percentages for the sale, stock, transport, rate-1 and
                            // rate-2 prices. A percentage of 0 leaves the rate typed on the panel
                            // unchanged.
                            double slrt = txtSlrt.Value;
                            double strt = txtStkrt.Value;
                            double trnrt = txtTrnRt.Value;
                            double r1rt = txtR1Rt.Value;
                            double r2rt = txtR2Rt.Value;

                            // Rates based on the purchase rate (list index 0) are a markup: rate =
                            // prate + prate × pct / 100. For example, prate 100 with slrt 25 gives
                            // rrate 125. This block runs only when prate is above 0.
                            if (prate > 0)
                            {
                                // cmbStkRt decides the base for both the sale percentage slrt and
                                // the stock percentage strt. cmbSRt's selection is only stored and
                                // plays no part in this calculation.
                                if (cmbStkRt.SelectedIndex == 0)
                                {
                                    if (slrt != 0)
                                    {
                                        rrate = Convert.ToDouble(prate + ((prate) * (slrt / 100)));
                                    }
                                    if (strt != 0)
                                    {
                                        stkrate = Convert.ToDouble(prate + ((prate) * (strt / 100)));
                                    }
                                }

                                if (cmbTrRt.SelectedIndex == 0)
                                {
                                    if (trnrt != 0)
                                    {
                                        trate = Convert.ToDouble(prate + ((prate) * (trnrt / 100)));
                                    }
                                }
                                if (cmbR1Rt.SelectedIndex == 0)
                                {
                                    if (r1rt != 0)
                                    {
                                        arate = Convert.ToDouble(prate + ((prate) * (r1rt / 100)));
                                    }
                                }

                                if (cmbR2Rt.SelectedIndex == 0)
                                {
                                    if (r2rt != 0)
                                    {
                                        brate = Convert.ToDouble(prate + ((prate) * (r2rt / 100)));
                                    }
                                }
                            }
                            // Rates based on the sale rate (index 2) are a discount from rrate.
                            // This block runs after the prate block, so it uses any rrate just set
                            // there. For example, prate 100 with slrt 20 and cmbStkRt at index 0
                            // gives rrate 120; then cmbTrRt at index 2 with trnrt 10 gives trate
                            // 120 − 12 = 108.
                            if (rrate > 0)
                            {
                                if (cmbStkRt.SelectedIndex == 2)
                                {
                                    if (slrt != 0)
                                    {
                                        // rrate is reduced first, and stkrate is then taken from
                                        // the reduced value. For example, rrate 200 with slrt 10
                                        // gives 180; strt 5 then gives stkrate 180 − 9 = 171.
                                        rrate = Convert.ToDouble(rrate - ((rrate) * (slrt / 100)));
                                    }
                                    if (strt != 0)
                                    {
                                        stkrate = Convert.ToDouble(rrate - ((rrate) * (strt / 100)));
                                    }
                                }

                                if (cmbTrRt.SelectedIndex == 2)
                                {
                                    if (trnrt != 0)
                                    {
                                        trate = Convert.ToDouble(rrate - ((rrate) * (trnrt / 100)));
                                    }
                                }
                                if (cmbR1Rt.SelectedIndex == 2)
                                {
                                    if (r1rt != 0)
                                    {
                                        arate = Convert.ToDouble(rrate - ((rrate) * (r1rt / 100)));
                                    }
                                }

                                if (cmbR2Rt.SelectedIndex == 2)
                                {
                                    if (r2rt != 0)
                                    {
                                        brate = Convert.ToDouble(rrate - ((rrate) * (r2rt / 100)));
                                    }
                                }
                            }
                            // Rates based on MRP (index 1) are a discount from mrprate: for
                            // example, mrp 500 with trnrt 10 gives trate 450. This block runs
                            // last, so an rrate it sets is not seen by the sale-rate block above,
                            // which has already run.
                            if (mrprate > 0)
                            {
                                if (cmbStkRt.SelectedIndex == 1)
                                {
                                    if (slrt != 0)
                                    {
                                        rrate = Convert.ToDouble(mrprate - ((mrprate) * (slrt / 100)));
                                    }
                                    if (strt != 0)
                                    {
                                        stkrate = Convert.ToDouble(mrprate - ((mrprate) * (strt / 100)));
                                    }
                                }

                                if (cmbTrRt.SelectedIndex == 1)
                                {
                                    if (trnrt != 0)
                                    {
                                        trate = Convert.ToDouble(mrprate - ((mrprate) * (trnrt / 100)));
                                    }
                                }
                                if (cmbR1Rt.SelectedIndex == 1)
                                {
                                    if (r1rt != 0)
                                    {
                                        arate = Convert.ToDouble(mrprate - ((mrprate) * (r1rt / 100)));
                                    }
                                }

                                if (cmbR2Rt.SelectedIndex == 1)
                                {
                                    if (r2rt != 0)
                                    {
                                        brate = Convert.ToDouble(mrprate - ((mrprate) * (r2rt / 100)));
                                    }
                                }
                            } 

                            // stkcols and stkvals are parallel lists. Each value in stkvals must
                            // stay in the same position as its column here, so adding or moving a
                            // column means editing both strings together.
                            string stkcols = "prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid" +
                                            ",SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
                            // Text values are quoted and passed through EscapeQuotes. Numbers are
                            // joined using the current culture's default ToString format. Some
                            // numbers, such as the "rate on" codes and the percentages, are also
                            // wrapped in quotes.
                            string stkvals = "'" + EscapeQuotes(prdname) + "','" + EscapeQuotes(packing) + "','" + EscapeQuotes(remark) + "','" + EscapeQuotes(unqbarcode) + "'," + mfgId + "," +
                                stkgrpId + "," + box + "," + unit + "," + taxonbds + "," + alwDisc + "," + KeepStk + "," + GlobalClass.GlobalBrID +
                                ",'" + EscapeQuotes(srack) + "','" + salert + "','" + stockrt + "','" + transrt + "' ,'" + Rate1onrt + "','" + Rate2onrt + "','" + slrt + "','" +
                                strt + "','" + trnrt + "','" + r1rt + "','" + r2rt + "'," + prate + "," + stkrate + "," + trate + "," + mrprate + "," + rrate + "," + stk +
                                ",'" + arate + "','" + brate + "','" + stk + "'";

                            // These are the columns for the product's batch row. The barcode,
                            // rates, rack and stock values below repeat those just placed in
                            // stkvals.
                            string prbcols = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk" +
                                                ",BRack,rate1,rate2,clstk";

                            // The value list begins with the branch id, matching prbcols from its
                            // second column onward. The product key sysprdGlobal is passed to
                            // NewProduct as a separate argument, and the discount columns are
                            // fixed at 0.
                            string prbvals = GlobalClass.GlobalBrID + ",'" + GlobalClass.GlobalAcYear + "','','','" + EscapeQuotes(unqbarcode) + "','',"
                                    + prate + "," + stkrate + "," + trate + "," + mrprate + "," + rrate + ",0,0," + stk + ",'" + EscapeQuotes(srack) + "','" + arate + "','" + brate + "','" + stk + "'";

                            // This holds the same batch values as a plain comma-separated string,
                            // with no quotes and no escaping.
                            string prbtext = GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",,," + unqbarcode + ",,"
                                    + prate + "," + stkrate + "," + trate + "," + mrprate + "," + rrate + ",0,0," + stk + "," + srack + "," + arate + "," + brate + "," + stk;

                            // NewProduct also gets the name, packing and main rates as separate
                            // arguments, next to the SQL fragments built above.
                            GlobalClass.NewProduct(stkcols, stkvals, prbcols, prbvals, prdname, "", prbtext, packing, prate, rrate, mrprate, stkrate, sysprdGlobal.ToString(),"",GlobalClass.GlobalAcYear.ToString());

                            // After the save, the stock-info panel closes, the product list comes
                            // back with row pointer GlobalClass.SetRowIndex reset to 0, and focus
                            // goes to the product search box.
                            Panel_StockInfo.Visible = false;
                            PanelPrd.Visible = true;
                            GlobalClass.SetRowIndex = 0;
                            txtProduct.Focus();

                            // This needs DGVSaleInv to have at least one row; with no rows the
                            // index would be -1 and the indexer would throw.
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            DataView dv1 = new DataView(GlobalDataTable.stkprddt);
                            // Sale type 15 lists every product of the manufacturer in mfridGlobal
                            // for this branch. Any other type lists the branch's products whose
                            // name starts with the saved name, so the new product appears in the
                            // list.
                            if (SaleTypeV == 15)
                            {
                                dv1.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            else
                            {
                                dv1.RowFilter = "prdname like '" + EscapeQuotes(prdname) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            // The view is sorted by name and bound to DgvPrd. showPrdTableSales is
                            // then given both DgvPrd and DgvBatch.
                            dv1.Sort = "prdname";
                            DgvPrd.DataSource = dv1;

                            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Updates an existing product from the stock-info panel. It uses the same required-field
        /// checks and the same rate rules as SaveDataStock, then hands a SET-clause list to
        /// GlobalClass.UpdateProduct instead of building insert lists.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            {
                string prdname = txtPrd.Text.ToString();
                // Each blank required field stops the update with a message and moves focus to
                // that field, just as in SaveDataStock.
                if (prdname == "")
                {
                    MessageBox.Show("Product Name Should Not Be Blank", "Message");
                    txtPrd.Focus();
                }
                else
                {
                    string packing = txtPack.Text.ToString().Trim();
                    string remark = txtRemark.Text.ToString().Trim();
                    string unqbarcode = txtUBarcode.Text.ToString().Trim();

                    int mfgId = 0;
                    if (CmbMFName.Text != "")
                    {
                        // A null SelectedValue converts to 0 and fails the manufacturer check, as
                        // it does when saving.
                        mfgId = Convert.ToInt32(CmbMFName.SelectedValue);
                    }
                    if (mfgId == 0)
                    {
                        MessageBox.Show("Manufacture Not Selected", "Message");
                        CmbMFName.Focus();
                    }
                    else
                    {
                        int stkgrpId = 0;
                        if (CmbGrpName.Text != "")
                        {
                            stkgrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
                        }
                        if (stkgrpId == 0)
                        {
                            MessageBox.Show("Stock Group Not Selected", "Message");
                            CmbGrpName.Focus();
                        }
                        else
                        {
                            decimal box = 0;
                            if (txtBox.Text != "")
                            {
                                // A non-numeric box or unit entry throws a FormatException here,
                                // before any update is sent.
                                box = Convert.ToDecimal(txtBox.Text.Trim());
                            }
                            string srack = txtSRack.Text.Trim();

                            int unit = 0;
                            if (txtUnit.Text != "")
                            {
                                unit = Convert.ToInt32(txtUnit.Text.Trim());
                            }

                            int taxonbds = 0;
                            if (chkTaxBDisc.Checked == true)
                            {
                                taxonbds = 1;
                            }
                            int alwDisc = 0;
                            if (chkAlwDisc.Checked == true)
                            {
                                alwDisc = 1;
                            }
                            int KeepStk = 0;
                            if (chkKeepStk.Checked == true)
                            {
                                KeepStk = 1;
                            }

                            double prate = this.numPRate.Value;
                            double stkrate = this.numStkRate.Value;
                            double trate = this.numTrRate.Value;
                            double mrprate = this.numMrp.Value;
                            double rrate = this.numSaleRate.Value;
                            double arate = this.numRate1.Value;
                            double brate = this.numRate2.Value;
                            decimal stk = System.Convert.ToDecimal(numOpStk.Value);


                            int salert = 0;
                            salert = cmbSRt.SelectedIndex+1;

                            int stockrt = 0;
                            stockrt = cmbStkRt.SelectedIndex + 1;

                            int transrt = 0;
                            transrt = cmbTrRt.SelectedIndex + 1;

                            int Rate1onrt = 0;
                            Rate1onrt = cmbR1Rt.SelectedIndex + 1;

                            int Rate2onrt = 0;
                            Rate2onrt = cmbR2Rt.SelectedIndex + 1;

                            double slrt = txtSlrt.Value;
                            double strt = txtStkrt.Value;
                            double trnrt = txtTrnRt.Value;
                            double r1rt = txtR1Rt.Value;
                            double r2rt = txtR2Rt.Value;
                            // The three percentage blocks run in this order: markup on prate, then
                            // discount from rrate, then discount from mrp. The order matters
                            // because later blocks read rrate after the earlier ones may have
                            // changed it, exactly as traced in SaveDataStock.
                            if (prate > 0)
                            {
                                if (cmbStkRt.SelectedIndex == 0)
                                {
                                    if (slrt != 0)
                                    {
                                        rrate = Convert.ToDouble(prate + ((prate) * (slrt / 100)));
                                    }
                                    if (strt != 0)
                                    {
                                        stkrate = Convert.ToDouble(prate + ((prate) * (strt / 100)));
                                    }
                                }

                                if (cmbTrRt.SelectedIndex == 0)
                                {
                                    if (trnrt != 0)
                                    {
                                        trate = Convert.ToDouble(prate + ((prate) * (trnrt / 100)));
                                    }
                                }
                                if (cmbR1Rt.SelectedIndex == 0)
                                {
                                    if (r1rt != 0)
                                    {
                                        arate = Convert.ToDouble(prate + ((prate) * (r1rt / 100)));
                                    }
                                }

                                if (cmbR2Rt.SelectedIndex == 0)
                                {
                                    if (r2rt != 0)
                                    {
                                        brate = Convert.ToDouble(prate + ((prate) * (r2rt / 100)));
                                    }
                                }
                            }
                            if (rrate > 0)
                            {
                                if (cmbStkRt.SelectedIndex == 2)
                                {
                                    if (slrt != 0)
                                    {
                                        rrate = Convert.ToDouble(rrate - ((rrate) * (slrt / 100)));
                                    }
                                    if (strt != 0)
                                    {
                                        stkrate = Convert.ToDouble(rrate - ((rrate) * (strt / 100)));
                                    }
                                }

                                if (cmbTrRt.SelectedIndex == 2)
                                {
                                    if (trnrt != 0)
                                    {
                                        trate = Convert.ToDouble(rrate - ((rrate) * (trnrt / 100)));
                                    }
                                }
                                if (cmbR1Rt.SelectedIndex == 2)
                                {
                                    if (r1rt != 0)
                                    {
                                        arate = Convert.ToDouble(rrate - ((rrate) * (r1rt / 100)));
                                    }
                                }

                                if (cmbR2Rt.SelectedIndex == 2)
                                {
                                    if (r2rt != 0)
                                    {
                                        brate = Convert.ToDouble(rrate - ((rrate) * (r2rt / 100)));
                                    }
                                }
                            }
                            if (mrprate > 0)
                            {
                                if (cmbStkRt.SelectedIndex == 1)
                                {
                                    if (slrt != 0)
                                    {
                                        rrate = Convert.ToDouble(mrprate - ((mrprate) * (slrt / 100)));
                                    }
                                    if (strt != 0)
                                    {
                                        stkrate = Convert.ToDouble(mrprate - ((mrprate) * (strt / 100)));
                                    }
                                }

                                if (cmbTrRt.SelectedIndex == 1)
                                {
                                    if (trnrt != 0)
                                    {
                                        trate = Convert.ToDouble(mrprate - ((mrprate) * (trnrt / 100)));
                                    }
                                }
                                if (cmbR1Rt.SelectedIndex == 1)
                                {
                                    if (r1rt != 0)
                                    {
                                        arate = Convert.ToDouble(mrprate - ((mrprate) * (r1rt / 100)));
                                    }
                                }

                                if (cmbR2Rt.SelectedIndex == 1)
                                {
                                    if (r2rt != 0)
                                    {
                                        brate = Convert.ToDouble(mrprate - ((mrprate) * (r2rt / 100)));
                                    }
                                }
                            }  

                            DataTable dt = new DataTable();
                            SqlDataAdapter sda = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid" +
                                " and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + stkgrpId + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
                            sda.Fill(dt);

                            // This is the SET-clause body for the stock row. The name is not part
                            // of it; prdname is passed separately to UpdateProduct. Unlike the
                            // insert, only opstk is set from the opening stock, and clstk is not
                            // touched here.
                            string stkqry = "prdpack='" + EscapeQuotes(packing) + "',prdremark='" + EscapeQuotes(remark) + "',unqbarcd='" + EscapeQuotes(unqbarcode) + "',mfgid=" + mfgId + ",stkgrpid=" + stkgrpId + ",box=" + box + "" +
                                ",unitid=" + unit + ",txbfdis=" + taxonbds + ",aldis=" + alwDisc + ",keepstk=" + KeepStk + $",SRack='{EscapeQuotes(srack)}',SlRtOn='{salert}',StkRtOn='{stockrt}',TrnRtOn='{transrt}' ,Rt1RtOn='{Rate1onrt}',Rt2RtOn='{Rate2onrt}',SlRt='{slrt}',StkRt='{strt}',TrnRt ='{trnrt}',Rt1Rt='{r1rt}',Rt2Rt='{r2rt}',prate='" + prate + "',stkrate='" + stkrate + "',trnrate='" + trate + "',mrp='" + mrprate + "',retrate='" + rrate + "',opstk='" + stk + "',rate1='" + arate + "',rate2='" + brate + "'";
                            // This call uses the sysprdGlobal and batchidGlobal fields, not the
                            // sysprd parameter, to say which product and batch the update applies
                            // to.
                            GlobalClass.UpdateProduct(stkqry, prdname, sysprdGlobal, packing, txtPrd, "", batchidGlobal, prate, rrate, mrprate, stkrate, "");

                            DataView dv1 = new DataView(GlobalDataTable.stkprddt);
                            // Any exception thrown while setting the filter or sort is swallowed.
                            // In that case dv1 stays unfiltered or unsorted and is still bound to
                            // DgvPrd below.
                            try
                            {
                                if (SaleTypeV == 15)
                                {
                                    dv1.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                                else
                                {
                                    dv1.RowFilter = "prdname like '" + EscapeQuotes(prdname) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                }
                                dv1.Sort = "prdname";
                            }
                            catch
                            {
                            }
                            // The refreshed view is bound and the product and batch tables are
                            // shown again before the panel is closed.
                            DgvPrd.DataSource = dv1;
                            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);

                            GlobalClass.SetRowIndex = 0;

                            Panel_StockInfo.Visible = false;
                            PanelPrd.Visible = true;
                            DGVSaleInv.Focus();

                            // This also needs DGVSaleInv to have at least one row, so that the
                            // last-row index is not -1.
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        }
                    }
                }
            }
        }



        #region Panel Drag & Drop

        /// <summary>
        /// Starts dragging the stock-info panel by its title strip and records the cursor position
        /// in screen coordinates.
        /// </summary>
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        /// <summary>
        /// Moves Panel_StockInfo by how far the cursor has moved since the last event. For example,
        /// a panel at (100,50) with dragposition (400,300) and the cursor now at (410,295) moves to
        /// (110,45).
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point
                  (Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Resetting the reference point means each move applies only the newest step.
                // Without it, the panel would jump further ahead on every event.
                dragposition = Cursor.Position;
            }
        }
        #endregion

        #region Panel Clmn Set Drag & Drop

        /// <summary>
        /// This uses the same Dragging and dragposition fields as the stock-info panel drag, so
        /// only one of the two panels can be dragged at a time.
        /// </summary>
        private void panelClmnSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// Moves PanelChkLDgv by the change in cursor position since the last event, using the same
        /// step-by-step rule as the stock-info panel drag.
        /// </summary>
        private void panelClmnSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelChkLDgv.Location = new Point
                  (PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmnSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        #endregion

        /// <summary>
        /// Closing the column-set panel only hides it; its controls and their state stay as they
        /// are.
        /// </summary>
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Double-clicking a row unlocks that row's ColExDt cell for editing only when ColExDt is
        /// the current cell. A double-click anywhere else in the row locks it again. Header clicks
        /// have a RowIndex of -1 and are ignored.
        /// </summary>
        private void DGVSaleInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex!=-1)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                {
                    DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = false;
                }
                else
                {
                    DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// The message label and the focus on the find box follow dgvsale's visibility, not the
        /// visibility of the panel that raised the event.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvsale.Visible == true)
            {
                lblMsg.Visible = true;
                txtfind.Focus();
            }
            else
            {
                lblMsg.Visible = false;
            }
        }

        /// <summary>
        /// A right click toggles the find button's Checked state. Other mouse buttons are left to
        /// the button's normal handling.
        /// </summary>
        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnFind.Checked == false)
                {
                    btnFind.Checked = true;
                }
                else
                {
                    btnFind.Checked = false;
                }
            }
        }

        /// <summary>
        /// The current sale type is copied to GlobalClass.SaleType before the upload form opens.
        /// ShowDialog blocks until that form closes, and then Clear(true) resets this screen.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;

            Admin.UpldSalesData fr = new Admin.UpldSalesData();
            fr.ShowDialog();
            Clear(true);
        }

        /// <summary>
        /// This does the same as MnuUpld_Click, so both menu entries set the sale type, open the
        /// upload form modally and then clear this screen.
        /// </summary>
        private void uploadSalesDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            Admin.UpldSalesData fr;
            fr = new Admin.UpldSalesData();
            fr.ShowDialog();
            Clear(true);
        }

        /// <summary>
        /// On a right click, it checks whether invmaster holds any rows of vctype 1 for the current
        /// branch, and enables or disables both upload menu entries to match.
        /// </summary>
        private void CheckLocSalesData(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataTable dt = new DataTable();
                {
                    // Fill opens and closes the shared connection itself when that connection is
                    // closed. Only whether any row exists matters here, not what the rows contain.
                    SqlDataAdapter sda = new SqlDataAdapter("select  vctype from invmaster where brnid=" + GlobalClass.GlobalBrID + " and vctype=1  ", GlobalClassSqlSev.Sqlcon);
                    sda.Fill(dt);
                }
                // With no matching rows, both upload entries are disabled. With one or more, both
                // are enabled again, so their state is rechecked on every right click.
                if (dt.Rows.Count == 0)
                {
                    MnuUpld.Enabled = false;
                    uploadSalesDataToolStripMenuItem.Enabled = false;
                }
                else
                {
                    MnuUpld.Enabled = true;
                    uploadSalesDataToolStripMenuItem.Enabled = true;
                }
            }
        }
    }
}
