/*
 * Saves the product typed into the stock-info panel of the sales form, either as a new product
 * with its first batch or as a change to the current one, and then returns the form to product
 * picking. Both save paths read the same controls. They stop with a message if the name is empty,
 * no manufacturer is chosen or no stock group is chosen, and otherwise derive up to five rates
 * from the purchase rate, the sale rate or MRP according to each rate's mode combo. SaveDataStock
 * builds an ordered value list and passes it to NewProduct, which runs a duplicate-product check
 * on the SQL Server connection, inserts the product, reads back its new id and then adds a batch
 * row unless a duplicate batch is reported. SaveUpdateStock builds a SET clause for UpdateProduct
 * instead. Afterwards both re-filter the shared product table into the picker grid and move the
 * invoice grid to the product-name cell of its last row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms.VisualStyles;
using Finisar.SQLite;
using ExcelApp = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region stock entri
        /// <summary>
        /// Nothing is written and no panel changes when a check fails: the method shows a message,
        /// focuses the control at fault and returns.
        /// </summary>
        void SaveDataStock()
        {
            string PrdName = txtPrd.Text.ToString();
            // The name is not trimmed, so a name of only spaces passes this check and is stored
            // with its spaces.
            if (PrdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string PrdPack = txtPack.Text.ToString().Trim();
            string PrdRemark = txtRemark.Text.ToString().Trim();
            string PUnqBarcd = txtUBarcode.Text.ToString().Trim();
            int MFId = 0;
            // Text that matches no list item leaves SelectedValue null, Convert.ToInt32 turns that
            // into 0, and the check below then rejects it.
            if (CmbMFName.Text != "")
            {
                MFId = Convert.ToInt32(CmbMFName.SelectedValue);
            }
            if (MFId == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                CmbMFName.Focus();
                return;
            }
            int StkGrpId = 0;
            if (CmbGrpName.Text != "")
            {
                StkGrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (StkGrpId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal PBoxQty = 0;
            // Box quantity and unit are parsed in the current culture; text that is not a number
            // throws here, before anything is saved.
            if (txtBox.Text != "") { PBoxQty = Convert.ToDecimal(txtBox.Text.Trim()); }
            string SlfRack = txtSRack.Text.Trim();
            int PrdUnitCd = 0;
            if (txtUnit.Text != "") { PrdUnitCd = Convert.ToInt32(txtUnit.Text.Trim()); }

            int Txbfdis = 0;
            // Each checkbox is stored as 1 or 0.
            if (chkTaxBDisc.Checked == true) { Txbfdis = 1; }
            if (chkTaxBDisc.Checked == false) { Txbfdis = 0; }

            int Aldis = 0;
            if (chkAlwDisc.Checked == true) { Aldis = 1; }
            if (chkAlwDisc.Checked == false) { Aldis = 0; }

            int Keepstk = 0;
            if (chkKeepStk.Checked == true) { Keepstk = 1; }
            if (chkKeepStk.Checked == false) { Keepstk = 0; }

            double PRate = numPRate.Value;
            double Stkrate = numStkRate.Value;
            double Trnrate = numTrRate.Value;
            double MRP = numMrp.Value;
            double Retrate = numSaleRate.Value;
            double Rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;

            decimal OpStk = Convert.ToDecimal(numOpStk.Value);
            int Brnid = GlobalClass.GlobalBrID;

            int SlRtOn = 0;
            // Each rate mode is stored as SelectedIndex plus one, so index 0 is saved as 1 and a
            // combo with nothing selected is saved as 0.
            SlRtOn = cmbSRt.SelectedIndex + 1;

            int StkRtOn = 0;
            StkRtOn = cmbStkRt.SelectedIndex + 1;

            int TrnRtOn = 0;
            TrnRtOn = cmbTrRt.SelectedIndex + 1;

            int R1RtOn = 0;
            R1RtOn = cmbR1Rt.SelectedIndex + 1;

            int R2RtOn = 0;
            R2RtOn = cmbR2Rt.SelectedIndex + 1;

            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double R1Rt = txtR1Rt.Value;
            double R2Rt = txtR2Rt.Value;

            // Mode index 0 marks a rate up from the purchase rate: PRate 100 with SlRt 20 gives
            // Retrate 100 + 100 × 0.20 = 120. A percentage of 0 leaves the rate as typed in its
            // box.
            if (PRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0)
                {
                    if (SlRt != 0) Retrate = Convert.ToDouble(PRate + PRate * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 0)
                {
                    if (StkRt != 0) Stkrate = Convert.ToDouble(PRate + PRate * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 0)
                {
                    if (TrnRt != 0) Trnrate = Convert.ToDouble(PRate + PRate * (TrnRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 0)
                {
                    if (R1Rt != 0) Rate1 = Convert.ToDouble(PRate + PRate * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 0)
                {
                    if (R2Rt != 0) Rate2 = Convert.ToDouble(PRate + PRate * (R2Rt / 100));
                }
            }
            // Mode index 2 discounts from the sale rate as it stands at this point, including any
            // markup applied above. The sale rate is tested first, so if it is itself on mode 2 it
            // is reduced before the others use it: Retrate 120 with SlRt 5 becomes 114, and a
            // stock rate of 10% on mode 2 then gives 114 − 11.4 = 102.6.
            if (Retrate > 0)
            {
                if (cmbSRt.SelectedIndex == 2)
                {
                    if (SlRt != 0) Retrate = Convert.ToDouble(Retrate - Retrate * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 2)
                {
                    if (StkRt != 0) Stkrate = Convert.ToDouble(Retrate - Retrate * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 2)
                {
                    if (TrnRt != 0) Trnrate = Convert.ToDouble(Retrate - Retrate * (TrnRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 2)
                {
                    if (R1Rt != 0) Rate1 = Convert.ToDouble(Retrate - Retrate * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 2)
                {
                    if (R2Rt != 0) Rate2 = Convert.ToDouble(Retrate - Retrate * (R2Rt / 100));
                }
            }
            // Mode index 1 discounts from MRP: MRP 200 with SlRt 10 gives 180. This block runs
            // last, so a sale rate set here is never the base for the mode-2 rates above, which
            // have already used the earlier Retrate.
            if (MRP > 0)
            {
                if (cmbSRt.SelectedIndex == 1)
                {
                    if (SlRt != 0) Retrate = Convert.ToDouble(MRP - MRP * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 1)
                {
                    if (StkRt != 0) Stkrate = Convert.ToDouble(MRP - MRP * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 1)
                {
                    if (TrnRt != 0) Trnrate = Convert.ToDouble(MRP - MRP * (TrnRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 1)
                {
                    if (R1Rt != 0) Rate1 = Convert.ToDouble(MRP - MRP * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 1)
                {
                    if (R2Rt != 0) Rate2 = Convert.ToDouble(MRP - MRP * (R2Rt / 100));
                }
            }
            // SIData must follow this column order one for one. It is the same order as the column
            // list written into the insert in NewProduct.
            string SI_Props = "prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn "
                + ",Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
            // Text values have embedded quotes doubled. Numbers go through Inv so that 12.5 is
            // written as 12.5 and not 12,5, which under a comma culture would split into two SQL
            // values. Opening stock is written twice, as opstk and as clstk, so closing stock
            // starts equal to opening stock.
            string SIData = "'" + PrdName.Replace("'", "''") + "','" + PrdPack.Replace("'", "''") + "','" + PrdRemark.Replace("'", "''") + "','" + PUnqBarcd.Replace("'", "''") + "'," + MFId + "," + StkGrpId + ","
            + Inv(PBoxQty) + "," + PrdUnitCd + "," + Txbfdis + "," + Aldis + "," + Keepstk + "," + Brnid + ",'" + SlfRack.Replace("'", "''") + "','" + SlRtOn + "','" + StkRtOn + "','" + TrnRtOn + "','"
             + R1RtOn + "','" + R2RtOn + "','" + Inv(SlRt) + "','" + Inv(StkRt) + "','" + Inv(TrnRt) + "','" + Inv(R1Rt) + "','" + Inv(R2Rt) + "'," + Inv(PRate) + "," + Inv(Stkrate) + "," + Inv(Trnrate) + "," + Inv(MRP) + "," + Inv(Retrate) + "," + Inv(OpStk) + ",'"
             + Inv(Rate1) + "','" + Inv(Rate2) + "','" + Inv(OpStk) + "'";

            // BIData starts at brnid. NewProduct puts the new product id in front of it, to match
            // the leading sysprd column. Description, barcode and batch number are empty, and both
            // discounts are 0.
            string BI_Props = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk";
            // As in the product values, each rate is written through Inv and the rack text has its
            // quotes doubled.
            string BIData = Brnid + ",'" + GlobalClass.GlobalAcYear + "','','','" + PUnqBarcd.Replace("'", "''") + "','',"
                + Inv(PRate) + "," + Inv(Stkrate) + "," + Inv(Trnrate) + "," + Inv(MRP) + "," + Inv(Retrate) + ",0,0," + Inv(OpStk) + ",'" + SlfRack.Replace("'", "''") + "','" + Inv(Rate1) + "','" + Inv(Rate2) + "','" + Inv(OpStk) + "'";
            string XPRD_Data = Brnid + "," + GlobalClass.GlobalAcYear + ",,," + PUnqBarcd + ",,"
                + PRate + "," + Stkrate + "," + Trnrate + "," + MRP + "," + Retrate + ",0,0," + OpStk + "," + SlfRack + "," + Rate1 + "," + Rate2 + "," + OpStk;
            // NewProduct receives an empty batch number and "0" as the product id, which it
            // replaces with the id of the inserted row. A duplicate it reports only shows a
            // message there; the panel reset below runs either way.
            NewProduct(SI_Props,SIData ,BI_Props,BIData , PrdName, "", XPRD_Data, PrdPack, PRate, 0, MRP, Stkrate, "0", "", GlobalClass.GlobalAcYear.ToString());


            // Re-enables the invoice panels and swaps the stock-info panel back for the product
            // picker.
            paneltop.Enabled = true;
            panelgrid.Enabled = true;
            panelend.Enabled = true;
            panelbutn.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            DGVSaleInv.Enabled = false;
            PanelStkDtlB.Visible = false;
            GlobalClass.SetRowIndex = 0;
            txtProduct.Focus();
            // Requires at least one row in the invoice grid, because Rows[Count - 1] is read here.
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            // A new view over the shared product table, so the filter narrows only this view. Sale
            // type 15 lists every product of the manufacturer in mfridGlobal; otherwise the list
            // shows names starting with the saved name, in the current branch.
            DataView GenDv = new DataView(GlobalDataTable.stkprddt);
            if (SaleTypeV == 15)
            {
                GenDv.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                GenDv.RowFilter = "prdname like '" + PrdName.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            GenDv.Sort = "prdname";
            DgvPrd.DataSource = GenDv;
            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
        }
        /// <summary>
        /// Formats any number with the invariant culture and the default format, so decimal 1234.5
        /// gives "1234.5". A double of extreme size can come out in exponent form, such as 1E-05.
        /// </summary>
        private static string Inv(IFormattable v)
        {
            return v.ToString(null, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The ExecuteScalar and ExecuteReader calls need GlobalClassSqlSev.Sqlcon to be open
        /// already. The sysprd argument is overwritten with the id of the new stockinfo row before
        /// the batch steps use it.
        /// </summary>
        void NewProduct(string NewPrdFields, string NewPrdData, string NewBatchFields, string NewBatchData, string prdname
            , string BatchNo, string data2, string Pack, double Prate, double retrate, double mrp, double stkrate, string sysprd, string Size, string Acyear)
        {
            DataTable chktbl = new DataTable();
            // Any row returned by the procedure for this branch, name and pack counts as a
            // duplicate. A null name or pack is sent as an empty string.
            SqlDataAdapter adchk = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@pack",  GlobalClassSqlSev.Sqlcon);
            adchk.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            adchk.SelectCommand.Parameters.AddWithValue("@prdname", prdname ?? "");
            adchk.SelectCommand.Parameters.AddWithValue("@pack", Pack ?? "");
            adchk.Fill(chktbl);
            if (chktbl.Rows.Count > 0)
            {

                MessageBox.Show("Product Already Exists");
            }
            else
            {


                
                 // usrdt is stamped with the server time. scope_identity returns the id created by
                 // this batch, so inserts from other sessions do not change it.
                 SqlCommand cmds = new SqlCommand("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(" + NewPrdData
                + ",getdate());select scope_identity()",  GlobalClassSqlSev.Sqlcon);

                 object ids = cmds.ExecuteScalar();
                 // scope_identity comes back as a decimal, so it is converted to Int32 and then to
                 // text: 145 becomes "145".
                 sysprd = Convert.ToInt32(ids.ToString()).ToString();

                // If the read-back finds no row, the group defaults to "0" and the barcode to an
                // empty string.
                string stkgrpidsexact = "0";
                string unqbarcd = "";
                cmds = new SqlCommand("select stkgrpid,unqbarcd from stockinfo where sysprd='" + sysprd + "'",  GlobalClassSqlSev.Sqlcon);
                SqlDataReader myReader = cmds.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(myReader);
                if (dt.Rows.Count > 0)
                {
                    stkgrpidsexact = dt.Rows[0]["stkgrpid"].ToString();
                    unqbarcd = dt.Rows[0]["unqbarcd"].ToString();
                }
                DataTable BatchChk = new DataTable();

                // Without AlowFarma, a batch duplicates when the procedure matches number, rates,
                // size, year and unique barcode; with it, the match is on number, MRP, year and
                // stock group. Each call also passes an empty literal in one argument slot.
                if (!(GlobalClass.AlowFarma))
                {
                    SqlDataAdapter adBatchChk = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@unqbarcd",  GlobalClassSqlSev.Sqlcon);
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo ?? "");
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(Prate));
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retrate));
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToInt32(sysprd));
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@size", Size ?? "");
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@acyear", Acyear ?? "");
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@unqbarcd", unqbarcd);
                    adBatchChk.Fill(BatchChk);
                }
                else
                {
                    SqlDataAdapter adBatchChk = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,'',@mrp,@sysprd,@acyear,@stkgrpid",   GlobalClassSqlSev.Sqlcon);
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo ?? "");
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToInt32(sysprd));
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@acyear", Acyear ?? "");
                    adBatchChk.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpidsexact);
                    adBatchChk.Fill(BatchChk);
                }
                // If a duplicate batch is found, the product row inserted above stays in place
                // without a batch row.
                if (BatchChk.Rows.Count > 0)
                {
                    MessageBox.Show("BatchNo Already Exists");
                }
                else
                {
                    // Reuses the command on the same connection with new text. The product id goes
                    // first so the values line up with sysprd at the front of NewBatchFields.
                    cmds.CommandText = "insert into batchinfo(" + NewBatchFields + ",usrdt) values(" + sysprd + "," + NewBatchData + ",getdate());select scope_identity()";
                    object batch = cmds.ExecuteScalar();
                }
            }
        }
        /// <summary>
        /// Uses the same checks and rate derivation as SaveDataStock. The sysprd argument is used
        /// only in the tax lookup; the update itself is keyed by sysprdGlobal and batchidGlobal.
        /// </summary>
        void SaveUpdateStock(int sysprd)
        {
            string PrdName = txtPrd.Text.ToString();
            if (PrdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            string PrdPack = txtPack.Text.ToString().Trim();
            string PrdRemark = txtRemark.Text.ToString().Trim();
            string PUnqBarcd = txtUBarcode.Text.ToString().Trim();
            int MFId = 0;
            if (CmbMFName.Text != "")
            {
                MFId = Convert.ToInt32(CmbMFName.SelectedValue);
            }
            if (MFId == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                CmbMFName.Focus();
                return;
            }
            int StkGrpId = 0;
            if (CmbGrpName.Text != "")
            {
                StkGrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (StkGrpId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal PBoxQty = 0;
            if (txtBox.Text != "") { PBoxQty = Convert.ToDecimal(txtBox.Text.Trim()); }
            string SlfRack = txtSRack.Text.Trim();
            int PrdUnitCd = 0;
            if (txtUnit.Text != "") { PrdUnitCd = Convert.ToInt32(txtUnit.Text.Trim()); }
            
            int Txbfdis = 0;
            if (chkTaxBDisc.Checked == true) { Txbfdis = 1; }
            if (chkTaxBDisc.Checked == false) { Txbfdis = 0; }

            int Aldis = 0;
            if (chkAlwDisc.Checked == true) { Aldis = 1; }
            if (chkAlwDisc.Checked == false) { Aldis = 0; }

            int Keepstk = 0;
            if (chkKeepStk.Checked == true) { Keepstk = 1; }
            if (chkKeepStk.Checked == false) { Keepstk = 0; }
            double PRate = numPRate.Value;
            double Stkrate = numStkRate.Value;
            double Trnrate = numTrRate.Value;
            double MRP = numMrp.Value;
            double Retrate = numSaleRate.Value;
            double Rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;

            decimal OpStk = Convert.ToDecimal(numOpStk.Value);


            int SlRtOn = 0;
            SlRtOn = cmbSRt.SelectedIndex + 1;

            int StkRtOn = 0;
            StkRtOn = cmbStkRt.SelectedIndex + 1;

            int TrnRtOn = 0;
            TrnRtOn = cmbTrRt.SelectedIndex + 1;

            int R1RtOn = 0;
            R1RtOn = cmbR1Rt.SelectedIndex + 1;

            int R2RtOn = 0;
            R2RtOn = cmbR2Rt.SelectedIndex + 1;

            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double R1Rt = txtR1Rt.Value;
            double R2Rt = txtR2Rt.Value;

            if (PRate > 0)
            {
                if (cmbSRt.SelectedIndex == 0)
                {
                    if (SlRt != 0) Retrate = Convert.ToDouble(PRate + PRate * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 0)
                {
                    if (StkRt != 0) Stkrate = Convert.ToDouble(PRate + PRate * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 0)
                {
                    if (TrnRt != 0) Trnrate = Convert.ToDouble(PRate + PRate * (TrnRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 0)
                {
                    if (R1Rt != 0) Rate1 = Convert.ToDouble(PRate + PRate * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 0)
                {
                    if (R2Rt != 0) Rate2 = Convert.ToDouble(PRate + PRate * (R2Rt / 100));
                }
            }
            if (Retrate > 0)
            {
                if (cmbSRt.SelectedIndex == 2)
                {
                    if (SlRt != 0) Retrate = Convert.ToDouble(Retrate - Retrate * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 2)
                {
                    if (StkRt != 0) Stkrate = Convert.ToDouble(Retrate - Retrate * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 2)
                {
                    if (TrnRt != 0) Trnrate = Convert.ToDouble(Retrate - Retrate * (TrnRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 2)
                {
                    if (R1Rt != 0) Rate1 = Convert.ToDouble(Retrate - Retrate * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 2)
                {
                    if (R2Rt != 0) Rate2 = Convert.ToDouble(Retrate - Retrate * (R2Rt / 100));
                }
            }
            if (MRP > 0)
            {
                if (cmbSRt.SelectedIndex == 1)
                {
                    if (SlRt != 0) Retrate = Convert.ToDouble(MRP - MRP * (SlRt / 100));
                }
                if (cmbStkRt.SelectedIndex == 1)
                {
                    if (StkRt != 0) Stkrate = Convert.ToDouble(MRP - MRP * (StkRt / 100));
                }
                if (cmbTrRt.SelectedIndex == 1)
                {
                    if (TrnRt != 0) Trnrate = Convert.ToDouble(MRP - MRP * (TrnRt / 100));
                }
                if (cmbR1Rt.SelectedIndex == 1)
                {
                    if (R1Rt != 0) Rate1 = Convert.ToDouble(MRP - MRP * (R1Rt / 100));
                }
                if (cmbR2Rt.SelectedIndex == 1)
                {
                    if (R2Rt != 0) Rate2 = Convert.ToDouble(MRP - MRP * (R2Rt / 100));
                }
            }
            DataTable dt = new DataTable();
            // Reads the purchase and sales tax ids and the tax description for the product's stock
            // group from the SQLite connection con, limited to the current branch.
            SQLiteDataAdapter ad = new SQLiteDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + StkGrpId + "' and stockinfo.sysprd='" + sysprd + "'", con);
            ad.Fill(dt);
            int Bid = GlobalClass.GlobalBrID;
            // The SET clause leaves out the name, which goes to UpdateProduct separately, and
            // leaves out closing stock. Quoting and invariant number formatting follow the insert
            // path.
            string Sprops = "prdpack='" + PrdPack.Replace("'", "''") + "',prdremark='" + PrdRemark.Replace("'", "''") + "',unqbarcd='" + PUnqBarcd.Replace("'", "''") + "',mfgid=" + MFId + ",stkgrpid=" + StkGrpId + ",box=" + Inv(PBoxQty) + ",unitid=" + PrdUnitCd + ",txbfdis=" + Txbfdis + ",aldis=" + Aldis + ",keepstk=" + Keepstk
            + ",SRack='" + SlfRack.Replace("'", "''") + "',SlRtOn='" + SlRtOn + "',StkRtOn='" + StkRtOn + "',TrnRtOn='" + TrnRtOn + "' ,Rt1RtOn='" + R1RtOn + "',Rt2RtOn='" + R2RtOn + "',SlRt='" + Inv(SlRt) + "',StkRt='" + Inv(StkRt) + "',TrnRt ='" + Inv(TrnRt) + "',Rt1Rt='" + Inv(R1Rt) + "',Rt2Rt='"
             + Inv(R2Rt) + "',prate='" + Inv(PRate) + "',stkrate='" + Inv(Stkrate) + "',trnrate='" + Inv(Trnrate) + "',mrp='" + Inv(MRP) + "',retrate='" + Inv(Retrate) + "',opstk='" + Inv(OpStk) + "',rate1='" + Inv(Rate1) + "',rate2='" + Inv(Rate2) + "'";
            // UpdateProduct gets the name box itself, the product and batch ids held in the form
            // fields, and 0 in the two slots after PRate and after MRP.
            UpdateProduct(Sprops, PrdName, sysprdGlobal, PrdPack, txtPrd, "", batchidGlobal, PRate, 0, MRP, 0, "");
            DataView GenDv = new DataView(GlobalDataTable.stkprddt);
            // If a filter expression fails to parse, the exception is dropped and the view keeps
            // no filter and no sort, so the whole product table is shown.
            try
            {
                if (SaleTypeV == 15)
                { GenDv.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'"; }
                else
                { GenDv.RowFilter = "prdname like '" + PrdName + "%' and brnid='" + GlobalClass.GlobalBrID + "'"; }
                GenDv.Sort = "prdname";
            }
            catch { }
            DgvPrd.DataSource = GenDv;
            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);

            GlobalClass.SetRowIndex = 0;
            paneltop.Enabled = true;
            panelgrid.Enabled = true;
            panelend.Enabled = true;
            panelbutn.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            DGVSaleInv.Enabled = false;
            PanelStkDtlB.Visible = false;
            // Unlike the insert path, which focuses the product box, this path focuses the invoice
            // grid. It then places the cursor on the product-name cell of the last row, which
            // again requires at least one row.
            DGVSaleInv.Focus();
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
        }
        #endregion
    }
}
