/*
 * Creates a new product and its first batch for a sales-entry form, either from the form's
 * stock-entry panel or, through the static NewProduct, from SQL value lists built by the caller.
 * ClearStockInfo resets the panel and sets flgPrd to 1, so the save button then routes to
 * SaveDataStock instead of the update path. SaveDataStock checks the inputs, works out the selling
 * rates from purchase rate, sale rate or MRP, and rejects a duplicate name and pack. It then
 * inserts the stockinfo row, checks for a duplicate batch and inserts a batchinfo row keyed by the
 * new product id. Both paths run their commands on the shared GlobalClassSqlSev.Sqlcon without
 * opening it, so that connection has to be open already. On a save, the form goes back to the
 * product picker, filtered by manufacturer or by the new name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Resets every stock-entry control to its defaults and sets flgPrd to 1, which makes
        /// btnSavePrd_Click insert instead of update, so call it before a new product is entered.
        /// </summary>
        public void ClearStockInfo()
        {
            this.txtUBarcode.Text = "";
            this.txtPack.Text = "";
            this.txtPrd.Text = "";
            this.txtRemark.Text = "";
            this.txtSRack.Text = "";
            this.txtUnit.Value = 0;
            this.txtBox.Value = 0;
            // Discount allowed and tax-before-discount start checked and keep-stock starts
            // unchecked; SaveDataStock turns each check into a 1 or 0 flag.
            this.chkAlwDisc.Checked = true;
            this.chkKeepStk.Checked = false;
            this.chkTaxBDisc.Checked = true;
            // In SaveDataStock's formulas, index 0 marks a rate up from the purchase rate, 1
            // discounts it from MRP and 2 discounts it from the sale rate, so the sale rate
            // defaults to a markup and the other four default to discounts off the sale rate.
            this.cmbSRt.SelectedIndex = 0;
            this.cmbStkRt.SelectedIndex = 2;
            this.cmbTrRt.SelectedIndex = 2;
            this.cmbR1Rt.SelectedIndex = 2;
            this.cmbR2Rt.SelectedIndex = 2;
            this.txtSlrt.Value = 0;
            this.txtStkrt.Value = 0;
            this.txtTrnRt.Value = 0;
            this.txtR1Rt.Value = 0;
            this.txtR2Rt.Value = 0;
            this.numMrp.Value = 0;
            this.numOpStk.Value = 0;
            this.numPRate.Value = 0;
            this.numSaleRate.Value = 0;
            this.numStkRate.Value = 0;
            this.numTrRate.Value = 0;
            this.numRate1.Value = 0;
            this.numRate2.Value = 0;
            this.numTrRate.Value = 0;
            this.exPanFormula.Expanded = false;
            this.txtSRack.Text = "";
            this.txtBox.Value = 0;
            this.txtUnit.Value = 0;
            // Focus goes to the product name, the first field SaveDataStock checks.
            this.txtPrd.Focus();
            this.flgPrd = 1;
        }

        /// <summary>
        /// Routes the save by flgPrd: 1, set by ClearStockInfo, inserts a new product, and 0
        /// updates the product whose id is held in sysprdGlobal. Any other value makes the click do
        /// nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (this.flgPrd == 1)
            {
                this.SaveDataStock();
            }
            else if (this.flgPrd == 0)
            {
                this.SaveUpdateStock(this.sysprdGlobal);

            }
        }

        /// <summary>
        /// Saves the panel as a new product plus one opening batch. It shows a message and stops on
        /// a blank name, a missing manufacturer or stock group, or a duplicate product. Nothing
        /// here catches exceptions, so a bad number or a SQL error goes up to the click handler.
        /// </summary>
        private void SaveDataStock()
        {
            string prdName = this.txtPrd.Text.ToString();

            // The test is on the untrimmed text, so a name made only of spaces passes and is
            // stored as typed.
            if (prdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                this.txtPrd.Focus();
            }
            else
            {
                
                string pack = Convert.ToString(this.txtPack.Text.ToString().Trim());
                string remark = Convert.ToString(this.txtRemark.Text.ToString().Trim());
                string uBarcode = Convert.ToString(this.txtUBarcode.Text.ToString().Trim());
                string hsncode = this.txtHSNCode.Text.ToString().Trim();

                int manno = 0;
                // An empty combo text keeps the id at 0, so the check below stops the save with a
                // message and focuses the combo.
                if (this.CmbMFName.Text != "")
                {
                    manno = Convert.ToInt32(this.CmbMFName.SelectedValue);
                }

                if (manno == 0)
                {
                    MessageBox.Show("Manufacture Not Selected", "Message");
                    this.CmbMFName.Focus();
                    return;
                }
                int stkGrpId = 0;
                if (this.CmbGrpName.Text != "")
                {
                    stkGrpId = Convert.ToInt32(this.CmbGrpName.SelectedValue);
                }

                if (stkGrpId == 0)
                {
                    MessageBox.Show("Stock Group Not Selected", "Message");
                    this.CmbGrpName.Focus();
                    return;
                }
                // Box and unit are read from the controls' Text rather than Value, and Convert
                // throws if that text isn't a number; the unit text must be a whole number or
                // Convert.ToInt32 throws.
                decimal box = new decimal(0);
                if (this.txtBox.Text != "")
                {
                    box = Convert.ToDecimal(this.txtBox.Text.Trim());
                }

                string srack = this.txtSRack.Text.Trim();
                int unitId = 0;
                if (this.txtUnit.Text != "")
                {
                    unitId = Convert.ToInt32(this.txtUnit.Text.Trim());
                }

                // Each checkbox becomes a 0 or 1 int for the txbfdis, aldis and keepstk columns.
                int taxBfDisc = 0;
                if (this.chkTaxBDisc.Checked)
                {
                    taxBfDisc = 1;
                }

                int alwDisc = 0;
                if (this.chkAlwDisc.Checked)
                {
                    alwDisc = 1;
                }

                int keepStk = 0;
                if (this.chkKeepStk.Checked)
                {
                    keepStk = 1;
                }

                double pRate = this.numPRate.Value;
                double stkRate = this.numStkRate.Value;
                double trRate = this.numTrRate.Value;
                double mrp = this.numMrp.Value;
                double saleRate = this.numSaleRate.Value;
                double rate1 = this.numRate1.Value;
                double rate2 = this.numRate2.Value;
                // Opening stock is later written to both opstk and clstk, so a new product's
                // closing stock starts equal to its opening stock.
                decimal opStk = Convert.ToDecimal(this.numOpStk.Value);
                int brnId = GlobalClass.GlobalBrID;
                int slRtOn = 0;
                // Each rate basis is saved 1-based: SelectedIndex 0 is stored as 1, 1 as 2, 2 as
                // 3.
                slRtOn = this.cmbSRt.SelectedIndex + 1;
                int stkRtOn = 0;
                stkRtOn = this.cmbStkRt.SelectedIndex + 1;
                int trnRtOn = 0;
                trnRtOn = this.cmbTrRt.SelectedIndex + 1;
                int rt1RtOn = 0;
                rt1RtOn = this.cmbR1Rt.SelectedIndex + 1;
                int rt2RtOn = 0;
                rt2RtOn = this.cmbR2Rt.SelectedIndex + 1;
                // The percentage for each rate; a zero leaves that rate as typed, because every
                // formula below needs a non-zero percentage.
                double slRt = this.txtSlrt.Value;
                double stkRt = this.txtStkrt.Value;
                double trnRt = this.txtTrnRt.Value;
                double rt1Rt = this.txtR1Rt.Value;
                double rt2Rt = this.txtR2Rt.Value;
                // Three passes run in this order: markups from the purchase rate (basis 0),
                // discounts from the sale rate (basis 2), then discounts from MRP (basis 1). A
                // rate has one basis, so it changes in at most one pass, but the second pass reads
                // saleRate after the first may have changed it. Example: pRate 100 with sale basis
                // 0 at 20 gives saleRate 100 + 20 = 120; stock basis 2 at 10 then gives 120 − 12 =
                // 108.
                if (pRate > 0.0)
                {
                    if (this.cmbSRt.SelectedIndex == 0 && slRt != 0.0)
                    {
                        saleRate = Convert.ToDouble(pRate + pRate * (slRt / 100.0));
                    }
                    if (this.cmbStkRt.SelectedIndex == 0 && stkRt != 0.0)
                    {
                        stkRate = Convert.ToDouble(pRate + pRate * (stkRt / 100.0));
                    }
                    if (this.cmbTrRt.SelectedIndex == 0 && trnRt != 0.0)
                    {
                        trRate = Convert.ToDouble(pRate + pRate * (trnRt / 100.0));
                    }
                    if (this.cmbR1Rt.SelectedIndex == 0 && rt1Rt != 0.0)
                    {
                        rate1 = Convert.ToDouble(pRate + pRate * (rt1Rt / 100.0));
                    }
                    if (this.cmbR2Rt.SelectedIndex == 0 && rt2Rt != 0.0)
                    {
                        rate2 = Convert.ToDouble(pRate + pRate * (rt2Rt / 100.0));
                    }
                }

                if (saleRate > 0.0)
                {
                    // A sale rate on basis 2 is discounted from its own typed value, and it comes
                    // first, so the other basis-2 rates here use the discounted figure: saleRate
                    // 200 at 10 gives 180, then rate1 at 5 gives 180 − 9 = 171.
                    if (this.cmbSRt.SelectedIndex == 2 && slRt != 0.0)
                    {
                        saleRate = Convert.ToDouble(saleRate - saleRate * (slRt / 100.0));
                    }
                    if (this.cmbStkRt.SelectedIndex == 2 && stkRt != 0.0)
                    {
                        stkRate = Convert.ToDouble(saleRate - saleRate * (stkRt / 100.0));
                    }
                    if (this.cmbTrRt.SelectedIndex == 2 && trnRt != 0.0)
                    {
                        trRate = Convert.ToDouble(saleRate - saleRate * (trnRt / 100.0));
                    }
                    if (this.cmbR1Rt.SelectedIndex == 2 && rt1Rt != 0.0)
                    {
                        rate1 = Convert.ToDouble(saleRate - saleRate * (rt1Rt / 100.0));
                    }
                    if (this.cmbR2Rt.SelectedIndex == 2 && rt2Rt != 0.0)
                    {
                        rate2 = Convert.ToDouble(saleRate - saleRate * (rt2Rt / 100.0));
                    }
                }

                // Runs only when MRP is positive, so a rate on basis 1 with MRP 0 keeps its typed
                // value. Example: MRP 150 with transfer basis 1 at 5 gives 150 − 7.5 = 142.5.
                if (mrp > 0.0)
                {
                    if (this.cmbSRt.SelectedIndex == 1 && slRt != 0.0)
                    {
                        saleRate = Convert.ToDouble(mrp - mrp * (slRt / 100.0));
                    }
                    if (this.cmbStkRt.SelectedIndex == 1 && stkRt != 0.0)
                    {
                        stkRate = Convert.ToDouble(mrp - mrp * (stkRt / 100.0));
                    }
                    if (this.cmbTrRt.SelectedIndex == 1 && trnRt != 0.0)
                    {
                        trRate = Convert.ToDouble(mrp - mrp * (trnRt / 100.0));
                    }
                    if (this.cmbR1Rt.SelectedIndex == 1 && rt1Rt != 0.0)
                    {
                        rate1 = Convert.ToDouble(mrp - mrp * (rt1Rt / 100.0));
                    }
                    if (this.cmbR2Rt.SelectedIndex == 1 && rt2Rt != 0.0)
                    {
                        rate2 = Convert.ToDouble(mrp - mrp * (rt2Rt / 100.0));
                    }
                }

                // Parameter names must match this column list in order; the trailing select
                // scope_identity() makes ExecuteScalar return the new product id, and usrdt takes
                // the server's getdate().
                string cmdtext = "insert into stockinfo(hsncode,prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values("
                    + "@hsncode,@prdname,@prdpack,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk"
                    + ",@brnid,@srack,@slrton,@stkrton,@trnrton,@rt1rton,@rt2rton,@slrt"
                    + ",@stkrt,@trnrt,@rt1rt,@rt2rt,@prate,@stkrate,@trnrate,@mrp,@retrate,"
                    + "@opstk,@rate1,@rate2,@clstk,getdate());select scope_identity()";


                // ChkDuplPrd is asked for branch, name and pack; any returned row counts as a
                // duplicate. It runs after all values are built, so input messages always come
                // before this one.
                DataTable dupPrdTable = new DataTable();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdname", prdName);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdpack", pack);
                sqlDataAdapter.Fill(dupPrdTable);

                // On a duplicate nothing is written and the panel stays open with its values.
                if (dupPrdTable.Rows.Count > 0)
                {
                    MessageBox.Show("Product Already Exists");
                }
                else
                {
                    SqlCommand sqlCommand = new SqlCommand(cmdtext, GlobalClassSqlSev.Sqlcon);
                    sqlCommand.Parameters.AddWithValue("@hsncode", hsncode);
                    sqlCommand.Parameters.AddWithValue("@prdname", prdName);
                    sqlCommand.Parameters.AddWithValue("@prdpack", pack);
                    sqlCommand.Parameters.AddWithValue("@prdremark", remark);
                    sqlCommand.Parameters.AddWithValue("@unqbarcd", uBarcode);
                    sqlCommand.Parameters.AddWithValue("@mfgid", manno);
                    sqlCommand.Parameters.AddWithValue("@stkgrpid", stkGrpId);
                    sqlCommand.Parameters.AddWithValue("@box", box);
                    sqlCommand.Parameters.AddWithValue("@unitid", unitId);
                    sqlCommand.Parameters.AddWithValue("@txbfdis", taxBfDisc);
                    sqlCommand.Parameters.AddWithValue("@aldis", alwDisc);
                    sqlCommand.Parameters.AddWithValue("@keepstk", keepStk);
                    sqlCommand.Parameters.AddWithValue("@brnid", brnId);
                    sqlCommand.Parameters.AddWithValue("@srack", srack);
                    sqlCommand.Parameters.AddWithValue("@slrton", Convert.ToString(slRtOn));
                    sqlCommand.Parameters.AddWithValue("@stkrton", Convert.ToString(stkRtOn));
                    sqlCommand.Parameters.AddWithValue("@trnrton", Convert.ToString(trnRtOn));
                    sqlCommand.Parameters.AddWithValue("@rt1rton", Convert.ToString(rt1RtOn));
                    sqlCommand.Parameters.AddWithValue("@rt2rton", Convert.ToString(rt2RtOn));
                    sqlCommand.Parameters.AddWithValue("@slrt", Convert.ToString(slRt));
                    sqlCommand.Parameters.AddWithValue("@stkrt", Convert.ToString(stkRt));
                    sqlCommand.Parameters.AddWithValue("@trnrt", Convert.ToString(trnRt));
                    sqlCommand.Parameters.AddWithValue("@rt1rt", Convert.ToString(rt1Rt));
                    sqlCommand.Parameters.AddWithValue("@rt2rt", Convert.ToString(rt2Rt));
                    sqlCommand.Parameters.AddWithValue("@prate", pRate);
                    sqlCommand.Parameters.AddWithValue("@stkrate", stkRate);
                    sqlCommand.Parameters.AddWithValue("@trnrate", trRate);
                    sqlCommand.Parameters.AddWithValue("@mrp", mrp);
                    sqlCommand.Parameters.AddWithValue("@retrate", saleRate);
                    sqlCommand.Parameters.AddWithValue("@opstk", opStk);
                    sqlCommand.Parameters.AddWithValue("@rate1", Convert.ToString(rate1));
                    sqlCommand.Parameters.AddWithValue("@rate2", Convert.ToString(rate2));
                    sqlCommand.Parameters.AddWithValue("@clstk", Convert.ToString(opStk));
                    // ExecuteScalar needs Sqlcon already open. The identity comes back as a
                    // numeric object, is converted through its string to int and kept in
                    // sysprdGlobal, the id the update path in btnSavePrd_Click uses.
                    object newId = sqlCommand.ExecuteScalar();
                    this.sysprdGlobal = Convert.ToInt32(newId.ToString());
                    // Re-reads group and barcode from the saved row, so the batch check and the
                    // batch row use the stored values rather than the form's.
                    sqlCommand = new SqlCommand("select stkgrpid,unqbarcd from stockinfo where sysprd='" + this.sysprdGlobal + "'", GlobalClassSqlSev.Sqlcon);
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    DataTable prdInfoTable = new DataTable();
                    prdInfoTable.Load(sqlDataReader);
                    if (prdInfoTable.Rows.Count > 0)
                    {
                        stkGrpId = Convert.ToInt32(prdInfoTable.Rows[0]["stkgrpid"].ToString());
                        uBarcode = prdInfoTable.Rows[0]["unqbarcd"].ToString();
                    }

                    // The batch check depends on GlobalClass.AlowFarma: when false, ChkDuplBatchNo
                    // matches on the rates, product id, year and barcode with an empty batch
                    // number and size; when true, ChkDuplBatchNoMrp matches on MRP, product id,
                    // year and stock group.
                    DataTable dupBatchTable = new DataTable();
                    if (!GlobalClass.AlowFarma)
                    {
                        SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,'',@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@unqbarcd", GlobalClassSqlSev.Sqlcon);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(pRate));
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(saleRate));
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkRate));
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@sysprd", this.sysprdGlobal);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@size", "");
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@unqbarcd", uBarcode);
                        sqlDataAdapter2.Fill(dupBatchTable);
                    }
                    else
                    {
                        SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,'','',@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@sysprd", this.sysprdGlobal);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@stkgrpid", Convert.ToString(stkGrpId));
                        sqlDataAdapter2.Fill(dupBatchTable);
                    }
                    // The product row is already saved at this point: a duplicate batch only skips
                    // the batch insert, and the panel below still closes.
                    if (dupBatchTable.Rows.Count > 0)
                    {
                        MessageBox.Show("BatchNo Already Exists");
                    }
                    else
                    {
                        // cmd and sqlCommand are one object, the command that ran the select above
                        // with no parameters; changing its text and adding parameters turns it
                        // into the batch insert, which runs at the ExecuteScalar below.
                        SqlCommand cmd = sqlCommand;
                        // The first batch gets an empty description, barcode and batch number,
                        // zero sale and purchase discounts, the product's rates, rack and opening
                        // stock, and the product barcode in prdbarcd.
                        cmdtext = "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values("
                            + "@sysprd,@brnid,@acyear,'','',@prdbarcd,'',@prate,@stkrate,@transrate,@mrp,@retrate,0,0,"
                            + "@opstk,@brack,@rate1,@rate2,@clstk,getdate());select scope_identity()";
                        cmd.CommandText = cmdtext;
                        cmd.Parameters.AddWithValue("@sysprd", this.sysprdGlobal);
                        cmd.Parameters.AddWithValue("@brnid", brnId);
                        cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        cmd.Parameters.AddWithValue("@prdbarcd", uBarcode);
                        cmd.Parameters.AddWithValue("@prate", pRate);
                        cmd.Parameters.AddWithValue("@stkrate", stkRate);
                        cmd.Parameters.AddWithValue("@transrate", trRate);
                        cmd.Parameters.AddWithValue("@mrp", mrp);
                        cmd.Parameters.AddWithValue("@retrate", saleRate);
                        cmd.Parameters.AddWithValue("@opstk", opStk);
                        cmd.Parameters.AddWithValue("@brack", srack);
                        cmd.Parameters.AddWithValue("@rate1", Convert.ToString(rate1));
                        cmd.Parameters.AddWithValue("@rate2", Convert.ToString(rate2));
                        cmd.Parameters.AddWithValue("@clstk", Convert.ToString(opStk));
                        object batchId = sqlCommand.ExecuteScalar();
                    }
                    // Whether or not a batch was added, the stock panel closes, the product picker
                    // comes back and focus goes to txtProduct.
                    this.Panel_StockInfo.Visible = false;
                    this.PanelPrd.Visible = true;
                    this.DGVSaleInv.Enabled = false;
                    this.PanelStkDtlB.Visible = false;
                    GlobalClass.SetRowIndex = 0;
                    this.txtProduct.Focus();
                    // Puts the sales grid's current cell on the product-name column of its last
                    // row and keeps that column index in colindx; the grid must have at least one
                    // row, or Rows[Count - 1] throws.
                    this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    this.colindx = this.DGVSaleInv.Columns["ColPrdName"].Index;
                    // Fills the picker from the cached GlobalDataTable.stkprddt in the current
                    // branch. When SaleTypeV is 15 it lists the manufacturer held in mfridGlobal;
                    // otherwise it lists names starting with the new name, escaped by
                    // EscapeFilterValue before going into the LIKE filter.
                    DataView defaultView = new DataView(GlobalDataTable.stkprddt);
                    if (this.SaleTypeV == 15)

                    {
                        defaultView.RowFilter = "mfgid='" + this.mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        defaultView.RowFilter = "prdname like '" + GlobalClass.EscapeFilterValue(prdName) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    defaultView.Sort = "prdname";
                    // Sorted by name, the view is bound to DgvPrd and shown with the batch grid
                    // through showPrdTableSales.
                    this.DgvPrd.DataSource = defaultView;
                    this.showPrdTableSales(this.DgvPrd, this.DgvBatch);

                }
            }
        }

        /// <summary>
        /// Inserts a product and its first batch from caller-built SQL fragments, with the same
        /// duplicate checks as SaveDataStock but without the form. NewPrdData must hold exactly 32
        /// SQL literals matching the fixed stockinfo column list in order, and that list has no
        /// hsncode. NewBatchData follows the product id in the batch values, so NewBatchFields must
        /// name the product-id column first. A duplicate product or batch shows a message and
        /// returns.
        /// </summary>
        public static void NewProduct(string NewPrdFields, string NewPrdData, string NewBatchFields, string NewBatchData, string prdname, string BatchNo, string data2, string Pack, double Prate, double retrate, double mrp, double stkrate, string sysprd, string Size, string Acyear)
        {
            DataTable dupPrdTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("exec ChkDuplPrd @brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdname", Convert.ToString(prdname));
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdpack", Convert.ToString(Pack));
            sqlDataAdapter.Fill(dupPrdTable);
            // Same name-and-pack test as SaveDataStock; on a hit nothing is written.
            if (dupPrdTable.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists");
                return;
            }
           
            // NewPrdData goes into the command text as it is, so it must already be SQL literals
            // with their quotes, in column order; getdate() fills usrdt.
            SqlCommand sqlCommand = new SqlCommand("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn" + " ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(" + NewPrdData + ",getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
            object newId = sqlCommand.ExecuteScalar();
            // The sysprd argument is replaced by the new identity, which then keys the select, the
            // batch check and the batch insert; as a string passed by value, the caller's variable
            // keeps its old value.
            sysprd = Convert.ToInt32(newId.ToString()).ToString();
            string stkGrpId = "0";
            string unqBarcode = "";

            // Reads back the stored group and barcode; if no row comes back, the group stays "0".
            sqlCommand = new SqlCommand("select stkgrpid,unqbarcd from stockinfo where sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);

            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();

            DataTable prdInfoTable = new DataTable();
            prdInfoTable.Load(sqlDataReader);
            if (prdInfoTable.Rows.Count > 0)
            {
                stkGrpId = prdInfoTable.Rows[0]["stkgrpid"].ToString();
                unqBarcode = prdInfoTable.Rows[0]["unqbarcd"].ToString();
            }
            // Unlike SaveDataStock, this check passes the caller's BatchNo, Size and Acyear in
            // place of blanks and the global year, with the same AlowFarma split.
            DataTable dupBatchTable = new DataTable();
            if (!GlobalClass.AlowFarma)
            {
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,'',@acyear,@unqbarcd",
                GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@batchno", Convert.ToString(BatchNo));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(Prate));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retrate));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@size", Convert.ToString(Size));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(Acyear));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@unqbarcd", unqBarcode);
                sqlDataAdapter2.Fill(dupBatchTable);

            }
            else
            {
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(
                     "exec ChkDuplBatchNoMrp @brnid,@batchno,'',@mrp,@sysprd,@acyear,@stkgrpid",
                GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@batchno", Convert.ToString(BatchNo));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(Acyear));
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkGrpId);
                sqlDataAdapter2.Fill(dupBatchTable);

            }

            // A duplicate batch returns after the product row has already been inserted.
            if (dupBatchTable.Rows.Count > 0)
            {
                MessageBox.Show("BatchNo Already Exists");
                return;
            }
            else
            {
                // Reuses the select command for the insert: values are the new product id, then
                // NewBatchData, then getdate() for usrdt, matching NewBatchFields plus usrdt.
                sqlCommand.CommandText = "insert into batchinfo(" + NewBatchFields + ",usrdt) values(" + sysprd + "," + NewBatchData + ",getdate());select scope_identity()";
                newId = sqlCommand.ExecuteScalar();
            }

           
        }
    }
}
