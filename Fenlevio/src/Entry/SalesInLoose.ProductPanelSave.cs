/*
 * Saves a product entered on the stock-info panel of the loose sales form and then returns the
 * user to the sales grid. SaveDataStock adds the product as new, with its first batch, and
 * SaveUpdateStock applies edits to the current one. Both read and validate the same controls and
 * derive the sale, stock, transfer and two extra rates from percentage settings. The insert path
 * writes stockinfo and then batchinfo through GlobalClassSqlSev.Sqlcon, keyed by the new identity
 * it stores in sysprdGlobal, which the edit path reads as its product key. Each path then reloads
 * viewprdlst into DgvPrd through a DataView whose name filter is escaped by EscapeRowFilterLike.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Escapes a product name for use inside a quoted DataView RowFilter LIKE pattern. The
        /// wildcard characters * and % and the two bracket characters are each wrapped in brackets
        /// so they match literally, and a single quote is doubled so it cannot end the string
        /// literal. Example: "50% O'Ray" becomes "50[%] O''Ray". Every other character passes
        /// through unchanged, and an empty input yields an empty string.
        /// </summary>
        private static string EscapeRowFilterLike(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Creates a new product and its first batch from the stock-info panel. It returns early,
        /// with a message and focus on the offending control, when the name is empty or when the
        /// manufacturer or stock group does not resolve to a nonzero id. Nothing is written if
        /// ChkDuplPrd returns any row. On success the batch insert runs unless a matching batch is
        /// found, and the form goes back to the sales entry layout.
        /// </summary>
        private void SaveDataStock()
        {
            string prdname = txtPrd.Text.ToString();
            // Only the exact empty string is rejected. The name is not trimmed, so a name made of
            // spaces passes and is stored as typed.
            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string prdpack = txtPack.Text.ToString().Trim();
            string hsncode = txtHsnCode.Text.ToString().Trim();
            string premark = txtRemark.Text.ToString().Trim();          
            string prdunqbarcode = txtUBarcode.Text.ToString().Trim();

            int mfgid = 0;
            // An empty combo text leaves the id at 0, which the next check rejects. A
            // SelectedValue that converts to 0 is rejected the same way.
            if (CmbMFName.Text != "")
            {
                mfgid = Convert.ToInt32(CmbMFName.SelectedValue);
            }
            if (mfgid == 0 )
            {
                MessageBox.Show("Manufacture Not Selected");
                CmbMFName.Focus();
                return;
            }

            int grpid = 0;
            if (CmbGrpName.Text != "")
            {
                grpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (grpid == 0 )
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal box = 0;
            // Blank box and unit fields default to 0. Any other text must parse, because
            // Convert.ToDecimal and Convert.ToInt32 throw FormatException on non-numeric input.
            if (txtBox.Text != "")
                box = Convert.ToDecimal(txtBox.Text.Trim());
            string SRack = txtSRack.Text.Trim();
            int unitid = 0;
            if (txtUnit.Text != "")
                unitid = Convert.ToInt32(txtUnit.Text.Trim());
            // Each of the three check boxes is stored as a 1 or 0 flag.
            int chktxbdis = 0;
            if (chkTaxBDisc.Checked == true)
                chktxbdis = 1;

            int chkaldis = 0;
            if (chkAlwDisc.Checked == true)
                chkaldis = 1;

            int chkkeepstk = 0;
            if (chkKeepStk.Checked == true)
                chkkeepstk = 1;

            // prate is read from numStkRate and stkrate from numPRate. stkrate is the base for the
            // markup pass below. At the insert the two are written crosswise: stkrate goes to
            // column prate and prate goes to column stkrate.
            double prate = Convert.ToDouble(numStkRate.Value);
            double srate = Convert.ToDouble(numSaleRate.Value);
            double mrp = Convert.ToDouble(numMrp.Value);
            double stkrate = Convert.ToDouble(numPRate.Value);
            double stkrate2 = Convert.ToDouble(numTrRate.Value);
            double rate1 = numRate1.Value;
            double rate2 = numRate2.Value;
            double openstock = Convert.ToDouble(numOpStk.Value);

            // Each of the five percentages pairs with a combo whose selected index picks the base.
            // Index 0 adds the percentage on top of stkrate, index 1 takes it off mrp, and index 2
            // takes it off srate. A zero percentage, or a base that is not positive, keeps the
            // value typed on the panel.
            double Slrt = txtSlrt.Value;
            double Stkrt = txtStkrt.Value;
            double trnrt = txtTrnRt.Value;
            double rt1rt = txtR1Rt.Value;
            double rt2rt = txtR2Rt.Value;
            // The three passes run in a fixed order, and later passes read values that earlier
            // ones changed. With stkrate 100 and the sale combo at index 0 with 20, srate becomes
            // 120. A stock combo at index 2 with 10 then gives prate 120 - 12 = 108 in the second
            // pass.
            if (stkrate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && Slrt != 0)
                    srate = Convert.ToDouble(stkrate + (stkrate * (Slrt / 100)));

                if (cmbStkRt.SelectedIndex == 0 && Stkrt != 0)
                    prate = Convert.ToDouble((stkrate + ((stkrate * (Stkrt / 100)))));

                if (cmbTrRt.SelectedIndex == 0 && trnrt != 0)
                    stkrate2 = Convert.ToDouble((stkrate + ((stkrate * (trnrt / 100)))));

                if (cmbR1Rt.SelectedIndex == 0 && rt1rt != 0)
                    rate1 = Convert.ToDouble((stkrate + ((stkrate * (rt1rt / 100)))));


                if (cmbR2Rt.SelectedIndex == 0 && rt2rt != 0)
                    rate2 = Convert.ToDouble((stkrate + ((stkrate * (rt2rt / 100)))));


            }
            // In this pass srate is discounted first when its own combo is at index 2, so the
            // other index-2 rates come off the already discounted srate. Example: srate 200 with
            // sale 10 gives 180, and rate1 at 5 then gives 180 - 9 = 171.
            if (srate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && Slrt != 0)
                    srate = Convert.ToDouble(srate - (srate * (Slrt / 100)));

                if (cmbStkRt.SelectedIndex == 2 && Stkrt != 0)
                    prate = Convert.ToDouble(srate - (srate * (Stkrt / 100)));

                if (cmbTrRt.SelectedIndex == 2 && trnrt != 0)
                    stkrate2 = Convert.ToDouble(srate - (srate * (trnrt / 100)));

                if (cmbR1Rt.SelectedIndex == 2 && rt1rt != 0)
                    rate1 = Convert.ToDouble(srate - (srate * (rt1rt / 100)));


                if (cmbR2Rt.SelectedIndex == 2 && rt2rt != 0)
                    rate2 = Convert.ToDouble(srate - (srate * (rt2rt / 100)));

            }
            // The MRP pass runs last, so a sale rate set here at index 1 does not feed the rates
            // taken off srate in the pass above. Example: mrp 200 with 10 gives 180.
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && Slrt != 0)
                    srate = Convert.ToDouble(mrp - (mrp * (Slrt / 100)));

                if (cmbStkRt.SelectedIndex == 1 && Stkrt != 0)
                    prate = Convert.ToDouble(mrp - (mrp * (Stkrt / 100)));

                if (cmbTrRt.SelectedIndex == 1 && trnrt != 0)
                    stkrate2 = Convert.ToDouble(mrp - (mrp * (trnrt / 100)));


                if (cmbR1Rt.SelectedIndex == 1 && rt1rt != 0)
                    rate1 = Convert.ToDouble(mrp - (mrp * (rt1rt / 100)));


                if (cmbR2Rt.SelectedIndex == 1 && rt2rt != 0)
                    rate2 = Convert.ToDouble(mrp - (mrp * (rt2rt / 100)));

            }


            int brncd = GlobalClass.GlobalBrID;

            // The selected index is stored one higher: 1 means based on stkrate, 2 on mrp and 3 on
            // srate. With no selection the index is -1, so 0 is stored.
            int cmbsrt = 0;
            cmbsrt = cmbSRt.SelectedIndex+1;
            int cmbstkrt = 0;
            cmbstkrt = cmbStkRt.SelectedIndex+1;
            int cmbtrrt = 0;
            cmbtrrt = cmbTrRt.SelectedIndex+1;
            int cmbrt1rt = 0;
            cmbrt1rt = cmbR1Rt.SelectedIndex+1;
            int cmbrt2rt = 0;
            cmbrt2rt = cmbR2Rt.SelectedIndex + 1;


            // ChkDuplPrd is queried with the branch, name and pack. Any returned row counts as a
            // duplicate, and the method then shows a message and leaves the panel open with
            // nothing saved.
            DataTable dtchk = new DataTable();
            SqlDataAdapter daChk = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
            daChk.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daChk.SelectCommand.Parameters.AddWithValue("@prdname", prdname);
            daChk.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
            daChk.Fill(dtchk);
            if (dtchk.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
            }
            else
            {
                // The insert and SELECT scope_identity() run as one batch, so ExecuteScalar
                // returns the identity generated by this insert. Opening stock is written both as
                // opstk and as the starting closing stock clstk. The server stamps usrdt with
                // getdate().
                SqlCommand cmd = new SqlCommand("insert into stockinfo(prdname,prdpack,hsncode,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@prdname,@prdpack,@hsncode,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@Brnid,@SRack,@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn,@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@prate,@stkrate,@trnrate,@mrp,@retrate,@opstk,@rate1,@rate2,@clstk,getdate());select scope_identity()",GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@prdname", prdname);
                cmd.Parameters.AddWithValue("@prdpack", prdpack);
                cmd.Parameters.AddWithValue("@hsncode", hsncode);
                cmd.Parameters.AddWithValue("@prdremark", premark);
                cmd.Parameters.AddWithValue("@unqbarcd", prdunqbarcode);
                cmd.Parameters.AddWithValue("@mfgid", mfgid);
                cmd.Parameters.AddWithValue("@stkgrpid", grpid);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unitid", unitid);
                cmd.Parameters.AddWithValue("@txbfdis", chktxbdis);
                cmd.Parameters.AddWithValue("@aldis", chkaldis);
                cmd.Parameters.AddWithValue("@keepstk", chkkeepstk);
                cmd.Parameters.AddWithValue("@Brnid", brncd);
                cmd.Parameters.AddWithValue("@SRack", SRack);
                cmd.Parameters.AddWithValue("@SlRtOn", cmbsrt);
                cmd.Parameters.AddWithValue("@StkRtOn", cmbstkrt);
                cmd.Parameters.AddWithValue("@TrnRtOn", cmbtrrt);
                cmd.Parameters.AddWithValue("@Rt1RtOn", cmbrt1rt);
                cmd.Parameters.AddWithValue("@Rt2RtOn", cmbrt2rt);
                cmd.Parameters.AddWithValue("@SlRt", Slrt);
                cmd.Parameters.AddWithValue("@StkRt", Stkrt);
                cmd.Parameters.AddWithValue("@TrnRt", trnrt);
                cmd.Parameters.AddWithValue("@Rt1Rt", rt1rt);
                cmd.Parameters.AddWithValue("@Rt2Rt", rt2rt);
                cmd.Parameters.AddWithValue("@prate", stkrate);
                cmd.Parameters.AddWithValue("@stkrate", prate);
                cmd.Parameters.AddWithValue("@trnrate", stkrate2);
                cmd.Parameters.AddWithValue("@mrp", mrp);
                cmd.Parameters.AddWithValue("@retrate", srate);
                cmd.Parameters.AddWithValue("@opstk", openstock);
                cmd.Parameters.AddWithValue("@rate1", rate1);
                cmd.Parameters.AddWithValue("@rate2", rate2);
                cmd.Parameters.AddWithValue("@clstk", openstock);
                Object rows = cmd.ExecuteScalar();
                // The new identity goes into sysprdGlobal, which the batch check and batch insert
                // below use as the product key.
                sysprdGlobal = Convert.ToInt32(rows.ToString());

                DataTable dtChkBatch = new DataTable();
                // The batch duplicate check depends on GlobalClass.AlowFarma. When it is false,
                // ChkDuplBatchNo receives the four rates as decimals plus the product, size, year
                // and unique barcode. Otherwise ChkDuplBatchNoMrp matches on MRP, product, year
                // and stock group. Fixed empty strings fill the remaining procedure arguments.
                if (GlobalClass.AlowFarma == false)
                {
                    SqlDataAdapter daChkBatch = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,'',@stkrate,@srate,@mrp,@prate,@sysprd,@size,'',@acyear,@barcode",GlobalClassSqlSev.Sqlcon);
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@srate", Convert.ToDecimal(srate));
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@size", Size.ToString());
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@barcode", txtUBarcode.Text.Trim());
                    daChkBatch.Fill(dtChkBatch);
                }
                else
                {
                    SqlDataAdapter daChkBatch = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,'','',@mrp,@sysprd,@acyear,@stkgrpid",GlobalClassSqlSev.Sqlcon);
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    daChkBatch.SelectCommand.Parameters.AddWithValue("@stkgrpid", grpid);
                    daChkBatch.Fill(dtChkBatch);
                }
              
                // The stockinfo row is already inserted at this point. A matching batch therefore
                // only skips the batchinfo insert, and the refresh and panel reset below still
                // run.
                if (dtChkBatch.Rows.Count > 0)
                {
                    MessageBox.Show("BatchNo Already Exists");
                }
                else
                {
                    // The command object is reused, so its parameters must be cleared first.
                    // Otherwise names such as @prate, @mrp and @stkgrpid from the stockinfo insert
                    // would be added a second time.
                    cmd.Parameters.Clear();
                    // The batch row copies the derived rates with the same crosswise mapping as
                    // the stockinfo insert. It stores a blank description, barcode and batch
                    // number, zero sale and purchase discounts, and the rack in BRack.
                    cmd.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(@stkgrpid,@sysprd,@brnid,@acyear,'','',@prdbarcd,'',@prate,@stkrate,@transrate,@mrp,@retrate,0,0,@opstk,@BRack,@rate1,@rate2,@clstk,getdate());select scope_identity()";
                    cmd.Parameters.AddWithValue("@stkgrpid", grpid);
                    cmd.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                    cmd.Parameters.AddWithValue("@brnid", brncd);
                    cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    cmd.Parameters.AddWithValue("@prdbarcd", prdunqbarcode);
                    cmd.Parameters.AddWithValue("@prate", stkrate);
                    cmd.Parameters.AddWithValue("@stkrate", prate);
                    cmd.Parameters.AddWithValue("@transrate", stkrate2);
                    cmd.Parameters.AddWithValue("@mrp", mrp);
                    cmd.Parameters.AddWithValue("@retrate", srate);
                    cmd.Parameters.AddWithValue("@opstk", openstock);
                    cmd.Parameters.AddWithValue("@BRack", SRack);
                    cmd.Parameters.AddWithValue("@rate1", rate1);
                    cmd.Parameters.AddWithValue("@rate2", rate2);
                    cmd.Parameters.AddWithValue("@clstk", openstock);
                    rows = cmd.ExecuteScalar();
                }


                GlobalClass.FetchPRDsale();
               
                ////Panel Actions start
                paneltop.Enabled = true;
                // Re-enables the sales entry panels, hides the stock-info panel, shows the product
                // picker and resets GlobalClass.SetRowIndex.
                panelgrid.Enabled = true;
                panelend.Enabled = true;
                panelbutn.Enabled = true;
                Panel_StockInfo.Visible = false;
                PanelPrd.Visible = true;
                GlobalClass.SetRowIndex = 0;
                txtProduct.Focus();
                // Moves the invoice grid cursor to the product name cell of the last row and
                // records that column in colindx. This needs DGVSaleInv to have at least one row,
                // since Rows[-1] would throw.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                dtstkPrd = new DataTable();
                // Reloads up to GlobalClass.RowFilterRange rows for the current branch from
                // viewprdlst, with the rate columns rounded to two places. The branch id and row
                // count are concatenated into the SQL text.
                SqlDataAdapter dasale = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid='" + GlobalClass.GlobalBrID + "'",GlobalClassSqlSev.Sqlcon);
                dasale.Fill(dtstkPrd);
                DataView DVsale = new DataView(dtstkPrd);
                // For sale type 15 the view shows the products of the manufacturer in mfridGlobal.
                // Otherwise it shows names that start with the saved name, so "A*B" becomes the
                // filter prdname like 'A[*]B%'. Both filters also repeat the branch condition.
                if (SaleTypeV == 15)
                {
                    DVsale.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    DVsale.RowFilter = "prdname like '" + EscapeRowFilterLike(prdname) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                DVsale.Sort = "prdname";
                // The sorted view is bound to DgvPrd before showPrdTableSales receives it together
                // with DgvBatch.
                DgvPrd.DataSource = DVsale;
                showPrdTableSales(DgvPrd, DgvBatch);
            }

        }
        /// <summary>
        /// Saves edits to the product whose id is in sysprdGlobal and the batch in batchidGlobal.
        /// It repeats the validation and rate derivation of SaveDataStock. It reads no HSN code and
        /// runs no duplicate check, and it passes the result to GlobalClass.UpdateProduct instead
        /// of inserting.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string prdname = txtPrd.Text.ToString();
            if (prdname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string prdpack = txtPack.Text.ToString().Trim();
            string premark = txtRemark.Text.ToString().Trim();
            string prdunqbarcode = txtUBarcode.Text.ToString().Trim();

            int mfgid = 0;
            if (CmbMFName.Text != "")
            {
                mfgid = Convert.ToInt32(CmbMFName.SelectedValue);
            }
            if (mfgid == 0 )
            {
                MessageBox.Show("Manufacture Not Selected");
                CmbMFName.Focus();
                return;
            }

            int grpid = 0;
            if (CmbGrpName.Text != "")
            {
                grpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (grpid == 0 )
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal box = 0;
            if (txtBox.Text != "")
                box = Convert.ToDecimal(txtBox.Text.Trim());
            string SRack = txtSRack.Text.Trim();
            int unitid = 0;
            if (txtUnit.Text != "")
                unitid = Convert.ToInt32(txtUnit.Text.Trim());
            int chktxbdis = 0;
            if (chkTaxBDisc.Checked == true)
                chktxbdis = 1;

            int chkaldis = 0;
            if (chkAlwDisc.Checked == true)
                chkaldis = 1;

            int chkkeepstk = 0;
            if (chkKeepStk.Checked == true)
                chkkeepstk = 1;

            double prate = Convert.ToDouble(numStkRate.Value);
            double srate = Convert.ToDouble(numSaleRate.Value);
            double mrp = Convert.ToDouble(numMrp.Value);
            double stkrate = Convert.ToDouble(numPRate.Value);
            double stkrate2 = Convert.ToDouble(numTrRate.Value);
            double rate1 = numRate1.Value;
            double rate2 = numRate2.Value;
            // rate3 is always sent as 0 in the update.
            double rate3 = 0;
            double openstock = Convert.ToDouble(numOpStk.Value);
            int cmbsrt=0;
            cmbsrt= cmbSRt.SelectedIndex + 1;
            int cmbstkrt = 0;
            cmbstkrt = cmbStkRt.SelectedIndex + 1;
            int cmbtrrt = 0;
            cmbtrrt = cmbTrRt.SelectedIndex + 1;
            int cmbrt1rt = 0;
            cmbrt1rt = cmbR1Rt.SelectedIndex + 1;
            int cmbrt2rt = 0;
            cmbrt2rt = cmbR2Rt.SelectedIndex + 1;

            double Slrt = txtSlrt.Value;
            double Stkrt = txtStkrt.Value;
            double trnrt = txtTrnRt.Value;
            double rt1rt = txtR1Rt.Value;
            double rt2rt = txtR2Rt.Value;
            // These are the same three passes in the same order as in SaveDataStock: a markup on
            // stkrate for index 0, a discount off srate for index 2, then a discount off mrp for
            // index 1. Each is skipped when the percentage is zero or the base is not positive.
            if (stkrate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && Slrt != 0)
                    srate = Convert.ToDouble(stkrate + (stkrate * (Slrt / 100)));

                if (cmbStkRt.SelectedIndex == 0 && Stkrt != 0)
                    prate = Convert.ToDouble((stkrate + ((stkrate * (Stkrt / 100)))));

                if (cmbTrRt.SelectedIndex == 0 && trnrt != 0)
                    stkrate2 = Convert.ToDouble((stkrate + ((stkrate * (trnrt / 100)))));

                if (cmbR1Rt.SelectedIndex == 0 && rt1rt != 0)
                    rate1 = Convert.ToDouble((stkrate + ((stkrate * (rt1rt / 100)))));


                if (cmbR2Rt.SelectedIndex == 0 && rt2rt != 0)
                    rate2 = Convert.ToDouble((stkrate + ((stkrate * (rt2rt / 100)))));


            }
            if (srate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && Slrt != 0)
                    srate = Convert.ToDouble(srate - (srate * (Slrt / 100)));

                if (cmbStkRt.SelectedIndex == 2 && Stkrt != 0)
                    prate = Convert.ToDouble(srate - (srate * (Stkrt / 100)));

                if (cmbTrRt.SelectedIndex == 2 && trnrt != 0)
                    stkrate2 = Convert.ToDouble(srate - (srate * (trnrt / 100)));

                if (cmbR1Rt.SelectedIndex == 2 && rt1rt != 0)
                    rate1 = Convert.ToDouble(srate - (srate * (rt1rt / 100)));


                if (cmbR2Rt.SelectedIndex == 2 && rt2rt != 0)
                    rate2 = Convert.ToDouble(srate - (srate * (rt2rt / 100)));

            }
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && Slrt != 0)
                    srate = Convert.ToDouble(mrp - (mrp * (Slrt / 100)));

                if (cmbStkRt.SelectedIndex == 1 && Stkrt != 0)
                    prate = Convert.ToDouble(mrp - (mrp * (Stkrt / 100)));

                if (cmbTrRt.SelectedIndex == 1 && trnrt != 0)
                    stkrate2 = Convert.ToDouble(mrp - (mrp * (trnrt / 100)));


                if (cmbR1Rt.SelectedIndex == 1 && rt1rt != 0)
                    rate1 = Convert.ToDouble(mrp - (mrp * (rt1rt / 100)));


                if (cmbR2Rt.SelectedIndex == 1 && rt2rt != 0)
                    rate2 = Convert.ToDouble(mrp - (mrp * (rt2rt / 100)));

            }

            // Builds the SET list as SQL text. The four text fields have single quotes doubled,
            // ids and flags are inserted bare, and rates and percentage settings are quoted. The
            // crosswise mapping applies here too, stkrate to prate and prate to stkrate. The name
            // is not in the list and is passed separately.
            string str = "prdpack='" + prdpack.Replace("'", "''") + "',prdremark='" + premark.Replace("'", "''") + "',unqbarcd='" + prdunqbarcode.Replace("'", "''") + "',mfgid=" + mfgid + ",stkgrpid=" + grpid + ",box=" + box + ",unitid=" + unitid + ",txbfdis=" + chktxbdis + ",aldis=" + chkaldis + ",keepstk=" + chkkeepstk + ",SRack='" + SRack.Replace("'", "''") + "',SlRtOn='"+ cmbsrt+"',StkRtOn='"+ cmbstkrt+"',TrnRtOn='"+ cmbtrrt+"' ,Rt1RtOn='"+ cmbrt1rt+"',Rt2RtOn='"+ cmbrt2rt +"',SlRt='"+Slrt+"',StkRt='"+Stkrt+"',TrnRt ='"+trnrt+"',Rt1Rt='"+rt1rt+"',Rt2Rt='"+rt2rt+"',prate='" + stkrate + "',stkrate='" + prate + "',trnrate='" + stkrate2 + "',mrp='" + mrp + "',retrate='" + srate + "',opstk='" + openstock + "',rate1='" + rate1 + "',rate2='" + rate2 + "',rate3='" + rate3 + "'";

            // The SET fragment goes to GlobalClass.UpdateProduct together with the name, product
            // id, pack, name text box, batch id and the four main rates. Empty strings fill its
            // remaining arguments.
            GlobalClass.UpdateProduct(str, prdname, sysprdGlobal, prdpack, txtPrd,"", batchidGlobal, stkrate, srate, mrp, prate, "");

            dtstkPrd = new DataTable();
            // Unlike the insert path, this reload also filters on sysprdGlobal and selects
            // hsncode. The product grid therefore shows at most the edited product's rows,
            // narrowed further by the filter below.
            SqlDataAdapter dasale = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " prdname,prdpack,hsncode,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid='" + GlobalClass.GlobalBrID + "' and sysprd='"+ sysprdGlobal + "' ",GlobalClassSqlSev.Sqlcon);
            dasale.Fill(dtstkPrd);
            DataView DVsale = new DataView(dtstkPrd);
            // Uses the same filter choice as after an insert: by manufacturer for sale type 15,
            // otherwise by an escaped name prefix.
            if (SaleTypeV == 15)
            {
                DVsale.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                DVsale.RowFilter = "prdname like '" + EscapeRowFilterLike(prdname) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            DVsale.Sort = "prdname";
            DgvPrd.DataSource = DVsale;
            showPrdTableSales(DgvPrd, DgvBatch);
            // Resets the layout as the insert path does. Here focus goes to DGVSaleInv before its
            // current cell moves to the last row's name column, which again needs at least one
            // row.
            GlobalClass.SetRowIndex = 0;
            paneltop.Enabled = true;
            panelgrid.Enabled = true;
            panelend.Enabled = true;
            panelbutn.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            DGVSaleInv.Focus();
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
        }
    }
}
