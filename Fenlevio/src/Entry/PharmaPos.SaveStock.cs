/*
 * Adds a new product from the stock-info panel, and offers a static helper that does the same from
 * prebuilt value strings. ClearStockInfo resets the panel and sets flgPrd to 1, so the save button
 * takes the insert path. A save derives any rates set to follow a percentage and checks for a
 * duplicate product. It then inserts a stockinfo row, reads back its identity and stored group and
 * barcode, checks for a duplicate batch, and inserts one batchinfo row. Afterwards the panel gives
 * way to the product picker, filtered so the new item can be chosen for the sale invoice grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using RtnPrice;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Resets every stock-info input to its default and arms the insert path by setting flgPrd
        /// to 1. The rate-basis combos return to index 0 for sale rate and index 2 for the others,
        /// which picks the sale-rate-based discount rule in SaveDataStock.
        /// </summary>
        public void ClearStockInfo()
        {
                txtUBarcode.Text = "";
                txtPack.Text = "";
                txtPrd.Text = "";
              
                txtRemark.Text = "";
                txtSRack.Text = "";
                txtUnit.Value = 0;
                txtBox.Value  = 0;

                chkAlwDisc.Checked = true;
                chkKeepStk.Checked = false;
                chkTaxBDisc.Checked = true;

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
                txtUnit.Value  = 0;
                // Focus goes to the product name, the one field SaveDataStock refuses to accept
                // blank.
                txtPrd.Focus();

                flgPrd = 1;
        }
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            // flgPrd chooses between inserting a new product and updating the one identified by
            // sysprdGlobal; any other value makes the click do nothing.
            if (flgPrd == 1)
            {
                SaveDataStock();
            }
            else if (flgPrd == 0)
            {
                SaveUpdateStock(sysprdGlobal);
            }
        }
        /// <summary>
        /// Validates the panel, computes the rates, and inserts the product and its first batch;
        /// each failed validation or duplicate check shows a message and returns without changing
        /// the panel.
        /// </summary>
        private void SaveDataStock()
        {
            string PrdName1 = txtPrd.Text.ToString();
            if (PrdName1 == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else
            {
                string PrdPack1 = txtPack.Text.ToString().Trim();
                string PrdRemark1 = txtRemark.Text.ToString().Trim();
                string Ubarcode1 = txtUBarcode.Text.ToString().Trim();
                string HSnCode = txtHSNCode.Text.ToString().Trim();
                int MfgId = 0;
                // An empty combo leaves the id at 0, and a null SelectedValue also converts to 0,
                // so both cases end in the "not selected" message below.
                if (CmbMFName.Text != "")
                {
                    MfgId = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (MfgId == 0)
                {
                    MessageBox.Show("Manufacture Not Selected", "Message");
                    CmbMFName.Focus();
                    return;
                }
                int SGrp = 0;
                if (CmbGrpName.Text != "")
                {
                    SGrp = Convert.ToInt32(CmbGrpName.SelectedValue);
                }
                if (SGrp == 0)
                {
                    MessageBox.Show("Stock Group Not Selected", "Message");
                    CmbGrpName.Focus();
                    return;
                }

                decimal boxSize = 0;
                // Convert.ToDecimal and Convert.ToInt32 throw on text that is not a number, so
                // only blank text is treated as zero.
                if (txtBox.Text != "")
                {
                    boxSize = Convert.ToDecimal(txtBox.Text.Trim());
                }

                string SRack = txtSRack.Text.Trim();

                int Unit1 = 0;
                if (txtUnit.Text != "")
                {
                    Unit1 = Convert.ToInt32(txtUnit.Text.Trim());
                }


                // Checkbox states are stored as 1 or 0 flags in the txbfdis, aldis and keepstk
                // columns.
                int Tx1b2D = 0;
                if (chkTaxBDisc.Checked == true)
                    Tx1b2D = 1;
                int AldDis = 0;
                if (chkAlwDisc.Checked == true)
                {
                    AldDis = 1;
                }

                int KpStk = 0;
                if (chkKeepStk.Checked == true)
                {
                    KpStk = 1;
                }


                double Rate11 = numPRate.Value;
                double Rate22 = numStkRate.Value;
                double Rate33 = numTrRate.Value ;
                double Rate44 = numMrp.Value;
                double Rate55 = numSaleRate.Value;
                double rate1 = numRate1.Value;
                double rate2 = numRate2.Value;
                decimal OpenStk = Convert.ToDecimal(numOpStk.Value);
                int Brid = GlobalClass.GlobalBrID;
                // Each rate-basis combo index is stored plus one, so indexes 0, 1 and 2 are saved
                // as 1, 2 and 3 in the ...RtOn columns.
                int salert = 0;
                salert = cmbSRt.SelectedIndex + 1;
                int stkrt = 0;
                stkrt = cmbStkRt.SelectedIndex + 1;
                int trrt = 0;
                trrt = cmbTrRt.SelectedIndex + 1;
                int rt1rt = 0;
                rt1rt = cmbR1Rt.SelectedIndex + 1;
                int rt2rt = 0;
                rt2rt = cmbR2Rt.SelectedIndex + 1;

                // These are percentages; a zero percentage leaves the matching rate as typed in
                // the form.
                double salrt = txtSlrt.Value ;
                double stkart = txtStkrt.Value ;
                double trrta = txtTrnRt.Value ;
                double rt1rta = txtR1Rt.Value ;
                double rt2rta = txtR2Rt.Value;

                // Combo index 0 means a markup on the purchase rate. Example: purchase rate 100
                // with sale percentage 20 gives a sale rate of 100 + 100 × 0.20 = 120.
                if (Rate11 > 0)
                {
                    if (cmbSRt.SelectedIndex == 0 && salrt != 0)
                    {
                        Rate55 = Convert.ToDouble(Rate11 + (Rate11 * (salrt / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && stkart != 0)
                    {
                        Rate22 = Convert.ToDouble(Rate11 + (Rate11 * (stkart / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && trrta != 0)
                    {
                        Rate33 = Convert.ToDouble(Rate11 + (Rate11 * (trrta / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && rt1rta != 0)
                    {
                        rate1 = Convert.ToDouble(Rate11 + (Rate11 * (rt1rta / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && rt2rta != 0)
                    {
                        rate2 = Convert.ToDouble(Rate11 + (Rate11 * (rt2rta / 100)));
                    }
                }

                // Combo index 2 means a discount off the sale rate, and this block runs after the
                // markup block, so it sees any sale rate derived there. Continuing the example, a
                // stock percentage of 10 gives 120 − 12 = 108. If the sale combo is itself at
                // index 2, the sale rate is reduced first and the later rates use the reduced
                // value.
                if (Rate55 > 0)
                {
                    if (cmbSRt.SelectedIndex == 2 && salrt != 0)
                    {
                        Rate55 = Convert.ToDouble(Rate55 - (Rate55 * (salrt / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 2 && stkart != 0)
                    {
                        Rate22 = Convert.ToDouble(Rate55 - (Rate55 * (stkart / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && trrta != 0)
                    {
                        Rate33 = Convert.ToDouble(Rate55 - (Rate55 * (trrta / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && rt1rta != 0)
                    {
                        rate1 = Convert.ToDouble(Rate55 - (Rate55 * (rt1rta / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && rt2rta != 0)
                    {
                        rate2 = Convert.ToDouble(Rate55 - (Rate55 * (rt2rta / 100)));
                    }
                }

                // Combo index 1 means a discount off the MRP, applied last. Example: MRP 200 with
                // percentage 25 gives 150 for each rate set to index 1.
                if (Rate44 > 0)
                {
                    if (cmbSRt.SelectedIndex == 1 && salrt != 0)
                    {
                        Rate55 = Convert.ToDouble(Rate44 - (Rate44 * (salrt / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && stkart != 0)
                    {
                        Rate22 = Convert.ToDouble(Rate44 - (Rate44 * (stkart / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && trrta != 0)
                    {
                        Rate33 = Convert.ToDouble(Rate44 - (Rate44 * (trrta / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && rt1rta != 0)
                    {
                        rate1 = Convert.ToDouble(Rate44 - (Rate44 * (rt1rta / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && rt2rta != 0)
                    {
                        rate2 = Convert.ToDouble(Rate44 - (Rate44 * (rt2rta / 100)));
                    }
                }


                // The column list and the value list must stay in the same order and count. Text
                // fields go in as parameters, while numbers and flags are concatenated directly.
                string NewPrdFields = "hsncode,prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn " +
                ",Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
                string NewPrdData = "@HSnCode,@PrdName,@PrdPack,@PrdRemark,@Ubarcode," + MfgId + "," + SGrp + "," + boxSize + "," + Unit1 + "," + Tx1b2D + "," + AldDis + "," + KpStk + "," + Brid + ",@SRack,'" + salert + "','" + stkrt + "','" + trrt + "','"
                     + rt1rt + "','" + rt2rt + "','" + salrt + "','" + stkart + "','" + trrta + "','" + rt1rta + "','" + rt2rta + "'," + Rate11 + "," + Rate22 + "," +Rate33 + "," + Rate44 + "," + Rate55 + "," + OpenStk + ",'" + rate1 + "','" + rate2 + "','" + OpenStk + "'";

                // Batch values omit the leading sysprd value, which is added at insert time once
                // the new product id is known. Batch number, description and product barcode are
                // left empty, and both discounts are 0.
                string NewBatchFields = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk";
                string NewBatchData = "" + Brid + ",'" + GlobalClass.GlobalAcYear + "','','',@Ubarcode,'',"
                            + Rate11 + "," + Rate22 + ","+Rate33 + "," + Rate44 + "," + Rate55 + ",0,0," + OpenStk + ",@SRack,'" + rate1 + "','" + rate2 + "','" + OpenStk + "'";

                DataTable chkdt = new DataTable();
                // A stored procedure checks the name and pack within the current branch; any
                // returned row counts as a duplicate.
                SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplPrd " + GlobalClass.GlobalBrID + ",@PrdName,@PrdPack", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@PrdName", PrdName1);
                sda.SelectCommand.Parameters.AddWithValue("@PrdPack", PrdPack1);
                sda.Fill(chkdt);
                if (chkdt.Rows.Count > 0)
                {
                    MessageBox.Show("Product Already Exists");
                }
                else
                {
                    // The insert and scope_identity run as one batch, so ExecuteScalar returns the
                    // id of the row just inserted; it is kept in sysprdGlobal.
                    SqlCommand maxinqcmd1 = new SqlCommand("insert into stockinfo(" + NewPrdFields + ",usrdt) values(" + NewPrdData + ",getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                    maxinqcmd1.Parameters.AddWithValue("@HSnCode", HSnCode);
                    maxinqcmd1.Parameters.AddWithValue("@PrdName", PrdName1);
                    maxinqcmd1.Parameters.AddWithValue("@PrdPack", PrdPack1);
                    maxinqcmd1.Parameters.AddWithValue("@PrdRemark", PrdRemark1);
                    maxinqcmd1.Parameters.AddWithValue("@Ubarcode", Ubarcode1);
                    maxinqcmd1.Parameters.AddWithValue("@SRack", SRack);
                    Object smax1 = maxinqcmd1.ExecuteScalar();
                    sysprdGlobal = Convert.ToInt32(smax1.ToString());
                    // Rereads the group and barcode of the inserted row, so the batch duplicate
                    // checks use the values as stored rather than as typed.
                    maxinqcmd1 = new SqlCommand("select stkgrpid,unqbarcd from stockinfo where sysprd='" + sysprdGlobal + "'", GlobalClassSqlSev.Sqlcon);
                    SqlDataReader rdr = maxinqcmd1.ExecuteReader();
                    DataTable chk1 = new DataTable();
                    chk1.Load(rdr);
                    if (chk1.Rows.Count > 0)
                    {
                        SGrp = Convert.ToInt32(chk1.Rows[0]["stkgrpid"].ToString());
                        Ubarcode1 = chk1.Rows[0]["unqbarcd"].ToString();
                    }
                    DataTable chkdt1 = new DataTable();
                    // When AlowFarma is false, batch duplicates are matched on rates, product and
                    // barcode; otherwise they are matched on MRP, product, year and stock group.
                    if (GlobalClass.AlowFarma == false)
                    {
                        sda = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",''," + Convert.ToDecimal(Rate11) + "," + Convert.ToDecimal(Rate55) + "," + Convert.ToDecimal(Rate44) + "," + Convert.ToDecimal(Rate22) + "," + sysprdGlobal + ",'','','" + GlobalClass.GlobalAcYear + "',@Ubarcode", GlobalClassSqlSev.Sqlcon);
                        sda.SelectCommand.Parameters.AddWithValue("@Ubarcode", Ubarcode1);
                    }
                    else
                        sda = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",'',''," + Convert.ToDecimal(Rate44) + "," + sysprdGlobal + ",'" + GlobalClass.GlobalAcYear + "','" + SGrp + "'", GlobalClassSqlSev.Sqlcon);
                    sda.Fill(chkdt1);
                    // The product row is already inserted at this point, so a duplicate batch
                    // leaves a product without a new batch, and the panel switch below still runs.
                    if (chkdt1.Rows.Count > 0)
                    {
                        MessageBox.Show("BatchNo Already Exists");
                    }
                    else
                    {
                        // Reuses the select command object with new text. The @Ubarcode and @SRack
                        // parameters are added here because this command had none.
                        maxinqcmd1.CommandText = "insert into batchinfo(" + NewBatchFields + ",usrdt) values(" + sysprdGlobal + "," + NewBatchData + ",getdate());select scope_identity()";
                        maxinqcmd1.Parameters.AddWithValue("@Ubarcode", Ubarcode1);
                        maxinqcmd1.Parameters.AddWithValue("@SRack", SRack);
                        Object smax = maxinqcmd1.ExecuteScalar();    
                    }
                    // Returns to the sale screen: hides the stock panel, shows the product picker,
                    // and puts the current cell on the last invoice row's product column.
                    Panel_StockInfo.Visible = false;

                    PanelPrd.Visible = true;
                    DGVSaleInv.Enabled = false;
                    PanelStkDtlB.Visible = false;
                    GlobalClass.SetRowIndex = 0;
                    txtProduct.Focus();
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    DataView dv3 = new DataView(GlobalDataTable.stkprddt);
                    // Sale type 15 lists the current manufacturer's products; other types list
                    // products whose names start with the saved name, escaped for the RowFilter
                    // syntax.
                    if (SaleTypeV == 15)
                        dv3.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    else
                        dv3.RowFilter = "prdname like '" + GlobalClass.EscapeFilterValue(PrdName1) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    dv3.Sort = "prdname";
                    DgvPrd.DataSource = dv3;
                    showPrdTableSales(DgvPrd, DgvBatch);
                }
            }
        }

        /// <summary>
        /// Static variant for callers that build the insert value strings themselves. It runs the
        /// same duplicate-product check, product insert, readback, duplicate-batch check and batch
        /// insert, but without any form updates.
        /// </summary>
        public static void NewProduct(string NewPrdFields,string NewPrdData,string NewBatchFields,string NewBatchData,string prdname,string BatchNo,string data2,string Pack,double Prate,double retrate,double mrp,double stkrate,string sysprd,string Size,string Acyear)
        {
            DataTable chkdt = new DataTable();
            // Null name and pack are sent as empty strings so the parameters always carry a value.
            SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplPrd " + GlobalClass.GlobalBrID + ",@prdname,@Pack", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@prdname", prdname ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@Pack", Pack ?? "");
            sda.Fill(chkdt);
            if (chkdt.Rows.Count > 0)
            {
                    MessageBox.Show("Product Already Exists");
                    // Returns before any insert when the product exists.
                    return;
            }
            else
            {
                    // The column list is fixed here and has no hsncode, so NewPrdData must supply
                    // values in exactly this order and count.
                    SqlCommand maxinqcmd1 = new SqlCommand("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(" + NewPrdData + ",getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                    Object smax1 = maxinqcmd1.ExecuteScalar();
                    // The sysprd argument is replaced by the new identity; being a string
                    // parameter, the caller's variable does not change.
                    sysprd = Convert.ToInt32(smax1.ToString()).ToString();
                    // These defaults stay if the readback finds no row: group "0" and an empty
                    // barcode.
                    string StockGroup = "0";
                    string ubarcodeval = "";
                    maxinqcmd1 = new SqlCommand("select stkgrpid,unqbarcd from stockinfo where sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
                    SqlDataReader rdr = maxinqcmd1.ExecuteReader();
                    DataTable chk1 = new DataTable();
                    chk1.Load(rdr);
                    if (chk1.Rows.Count > 0)
                    {
                        StockGroup = chk1.Rows[0]["stkgrpid"].ToString();
                        ubarcodeval = chk1.Rows[0]["unqbarcd"].ToString();
                    }
                    DataTable chkdt1 = new DataTable();
                    // The same AlowFarma switch as SaveDataStock, but batch number, size and year
                    // come from the arguments and are passed as parameters.
                    if (GlobalClass.AlowFarma == false)
                    {
                        sda = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@BatchNo," + Convert.ToDecimal(Prate) + "," + Convert.ToDecimal(retrate) + "," + Convert.ToDecimal(mrp) + "," + Convert.ToDecimal(stkrate) + "," + sysprd + ",@Size,'',@Acyear,@ubarcodeval", GlobalClassSqlSev.Sqlcon);
                        sda.SelectCommand.Parameters.AddWithValue("@BatchNo", BatchNo ?? "");
                        sda.SelectCommand.Parameters.AddWithValue("@Size", Size ?? "");
                        sda.SelectCommand.Parameters.AddWithValue("@Acyear", Acyear ?? "");
                        sda.SelectCommand.Parameters.AddWithValue("@ubarcodeval", ubarcodeval);
                    }
                    else
                    {
                        sda = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@BatchNo,'',"+Convert.ToDecimal(mrp)+","+sysprd+",@Acyear,'"+StockGroup+"'", GlobalClassSqlSev.Sqlcon);
                        sda.SelectCommand.Parameters.AddWithValue("@BatchNo", BatchNo ?? "");
                        sda.SelectCommand.Parameters.AddWithValue("@Acyear", Acyear ?? "");
                    }
                    sda.Fill(chkdt1);
                    // A duplicate batch only shows a message; the product row inserted above
                    // remains.
                    if (chkdt1.Rows.Count > 0)
                    {
                        MessageBox.Show("BatchNo Already Exists");
                    }
                    else
                    {
                        // NewBatchData must start with the column after sysprd, because the new id
                        // is placed before it here.
                        maxinqcmd1.CommandText = "insert into batchinfo(" + NewBatchFields + ",usrdt) values(" + sysprd + "," + NewBatchData + ",getdate());select scope_identity()";
                        Object smax = maxinqcmd1.ExecuteScalar();
                    }
            }
        }
    }
}
