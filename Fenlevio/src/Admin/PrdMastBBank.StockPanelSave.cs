/*
 * Handles the stock-information panel of the product master form: it validates and saves a new or
 * edited product, derives its rates, moves focus between fields on key presses, and loads the rack
 * and manufacturer lists. SaveDataStock and SaveUpdateStock read the same panel controls and check
 * the product name, manufacturer and stock group in that order. Both then apply the same
 * percentage rules to derive the sale, stock, transfer and two extra rates from the purchase rate,
 * sale rate or MRP. The mfgid field they check is set by the manufacturer search typed into
 * txtMfgName, which filters the view that LoginCompMfg builds over dtLoginCompMfg. Showing the
 * panel disables panelB and loads the default sale formula from settings; hiding it enables panelB
 * again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Fenlevio.Properties;

using System.Linq;

using System.ServiceProcess;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.Script.Serialization;


namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        /// <summary>
        /// Reapplies the stock filter, then puts focus back on the product grid so the user can go
        /// on working from the list.
        /// </summary>
        private void RefreshFindGrid()
        {
            FilterStock();

            // Refresh
            string typedFind = this.txtFind.Text;
            // Setting the text to empty and then back to the typed value makes the Text property
            // change twice, so any handler of the text change runs again against the freshly
            // filtered stock, even though the visible text ends up the same.
            this.txtFind.Text = "";
            this.txtFind.Text = typedFind;
            DGV_Prd1.Focus();
        }

        /// <summary>
        /// Saves the panel as a new product. Each validation failure shows a message, focuses the
        /// offending control and returns before anything is written.
        /// </summary>
        private void SaveDataStock()
        {
            string Prd = txtPrdGrid.Text.ToString();
            if (Prd == "")
            {
                System.Windows.Forms.MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrdGrid.Focus();
                return;
            }
            string Pack = txtPackGrid.Text.ToString().Trim();
            string Remrk = txtRemarkGrid.Text.ToString().Trim();
            string Barcd = txtUBarcodeGrid.Text.ToString().Trim();
            // mfgid is a form field set by the manufacturer search in txtMfgName_KeyPress; zero
            // means no manufacturer was picked.
            if (mfgid == 0)
            {
                System.Windows.Forms.MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int StkGrp = 0;
            // An empty combo text leaves StkGrp at 0, which the next check rejects; otherwise the
            // bound id is taken from SelectedValue.
            if (CmbGrpNameGrid.Text != "")
            {
                StkGrp = Convert.ToInt32(CmbGrpNameGrid.SelectedValue);
            }
            if (StkGrp == 0)
            {
                System.Windows.Forms.MessageBox.Show("Stock Group Not Selected");
                CmbGrpNameGrid.Focus();
                return;
            }
            decimal Box = 0;
            if (txtBoxGrid.Text != "")
            {
                // Non-numeric text here makes Convert.ToDecimal throw a FormatException; empty
                // text leaves Box at 0.
                Box = Convert.ToDecimal(this.txtBoxGrid.Text.Trim());
            }
            var Rack = this.txtSRackGrid.Text.Trim();
            int UnitId = 0;
            if (txtUnitGrid.Text != "")
            {
                UnitId = Convert.ToInt32(this.txtUnitGrid.Text.Trim());
            }

            // The three check boxes are stored as 1 or 0 integer flags.
            int Tdis = 0;
            if (this.chkTaxBDiscGrid.Checked)
            {
                Tdis = 1;
            }
            int Ldis = 0;
            if (this.chkAlwDiscGrid.Checked)
            {
                Ldis = 1;
            }
            int Keepstk = 0;
            if (this.chkKeepStkGrid.Checked)
            {
                Keepstk = 1;
            }
            double Pur = Convert.ToDouble(this.numPRateGrid.Value);
            double Strat = Convert.ToDouble(this.numStkRateGrid.Value);
            double Trat = Convert.ToDouble(this.numTrRateGrid.Value);
            double Mrp = Convert.ToDouble(this.numMrpGrid.Value);
            double Sal = Convert.ToDouble(this.numSaleRateGrid.Value);
            double R1Rt = (double)this.numRate1Grid.Value;
            double R2Rt = (double)this.numRate2Grid.Value;
            double OpStk = Convert.ToDouble(this.numOpStkGrid.Value);
            // Each of the five rates has a percentage and a basis combo: index 0 adds the
            // percentage to the purchase rate, index 1 takes it off the MRP, and index 2 takes it
            // off the sale rate. A zero percentage keeps the value typed in the rate field.
            double slprt = Convert.ToDouble(txtSlrtGrid.Value);
            double stkprt = Convert.ToDouble(txtStkrtGrid.Value);
            double trnprt = Convert.ToDouble(txtTrnRtGrid.Value);
            double r1rt = Convert.ToDouble(txtR1RtGrid.Value);
            double r2rt = Convert.ToDouble(txtR2RtGrid.Value);
            // calulate --------
            if (Mrp > 0 && cmbSRtGrid.SelectedIndex == 1 && slprt != 0)
            {
                // The sale rate is derived from MRP before the sale-based block below, so that
                // rates based on the sale rate see the MRP-derived sale rate. The MRP block near
                // the end repeats the same assignment.
                Sal = Convert.ToDouble(Mrp - (Mrp * slprt / 100));
            }

            // Worked example: purchase 100, sale percentage 20 on basis 0 gives sale 100 + 20 =
            // 120; a stock percentage of 10 on basis 2 then gives stock rate 120 - 12 = 108.
            if (Pur > 0)
            {
                if (cmbSRtGrid.SelectedIndex == 0 && slprt != 0)
                {
                    Sal = Convert.ToDouble(Pur + (Pur * slprt / 100));
                }
                if (cmbStkRtGrid.SelectedIndex == 0 && stkprt != 0)
                {
                    Strat = Convert.ToDouble(Pur + (Pur * stkprt / 100));
                }
                if (cmbTrRtGrid.SelectedIndex == 0 && trnprt != 0)
                {
                    Trat = Convert.ToDouble(Pur + (Pur * trnprt / 100));
                }
                if (cmbR1RtGrid.SelectedIndex == 0 && r1rt != 0)
                {
                    R1Rt = Convert.ToDouble(Pur + (Pur * r1rt / 100));
                }
                if (cmbR2RtGrid.SelectedIndex == 0 && r2rt != 0)
                {
                    R2Rt = Convert.ToDouble(Pur + (Pur * r2rt / 100));
                }
            }

            // Only the sale rate as it stands after the purchase step is used here, so a sale rate
            // derived from purchase feeds the other rates. A sale rate with basis 2 is reduced
            // from its own typed value.
            if (Sal > 0)
            {

                if (cmbSRtGrid.SelectedIndex == 2 && slprt != 0)
                {
                    Sal = Convert.ToDouble(Sal - (Sal * slprt / 100));
                }
                if (cmbStkRtGrid.SelectedIndex == 2 && stkprt != 0)
                {
                    Strat = Convert.ToDouble(Sal - (Sal * stkprt / 100));
                }
                if (cmbTrRtGrid.SelectedIndex == 2 && trnprt != 0)
                {
                    Trat = Convert.ToDouble(Sal - (Sal * trnprt / 100));
                }
                if (cmbR1RtGrid.SelectedIndex == 2 && r1rt != 0)
                {
                    R1Rt = Convert.ToDouble(Sal - (Sal * r1rt / 100));
                }
                if (cmbR2RtGrid.SelectedIndex == 2 && r2rt != 0)
                {
                    R2Rt = Convert.ToDouble(Sal - (Sal * r2rt / 100));
                }
            }

            // MRP-based rates come last and override nothing else, because each rate has a single
            // basis index.
            if (Mrp > 0)
            {
                if (cmbSRtGrid.SelectedIndex == 1 && slprt != 0)
                {
                    Sal = Convert.ToDouble(Mrp - (Mrp * slprt / 100));
                }
                if (cmbStkRtGrid.SelectedIndex == 1 && stkprt != 0)
                {
                    Strat = Convert.ToDouble(Mrp - (Mrp * stkprt / 100));
                }
                if (cmbTrRtGrid.SelectedIndex == 1 && trnprt != 0)
                {
                    Trat = Convert.ToDouble(Mrp - (Mrp * trnprt / 100));
                }
                if (cmbR1RtGrid.SelectedIndex == 1 && r1rt != 0)
                {
                    R1Rt = Convert.ToDouble(Mrp - (Mrp * r1rt / 100));
                }
                if (cmbR2RtGrid.SelectedIndex == 1 && r2rt != 0)
                {
                    R2Rt = Convert.ToDouble(Mrp - (Mrp * r2rt / 100));
                }

            }
            //----------
            int brnid = GlobalClass.GlobalBrID;
            // Basis indexes are stored 1-based, so 0 to 2 become 1 to 3; a combo with no selection
            // (index -1) stores 0.
            int SRtOn = 0;
            SRtOn = cmbSRtGrid.SelectedIndex + 1;
            int StkRtOn = 0;
            StkRtOn = cmbStkRtGrid.SelectedIndex + 1;
            int TrnRtOn = 0;
            TrnRtOn = cmbTrRtGrid.SelectedIndex + 1;
            int Rt1RtOn = 0;
            Rt1RtOn = cmbR1RtGrid.SelectedIndex + 1;
            int Rt2RtOn = 0;
            Rt2RtOn = cmbR2RtGrid.SelectedIndex + 1;

            // The column list and queryxvalues must stay in the same order. Text values have
            // single quotes doubled, and the opening stock is written twice so the closing stock
            // starts equal to it.
            string queryx = "prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
            string queryxvalues = "'" + Prd.Replace("'", "''") + "','" + Pack.Replace("'", "''") + "','" + Remrk.Replace("'", "''") + "','" + Barcd.Replace("'", "''") + "'," + mfgid + "," + StkGrp + "," + Box + "," + UnitId + "," + Tdis + "," + Ldis + "," +
                Keepstk + "," + brnid + ",'" + Rack.Replace("'", "''") + "','" + SRtOn + "','" + StkRtOn + "','" + TrnRtOn + "','" + Rt1RtOn + "','" + Rt2RtOn + "','"
                + slprt + "','" + stkprt + "','" + trnprt + "','" + r1rt + "','" + r2rt + "'," + Pur + "," + Strat + "," + Trat + "," + Mrp + "," + Sal + "," +
                OpStk + ",'" + R1Rt + "','" + R2Rt + "','" + OpStk + "'";

            // Batch columns and values for the product's first batch. Description, barcode, batch
            // number and both discounts are written as empty or zero, and the unique barcode goes
            // into prdbarcd.
            string batchColumns = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk";
            string batchValues = GlobalClass.GlobalBrID + ",'" + GlobalClass.GlobalAcYear + "','',''," + "'" + Barcd.Replace("'", "''") + "','',"
                + Pur + "," + Strat + "," + Trat + "," + Mrp + "," + Sal + ",0,0," + OpStk + ",'" + Rack.Replace("'", "''") + "','" + R1Rt + "','" + R2Rt + "','" + OpStk + "'" + "";

            // The same batch values, joined by plain commas with no quoting, for the
            // stock-information argument of NewProduct.
            string stockinfovalues = brnid + "," + GlobalClass.GlobalAcYear + ",,," + Barcd + ",,"
                + Pur + "," + Strat + "," + Trat + "," + Mrp + "," + Sal + ",0,0," + OpStk + "," + Rack + "," + R1Rt + "," + R2Rt + "," + OpStk;

            // GlobalClass.NewProduct receives the column lists, the value strings and the key
            // rates together with the product's sysprdGlobal and the accounting year. The panel is
            // hidden only after this call returns.
            GlobalClass.NewProduct(queryx, queryxvalues, batchColumns, batchValues, Prd, "", stockinfovalues, Pack, Pur, Sal, Mrp, Strat, sysprdGlobal.ToString(), "", GlobalClass.GlobalAcYear.ToString());
            Panel_StockInfo.Visible = false;
        }

        /// <summary>
        /// Saves edits to an existing product with the same validation and rate rules as
        /// SaveDataStock, and also stores the HSN code. The update's where clause uses sysprdGlobal
        /// and the branch; the sysprd argument is used only in the tax lookup query below.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {

            string Prd = txtPrdGrid.Text.ToString();
            if (Prd == "")
            {
                System.Windows.Forms.MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrdGrid.Focus();
                return;
            }
            string Pack = txtPackGrid.Text.ToString().Trim();
            string Remrk = txtRemarkGrid.Text.ToString().Trim();
            string Barcd = txtUBarcodeGrid.Text.ToString().Trim();
            string HSNCode = txtHSNCodeGrid.Text.ToString().Trim();

            if (mfgid == 0)
            {
                System.Windows.Forms.MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }
            int StkGrp = 0;
            if (CmbGrpNameGrid.Text != "")
            {
                StkGrp = Convert.ToInt32(CmbGrpNameGrid.SelectedValue);
            }
            if (StkGrp == 0)
            {
                System.Windows.Forms.MessageBox.Show("Stock Group Not Selected");
                CmbGrpNameGrid.Focus();
                return;
            }
            decimal Box = 0;
            if (txtBoxGrid.Text != "")
            {
                Box = Convert.ToDecimal(this.txtBoxGrid.Text.Trim());
            }
            var Rack = this.txtSRackGrid.Text.Trim();
            int UnitId = 0;
            if (txtUnitGrid.Text != "")
            {
                UnitId = Convert.ToInt32(this.txtUnitGrid.Text.Trim());
            }
            int Tdis = 0;
            if (this.chkTaxBDiscGrid.Checked)
            {
                Tdis = 1;
            }
            int Ldis = 0;
            if (this.chkAlwDiscGrid.Checked)
            {
                Ldis = 1;
            }
            int Keepstk = 0;
            if (this.chkKeepStkGrid.Checked)
            {
                Keepstk = 1;
            }
            double Pur = Convert.ToDouble(this.numPRateGrid.Value);
            double Strat = Convert.ToDouble(this.numStkRateGrid.Value);
            double Trat = Convert.ToDouble(this.numTrRateGrid.Value);
            double Mrp = Convert.ToDouble(this.numMrpGrid.Value);
            double Sal = Convert.ToDouble(this.numSaleRateGrid.Value);
            double R1Rt = (double)this.numRate1Grid.Value;
            double R2Rt = (double)this.numRate2Grid.Value;
            double OpStk = Convert.ToDouble(this.numOpStkGrid.Value);
            int SRtOn = 0;
            SRtOn = cmbSRtGrid.SelectedIndex + 1;
            int StkRtOn = 0;
            StkRtOn = cmbStkRtGrid.SelectedIndex + 1;
            int TrnRtOn = 0;
            TrnRtOn = cmbTrRtGrid.SelectedIndex + 1;
            int Rt1RtOn = 0;
            Rt1RtOn = cmbR1RtGrid.SelectedIndex + 1;
            int Rt2RtOn = 0;
            Rt2RtOn = cmbR2RtGrid.SelectedIndex + 1;
            double slprt = Convert.ToDouble(txtSlrtGrid.Value);
            double stkprt = Convert.ToDouble(txtStkrtGrid.Value);
            double trnprt = Convert.ToDouble(txtTrnRtGrid.Value);
            double r1rt = Convert.ToDouble(txtR1RtGrid.Value);
            double r2rt = Convert.ToDouble(txtR2RtGrid.Value);
            if (Mrp > 0 && cmbSRtGrid.SelectedIndex == 1 && slprt != 0)
            {
                Sal = Convert.ToDouble(Mrp - (Mrp * slprt / 100));
            }
            if (Pur > 0)
            {
                if (cmbSRtGrid.SelectedIndex == 0 && slprt != 0)
                {
                    Sal = Convert.ToDouble(Pur + (Pur * slprt / 100));
                }
                if (cmbStkRtGrid.SelectedIndex == 0 && stkprt != 0)
                {
                    Strat = Convert.ToDouble(Pur + (Pur * stkprt / 100));
                }
                if (cmbTrRtGrid.SelectedIndex == 0 && trnprt != 0)
                {
                    Trat = Convert.ToDouble(Pur + (Pur * trnprt / 100));
                }
                if (cmbR1RtGrid.SelectedIndex == 0 && r1rt != 0)
                {
                    R1Rt = Convert.ToDouble(Pur + (Pur * r1rt / 100));
                }
                if (cmbR2RtGrid.SelectedIndex == 0 && r2rt != 0)
                {
                    R2Rt = Convert.ToDouble(Pur + (Pur * r2rt / 100));
                }
            }

            if (Sal > 0)
            {

                if (cmbSRtGrid.SelectedIndex == 2 && slprt != 0)
                {
                    Sal = Convert.ToDouble(Sal - (Sal * slprt / 100));
                }
                if (cmbStkRtGrid.SelectedIndex == 2 && stkprt != 0)
                {
                    Strat = Convert.ToDouble(Sal - (Sal * stkprt / 100));
                }
                if (cmbTrRtGrid.SelectedIndex == 2 && trnprt != 0)
                {
                    Trat = Convert.ToDouble(Sal - (Sal * trnprt / 100));
                }
                if (cmbR1RtGrid.SelectedIndex == 2 && r1rt != 0)
                {
                    R1Rt = Convert.ToDouble(Sal - (Sal * r1rt / 100));
                }
                if (cmbR2RtGrid.SelectedIndex == 2 && r2rt != 0)
                {
                    R2Rt = Convert.ToDouble(Sal - (Sal * r2rt / 100));
                }
            }

            if (Mrp > 0)
            {
                if (cmbSRtGrid.SelectedIndex == 1 && slprt != 0)
                {
                    Sal = Convert.ToDouble(Mrp - (Mrp * slprt / 100));
                }
                if (cmbStkRtGrid.SelectedIndex == 1 && stkprt != 0)
                {
                    Strat = Convert.ToDouble(Mrp - (Mrp * stkprt / 100));
                }
                if (cmbTrRtGrid.SelectedIndex == 1 && trnprt != 0)
                {
                    Trat = Convert.ToDouble(Mrp - (Mrp * trnprt / 100));
                }
                if (cmbR1RtGrid.SelectedIndex == 1 && r1rt != 0)
                {
                    R1Rt = Convert.ToDouble(Mrp - (Mrp * r1rt / 100));
                }
                if (cmbR2RtGrid.SelectedIndex == 1 && r2rt != 0)
                {
                    R2Rt = Convert.ToDouble(Mrp - (Mrp * r2rt / 100));
                }

            }
            // Reads the purchase and sales tax ids of the product's stock group joined to the tax
            // description, for this branch, group and sysprd.
            System.Data.DataTable dtdtx = new DataTable();
            SqlDataAdapter adpadp = new SqlDataAdapter("select stkgroup.ptaxid,rtrim(taxmast.taxdesc) taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + StkGrp + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
            adpadp.Fill(dtdtx);

            int brnid = GlobalClass.GlobalBrID;
            // Unlike the insert path, this update passes every value as a parameter, so quotes in
            // text need no doubling. The opening stock is updated while the closing stock is left
            // as it is.
            string queryx = "update stockinfo set prdname=@prdname, prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=@mfgid,stkgrpid=@stkgrpid,box=@box,unitid=@unitid,txbfdis=@txbfdis"
                + ",aldis=@aldis,keepstk=@keepstk,SRack=@SRack,SlRtOn=@SlRtOn,StkRtOn=@StkRtOn,TrnRtOn=@TrnRtOn"
                + " ,Rt1RtOn=@Rt1RtOn,Rt2RtOn=@Rt2RtOn,SlRt=@SlRt,StkRt=@StkRt,TrnRt =@TrnRt,Rt1Rt=@Rt1Rt,Rt2Rt=@Rt2Rt,prate=@prate,"
                + " stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,retrate=@retrate,opstk=@opstk,rate1=@rate1,rate2=@rate2,HSNCode=@HSNCode where brnid=@brnid and sysprd=@sysprd";
            var sqlc = new System.Data.SqlClient.SqlCommand(queryx, GlobalClassSqlSev.Sqlcon);
            sqlc.Parameters.AddWithValue("@prdname", Prd);
            sqlc.Parameters.AddWithValue("@prdpack", Pack);
            sqlc.Parameters.AddWithValue("@prdremark", Remrk);
            sqlc.Parameters.AddWithValue("@unqbarcd", Barcd);
            sqlc.Parameters.AddWithValue("@mfgid", mfgid);
            sqlc.Parameters.AddWithValue("@stkgrpid", StkGrp);
            sqlc.Parameters.AddWithValue("@box", Box);
            sqlc.Parameters.AddWithValue("@unitid", UnitId);
            sqlc.Parameters.AddWithValue("@txbfdis", Tdis);
            sqlc.Parameters.AddWithValue("@aldis", Ldis);
            sqlc.Parameters.AddWithValue("@keepstk", Keepstk);
            sqlc.Parameters.AddWithValue("@SRack", Rack);
            sqlc.Parameters.AddWithValue("@SlRtOn", SRtOn);
            sqlc.Parameters.AddWithValue("@StkRtOn", StkRtOn);
            sqlc.Parameters.AddWithValue("@TrnRtOn", TrnRtOn);
            sqlc.Parameters.AddWithValue("@Rt1RtOn", Rt1RtOn);
            sqlc.Parameters.AddWithValue("@Rt2RtOn", Rt2RtOn);
            sqlc.Parameters.AddWithValue("@SlRt", slprt);
            sqlc.Parameters.AddWithValue("@StkRt", stkprt);
            sqlc.Parameters.AddWithValue("@TrnRt", trnprt);
            sqlc.Parameters.AddWithValue("@Rt1Rt", r1rt);
            sqlc.Parameters.AddWithValue("@Rt2Rt", r2rt);
            sqlc.Parameters.AddWithValue("@prate", Pur);
            sqlc.Parameters.AddWithValue("@stkrate", Strat);
            sqlc.Parameters.AddWithValue("@trnrate", Trat);
            sqlc.Parameters.AddWithValue("@mrp", Mrp);
            sqlc.Parameters.AddWithValue("@retrate", Sal);
            sqlc.Parameters.AddWithValue("@opstk", OpStk);
            sqlc.Parameters.AddWithValue("@rate1", R1Rt);
            sqlc.Parameters.AddWithValue("@rate2", R2Rt);
            sqlc.Parameters.AddWithValue("@HSNCode", HSNCode);
            sqlc.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sqlc.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            sqlc.ExecuteNonQuery();
            // After the database write, the edited values are copied into the selected grid row so
            // the list matches without a reload. This needs DGV_Prd1 to have a current row and
            // these column names.
            DGV_Prd1.CurrentRow.Cells["Product"].Value = Prd;
            DGV_Prd1.CurrentRow.Cells["packing"].Value = Pack;
            DGV_Prd1.CurrentRow.Cells["hsncode"].Value = HSNCode;
            DGV_Prd1.CurrentRow.Cells["prdcode"].Value = Barcd;
            DGV_Prd1.CurrentRow.Cells["pur rate"].Value = Pur;
            DGV_Prd1.CurrentRow.Cells["sale rate"].Value = Sal;
            DGV_Prd1.CurrentRow.Cells["m r p"].Value = Mrp;
            Panel_StockInfo.Visible = false;

        }

        /// <summary>
        /// Each KeyPress handler in this chain passes the event to LockCharacter and hands navi the
        /// next field in entry order: name, pack, manufacturer.
        /// </summary>
        private void txtPrdGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtPackGrid);
        }

        private void txtPackGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtMfgName);
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Incremental manufacturer search. gbstr holds what has been typed so far, and '[', ']'
        /// and '%' are swallowed because they have special meaning in DataView LIKE filters.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    showMfgPanel();
                    // Backspace (8) is first appended like any other key, so two characters are
                    // cut: the backspace itself and the one before it. For example "ab" becomes
                    // "ab\b" and then "a"; on an empty string Math.Max keeps the length at zero.
                    gbstr = gbstr + e.KeyChar;
                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // SearchText1 returns the search string to keep. A non-empty GId means a match
                    // was found and its id becomes mfgid.
                    this.gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", this.txtMfgName, this.DgvMfg, e, "mfgid");
                    if (GlobalClass.GId != "")
                    {
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter is passed to the manufacturer grid's own key handler, and gbstr is cleared
                // so the next search starts fresh.
                if (e.KeyChar == 13)
                {
                    this.DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// The chain continues group, barcode, HSN code; then remark, unit, box, rack.
        /// </summary>
        private void CmbGrpNameGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtUBarcodeGrid);
        }

        private void txtUBarcodeGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtHSNCodeGrid);
        }

        private void txtRemarkGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnitGrid);
        }

        private void txtUnitGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBoxGrid);
        }

        private void txtBoxGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtSRackGrid);
        }


        private void txtSRackGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRateGrid);
        }

        /// <summary>
        /// The numeric rate fields call only navi, without LockCharacter: purchase, sale, MRP,
        /// transfer, stock, opening stock, and then the save button.
        /// </summary>
        private void numPRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRateGrid);
        }

        private void numSaleRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrpGrid);
        }

        private void numMrpGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRateGrid);
        }

        private void numTrRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRateGrid);
        }

        private void numStkRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStkGrid);
        }

        private void numOpStkGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }


        /// <summary>
        /// While the panel is open, panelB is disabled so only the panel takes input. The default
        /// sale percentage and its basis index are read from settings, falling back to "0".
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                panelB.Enabled = false;
                txtSlrtGrid.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
                cmbSRtGrid.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
                // UnitChangeLock decides, for the current product id, whether the unit field may
                // be edited.
                if (GlobalClass.UnitChangeLock(sysprdGlobal.ToString()))
                {
                    txtUnitGrid.Enabled = false;
                }
                else
                {
                    txtUnitGrid.Enabled = true;
                }
            }
            else
            {
                panelB.Enabled = true;
                // Closing the panel also hides the manufacturer picker, so it cannot stay open
                // without the panel.
                PanelManufacture.Visible = false;
            }
        }

        /// <summary>
        /// Adds two fixed choices to RackDt and binds the rack combo to a view sorted by rack name.
        /// The fixed rows are sorted along with the real racks, and the combo text starts on the
        /// all-racks choice.
        /// </summary>
        private void LoginRacks()
        {

            DataRow dr1 = RackDt.NewRow(); dr1["Rack"] = "-- All Rack --"; RackDt.Rows.Add(dr1);
            DataRow dr = RackDt.NewRow(); dr["Rack"] = "Order By Creation"; RackDt.Rows.Add(dr);

            System.Data.DataView it = new System.Data.DataView(RackDt);
            if (it.Count > 0)
            {
                it.Sort = "Rack";
                this.cmbRack.DataSource = it;
                this.cmbRack.DisplayMember = "Rack";
                cmbRack.Text = "-- All Rack --";
            }
        }
        /// <summary>
        /// Loads this branch's manufacturers into dtLoginCompMfg and adds a "-- All Manufacture --"
        /// row for the combo. The view is made before that row is added but still shows it, because
        /// a DataView tracks later changes to its table.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess," +
                "BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid ='" + GlobalClass.GlobalBrID + "'  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.Fill(dtLoginCompMfg);
            System.Data.DataView it = new System.Data.DataView(dtLoginCompMfg);
            DataRow dr = dtLoginCompMfg.NewRow(); dr["MfgName"] = "-- All Manufacture --"; dtLoginCompMfg.Rows.Add(dr);
            if (dtLoginCompMfg.Rows.Count > 0)
            {
                this.cmbManufacture.DataSource = dtLoginCompMfg;
                this.cmbManufacture.DisplayMember = "MfgName";
                this.cmbManufacture.ValueMember = "MfgId";
            }
            cmbManufacture.Text = "-- All Manufacture --";
            // If a name is already typed, the grid is filtered to names starting with it, with
            // quotes doubled, and gbstr is seeded so later key presses extend that text. Otherwise
            // the view is sorted by name.
            if (txtMfgName.Text != "")
            {
                gbstr = this.txtMfgName.Text.Trim();
                it.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (it.Count > 0)
                {
                    it.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = it;
        }
    }
}
