/*
 * Saves the product entry panel of the sales bill form as a new stock item or as changes to an
 * existing one, then returns the user to the bill grid. Both paths run the same checks in the same
 * order (product name, manufacturer, stock group) and read the same rate fields. They then
 * recompute derived rates from a percentage and a basis that five combo boxes choose, one per
 * rate. The insert path writes stockinfo, keeps the new id in the shared field sysprdGlobal, and
 * adds a first batchinfo row unless a matching batch is found. The update path hands a SET
 * fragment to GlobalClass.UpdateProduct, and both paths then reload the product lookup grid and
 * restore the bill panels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        #region StockInfro  inserted DataRow To DataGridView

        /// <summary>
        /// Inserts a new product from the stock panel. Each failed check shows a message, focuses
        /// the control at fault and falls out through the else nesting without touching the
        /// database. The connection GlobalClassSqlSev.Sqlcon must already be open for the
        /// ExecuteScalar calls, because SqlCommand does not open it, whereas SqlDataAdapter.Fill
        /// does.
        /// </summary>
        private void SaveDataStock()
        {
            string PrdName = txtPrd.Text.ToString();
            // Only an exactly empty string is rejected. A name made of spaces passes, because
            // PrdName is the one text field here that is not trimmed.
            if (PrdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {
                string PrdPack = txtPack.Text.ToString().Trim();               
                string PrdHSNCode = txtHsnCode.Text.ToString().Trim();
                string PrdRemark = txtRemark.Text.ToString().Trim();                
                string UBarcode = txtUBarcode.Text.ToString().Trim();
                int mfid = 0;
                // SelectedValue is read only when the combo shows text. An empty combo, a null
                // SelectedValue (Convert.ToInt32 turns null into 0) and a real value of 0 all
                // leave mfid at 0 and stop the save.
                if (CmbMFName.Text != "")
                {
                    mfid = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (mfid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    CmbMFName.Focus();
                }
                else
                {
                    int StkGrpId = 0;
                    // Same rule as the manufacturer: a group id of 0, whether read or defaulted,
                    // blocks the save.
                    if (CmbGrpName.Text != "")
                    {
                        StkGrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }
                    if (StkGrpId == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                    }
                    else
                    {
                        decimal box = 0;

                        // Empty box and unit fields default to 0. Any other text must parse as a
                        // number, or Convert throws a FormatException that this method does not
                        // catch.
                        if (txtBox.Text != "")
                        {
                            box = Convert.ToDecimal(txtBox.Text.Trim());
                        }
                        string SRack = txtSRack.Text.Trim();
                        int Unit = 0;
                        if (txtUnit.Text != "")
                        {
                            Unit = Convert.ToInt32(txtUnit.Text.Trim());
                        }
                        int TxbltDst = 0;
                        // Each of the three check boxes is stored as an integer flag, 1 when
                        // checked and 0 when not.
                        if (chkTaxBDisc.Checked == true)
                        {
                            TxbltDst = 1;
                        }
                        int AlDis = 0;
                        if (chkAlwDisc.Checked == true)
                        {
                            AlDis = 1;
                        }
                        int KeepStk = 0;
                        if (chkKeepStk.Checked == true)
                        {
                            KeepStk = 1;
                        }

                        // These values, as typed, are the starting point. The blocks below may
                        // overwrite sale, stock, transfer, rate1 and rate2 with values derived
                        // from a percentage, but they never change purchase rate or MRP.
                        double PRate = Convert.ToDouble(numPRate.Value);
                        double PTRate = Convert.ToDouble(numStkRate.Value);
                        double PTrnRate = Convert.ToDouble(numTrRate.Value);
                        double MRP = Convert.ToDouble(numMrp.Value);
                        double SaleRate = Convert.ToDouble(numSaleRate.Value);
                        double SRate1 = numRate1.Value;
                        double SRate2 = numRate2.Value;
                        double OpStk = Convert.ToDouble(numOpStk.Value);
                        // Percentages, one per derived rate. Each pairs with the combo of the same
                        // rate; a percentage of 0 leaves that rate as typed.
                        double SlRtPV = txtSlrt.Value;
                        double SRtPV = txtStkrt.Value;
                        double TRtPV = txtTrnRt.Value;
                        double R1RtPV = txtR1Rt.Value;
                        double R2RtPV = txtR2Rt.Value;
                        // Basis index 0 marks the rate up from the purchase rate. Example: PRate
                        // 100 with the sale percentage 20 gives SaleRate 100 + 100*20/100 = 120.
                        // The block is skipped when PRate is 0 or less.
                        if (PRate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 0 && SlRtPV != 0)
                            {
                                SaleRate = Convert.ToDouble(PRate + (PRate * SlRtPV / 100));
                            }
                            if (cmbStkRt.SelectedIndex == 0 && SRtPV != 0)
                            {
                                PTRate = Convert.ToDouble(PRate + (PRate * SRtPV / 100));
                            }
                            if (cmbTrRt.SelectedIndex == 0 && TRtPV != 0)
                            {
                                PTrnRate = Convert.ToDouble(PRate + (PRate * TRtPV / 100));
                            }
                            if (cmbR1Rt.SelectedIndex == 0 && R1RtPV != 0)
                            {
                                SRate1 = Convert.ToDouble(PRate + (PRate * R1RtPV / 100));
                            }
                            if (cmbR2Rt.SelectedIndex == 0 && R2RtPV != 0)
                            {
                                SRate2 = Convert.ToDouble(PRate + (PRate * R2RtPV / 100));
                            }
                        }
                        // Basis index 2 discounts from the sale rate, so it uses SaleRate as left
                        // by the block above. The sale rate's own line runs first. Example:
                        // SaleRate 120 and stock percentage 10 give 120 - 12 = 108. If the sale
                        // combo is also on index 2 with 20, SaleRate first drops to 96, and the
                        // stock rate becomes 96 - 9.6 = 86.4.
                        if (SaleRate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 2 && SlRtPV != 0)
                            {
                                SaleRate = Convert.ToDouble(SaleRate - (SaleRate * SlRtPV / 100));
                            }
                            if (cmbStkRt.SelectedIndex == 2 && SRtPV != 0)
                            {
                                PTRate = Convert.ToDouble(SaleRate - (SaleRate * SRtPV / 100));
                            }
                            if (cmbTrRt.SelectedIndex == 2 && TRtPV != 0)
                            {
                                PTrnRate = Convert.ToDouble(SaleRate - (SaleRate * TRtPV / 100));
                            }
                            if (cmbR1Rt.SelectedIndex == 2 && R1RtPV != 0)
                            {
                                SRate1 = Convert.ToDouble(SaleRate - (SaleRate * R1RtPV / 100));
                            }
                            if (cmbR2Rt.SelectedIndex == 2 && R2RtPV != 0)
                            {
                                SRate2 = Convert.ToDouble(SaleRate - (SaleRate * R2RtPV / 100));
                            }
                        }
                        // Basis index 1 discounts from MRP. Example: MRP 150 with sale percentage
                        // 10 gives 150 - 15 = 135. This block runs last, but each combo holds one
                        // index, so no rate is derived by more than one block.
                        if (MRP > 0)
                        {
                            if (cmbSRt.SelectedIndex == 1 && SlRtPV != 0)
                            {
                                SaleRate = Convert.ToDouble(MRP - (MRP * SlRtPV / 100));
                            }
                            if (cmbStkRt.SelectedIndex == 1 && SRtPV != 0)
                            {
                                PTRate = Convert.ToDouble(MRP - (MRP * SRtPV / 100));
                            }
                            if (cmbTrRt.SelectedIndex == 1 && TRtPV != 0)
                            {
                                PTrnRate = Convert.ToDouble(MRP - (MRP * TRtPV / 100));
                            }
                            if (cmbR1Rt.SelectedIndex == 1 && R1RtPV != 0)
                            {
                                SRate1 = Convert.ToDouble(MRP - (MRP * R1RtPV / 100));
                            }
                            if (cmbR2Rt.SelectedIndex == 1 && R2RtPV != 0)
                            {
                                SRate2 = Convert.ToDouble(MRP - (MRP * R2RtPV / 100));
                            }
                        }
                        int BrId = GlobalClass.GlobalBrID;
                        // The basis is stored as combo index + 1, so 1 = purchase, 2 = MRP, 3 =
                        // sale. A combo with nothing selected (index -1) stores 0.
                        int SlRtk = 0; SlRtk = cmbSRt.SelectedIndex + 1;
                        int SRtk = 0; SRtk = cmbStkRt.SelectedIndex + 1;
                        int TRtk = 0; TRtk = cmbTrRt.SelectedIndex + 1;
                        int R1Rk = 0; R1Rk = cmbR1Rt.SelectedIndex + 1;
                        int R2Rk = 0; R2Rk = cmbR2Rt.SelectedIndex + 1;

                        DataTable Dt = new DataTable();
                        // Duplicate check by branch, name and pack. Any returned row aborts the
                        // insert, whatever the procedure's columns hold.
                        SqlDataAdapter SqlDA = new SqlDataAdapter("exec ChkDuplPrd @BrnId,@PrdName,@PrdPack", GlobalClassSqlSev.Sqlcon);
                        SqlDA.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                        SqlDA.SelectCommand.Parameters.AddWithValue("@PrdName", PrdName);
                        SqlDA.SelectCommand.Parameters.AddWithValue("@PrdPack", PrdPack);
                        SqlDA.Fill(Dt);
                        if (Dt.Rows.Count > 0)
                        {
                            MessageBox.Show("Product Already Exists", "Message");
                            txtPrd.Focus();
                        }
                        else
                        {
                            // The trailing select scope_identity() returns the identity created by
                            // this insert. Opening stock goes into both opstk and clstk, so a new
                            // product starts with its closing stock equal to its opening stock.
                            SqlCommand SqlCmd = new SqlCommand("insert into stockinfo(prdname,prdpack,hsncode,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@PrdName,@PrdPack,@HsnCode,@PrdRemark,@UBarcode,@MfgId,@StkGrpId,@Box,@UnitId,@TxbfDis,@AlDis,@KeepStk,@BrnId,@SRack,@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn,@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@PRate,@StkRate,@TrnRate,@Mrp,@RetRate,@OpStk,@Rate1,@Rate2,@ClStk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                            SqlCmd.Parameters.AddWithValue("@PrdName", PrdName);
                            SqlCmd.Parameters.AddWithValue("@PrdPack", PrdPack);
                            SqlCmd.Parameters.AddWithValue("@HsnCode", PrdHSNCode);
                            SqlCmd.Parameters.AddWithValue("@PrdRemark", PrdRemark);
                            SqlCmd.Parameters.AddWithValue("@UBarcode", UBarcode);
                            SqlCmd.Parameters.AddWithValue("@MfgId", mfid);
                            SqlCmd.Parameters.AddWithValue("@StkGrpId", StkGrpId);
                            SqlCmd.Parameters.AddWithValue("@Box", box);
                            SqlCmd.Parameters.AddWithValue("@UnitId", Unit);
                            SqlCmd.Parameters.AddWithValue("@TxbfDis", TxbltDst);
                            SqlCmd.Parameters.AddWithValue("@AlDis", AlDis);
                            SqlCmd.Parameters.AddWithValue("@KeepStk", KeepStk);
                            SqlCmd.Parameters.AddWithValue("@BrnId", BrId);
                            SqlCmd.Parameters.AddWithValue("@SRack", SRack);
                            SqlCmd.Parameters.AddWithValue("@SlRtOn", SlRtk);
                            SqlCmd.Parameters.AddWithValue("@StkRtOn", SRtk);
                            SqlCmd.Parameters.AddWithValue("@TrnRtOn", TRtk);
                            SqlCmd.Parameters.AddWithValue("@Rt1RtOn", R1Rk);
                            SqlCmd.Parameters.AddWithValue("@Rt2RtOn", R2Rk);
                            SqlCmd.Parameters.AddWithValue("@SlRt", SlRtPV);
                            SqlCmd.Parameters.AddWithValue("@StkRt", SRtPV);
                            SqlCmd.Parameters.AddWithValue("@TrnRt", TRtPV);
                            SqlCmd.Parameters.AddWithValue("@Rt1Rt", R1RtPV);
                            SqlCmd.Parameters.AddWithValue("@Rt2Rt", R2RtPV);
                            SqlCmd.Parameters.AddWithValue("@PRate", PRate);
                            SqlCmd.Parameters.AddWithValue("@StkRate", PTRate);
                            SqlCmd.Parameters.AddWithValue("@TrnRate", PTrnRate);
                            SqlCmd.Parameters.AddWithValue("@Mrp", MRP);
                            SqlCmd.Parameters.AddWithValue("@RetRate", SaleRate);
                            SqlCmd.Parameters.AddWithValue("@OpStk", OpStk);
                            SqlCmd.Parameters.AddWithValue("@Rate1", SRate1);
                            SqlCmd.Parameters.AddWithValue("@Rate2", SRate2);
                            SqlCmd.Parameters.AddWithValue("@ClStk", OpStk);
                            // ExecuteScalar returns that new identity. It is stored in
                            // sysprdGlobal, which the batch check, the batch insert and other form
                            // code read as the current product id.
                            Object OutPut = SqlCmd.ExecuteScalar();
                            sysprdGlobal = Convert.ToInt32(OutPut.ToString());

                            DataTable BTdt = new DataTable();

                            // Which batch duplicate check runs depends on GlobalClass.AlowFarma.
                            // When it is false, the check matches on the rates, size and barcode.
                            // When it is true, it matches on MRP and stock group only.
                            if (GlobalClass.AlowFarma == false)
                            {
                                SqlDA = new SqlDataAdapter("exec ChkDuplBatchNo @BrnId,'',@PRate,@RetRate,@Mrp,@StkRate,@SysPrd,@Size,'',@AcYear,@Barcode", GlobalClassSqlSev.Sqlcon);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@PRate", Convert.ToDecimal(PRate));
                                SqlDA.SelectCommand.Parameters.AddWithValue("@RetRate", Convert.ToDecimal(SaleRate));
                                SqlDA.SelectCommand.Parameters.AddWithValue("@Mrp", Convert.ToDecimal(MRP));
                                SqlDA.SelectCommand.Parameters.AddWithValue("@StkRate", Convert.ToDecimal(PTRate));
                                SqlDA.SelectCommand.Parameters.AddWithValue("@SysPrd", sysprdGlobal);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@Size", Size.ToString());
                                SqlDA.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@Barcode", txtUBarcode.Text.Trim());
                            }
                            else
                            {
                                SqlDA = new SqlDataAdapter("exec ChkDuplBatchNoMrp @BrnId,'','',@Mrp,@SysPrd,@AcYear,@StkGrpId", GlobalClassSqlSev.Sqlcon);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@Mrp", Convert.ToDecimal(MRP));
                                SqlDA.SelectCommand.Parameters.AddWithValue("@SysPrd", sysprdGlobal);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                                SqlDA.SelectCommand.Parameters.AddWithValue("@StkGrpId", StkGrpId.ToString());
                            }
                            SqlDA.Fill(BTdt);
                            // If a match is found, the batch row is skipped, but the product row
                            // above is already committed. The panel is still closed and the grid
                            // reloaded below.
                            if (BTdt.Rows.Count > 0)
                            {
                                MessageBox.Show("BatchNo Already Exists");
                            }
                            else
                            {
                                // Reuses the insert command with its parameters cleared, so the
                                // stockinfo parameters cannot collide with the batchinfo names.
                                // Batch number, description and barcode are written as empty
                                // strings, and both discounts as 0.
                                SqlCommand SqlSdSC = SqlCmd;
                                SqlSdSC.Parameters.Clear();
                                SqlSdSC.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(@StkGrpId,@SysPrd,@BrnId,@AcYear,'','',@PrdBarcd,'',@PRate,@StkRate,@TransRate,@Mrp,@RetRate,0,0,@OpStk,@BRack,@Rate1,@Rate2,@ClStk,getdate());select scope_identity()";
                                SqlSdSC.Parameters.AddWithValue("@StkGrpId", StkGrpId);
                                SqlSdSC.Parameters.AddWithValue("@SysPrd", sysprdGlobal);
                                SqlSdSC.Parameters.AddWithValue("@BrnId", BrId);
                                SqlSdSC.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                                SqlSdSC.Parameters.AddWithValue("@PrdBarcd", UBarcode);
                                SqlSdSC.Parameters.AddWithValue("@PRate", PRate);
                                SqlSdSC.Parameters.AddWithValue("@StkRate", PTRate);
                                SqlSdSC.Parameters.AddWithValue("@TransRate", PTrnRate);
                                SqlSdSC.Parameters.AddWithValue("@Mrp", MRP);
                                SqlSdSC.Parameters.AddWithValue("@RetRate", SaleRate);
                                SqlSdSC.Parameters.AddWithValue("@OpStk", OpStk);
                                SqlSdSC.Parameters.AddWithValue("@BRack", SRack);
                                SqlSdSC.Parameters.AddWithValue("@Rate1", SRate1);
                                SqlSdSC.Parameters.AddWithValue("@Rate2", SRate2);
                                SqlSdSC.Parameters.AddWithValue("@ClStk", OpStk);
                                // SqlCmd and SqlSdSC are the same object, so this runs the
                                // batchinfo insert just set up. The new batch id it returns is not
                                // read afterwards.
                                Object Sp_out = SqlCmd.ExecuteScalar();
                            }
                            // Reached on both batch outcomes. After this refresh, the bill panels
                            // are re-enabled and the stock panel is swapped back for the product
                            // lookup panel.
                            GlobalClass.FetchPRDsale();
                            paneltop.Enabled = true;
                            panelgrid.Enabled = true;
                            panelend.Enabled = true;
                            panelbutn.Enabled = true;
                            Panel_StockInfo.Visible = false;
                            PanelPrd.Visible = true;
                            PanelStkDtlB.Visible = false;
                            GlobalClass.SetRowIndex = 0;
                            txtProduct.Focus();
                            // Puts the cursor on the product name cell of the last bill row. This
                            // needs DGVSaleInv to have at least one row, or Rows[Count - 1]
                            // throws.
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                            dtstkPrd = new DataTable();
                            // Loads at most RowFilterRange products of the current branch from
                            // viewprdlst, with rates rounded to two places. The view then narrows
                            // what is shown without another query.
                            SqlDA = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                            SqlDA.Fill(dtstkPrd);
                            DataView PrdV = new DataView(dtstkPrd);
                            // Sale type 15 lists the products of the manufacturer held in
                            // mfridGlobal. Any other sale type lists products whose name starts
                            // with the name just saved.
                            if (SaleTypeV == 15)
                            {
                                PrdV.RowFilter = "mfgid='" + this.mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            else 
                            {
                                // Single quotes are doubled so that a name such as O'Neil stays a
                                // valid string literal inside the DataView filter expression.
                                PrdV.RowFilter = "prdname like '" + PrdName.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            PrdV.Sort = "prdname";
                            DgvPrd.DataSource = PrdV;
                            // Binds the filtered, name-sorted view to DgvPrd and passes the
                            // product and batch grids to showPrdTableSales.
                            showPrdTableSales(DgvPrd, DgvBatch);
                        }
                    }
                }
            }
        }

        #endregion

        #region Edit StockInfro  inserted DataRow To DataGridView

        /// <summary>
        /// Updates an existing product from the same panel, with the same checks and the same rate
        /// derivation as SaveDataStock. The product id and batch id come from the fields
        /// sysprdGlobal and batchidGlobal, not from the sysprd argument.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string PrdName = txtPrd.Text.ToString();
            // As in the insert path, only an exactly empty, untrimmed name is refused.
            if (PrdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
            }
            else
            {
                string PrdPack = txtPack.Text.ToString().Trim();
                string PrdRemark = txtRemark.Text.ToString().Trim();
                string UBarcode = txtUBarcode.Text.ToString().Trim();
                int mfid = 0;
                if (CmbMFName.Text != "")
                {
                    mfid = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (mfid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    CmbMFName.Focus();
                }
                else
                {
                    int StkGrpId = 0;
                    if (CmbGrpName.Text != "")
                    {
                        StkGrpId = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }
                    if (StkGrpId == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpName.Focus();
                    }
                    else
                    {
                        decimal box = 0;

                        // As above, non-numeric box or unit text makes Convert throw a
                        // FormatException.
                        if (txtBox.Text != "")
                        {
                            box = Convert.ToDecimal(txtBox.Text.Trim());
                        }
                        string SRack = txtSRack.Text.Trim();
                        int Unit = 0;
                        if (txtUnit.Text != "")
                        {
                            Unit = Convert.ToInt32(txtUnit.Text.Trim());
                        }
                        int TxbltDst = 0;
                        if (chkTaxBDisc.Checked == true)
                        {
                            TxbltDst = 1;
                        }
                        int AlDis = 0;
                        if (chkAlwDisc.Checked == true)
                        {
                            AlDis = 1;
                        }
                        int KeepStk = 0;
                        if (chkKeepStk.Checked == true)
                        {
                            KeepStk = 1;
                        }

                        double PRate = Convert.ToDouble(numPRate.Value);
                        double SRATE = Convert.ToDouble(numStkRate.Value);
                        double TrnRate = Convert.ToDouble(numTrRate.Value);
                        double MRP = Convert.ToDouble(numMrp.Value);
                        double SaleRate = Convert.ToDouble(numSaleRate.Value);
                        double SRate1 = numRate1.Value;
                        double SRate2 = numRate2.Value;
                        // rate3 has no field on this panel, so the fragment below always writes it
                        // as 0.
                        double SRate3 = 0;
                        double OpStk = Convert.ToDouble(numOpStk.Value);

                        // Same index + 1 coding as the insert path: 1 = purchase, 2 = MRP, 3 =
                        // sale, 0 = none selected.
                        int SlRtk = 0; SlRtk = cmbSRt.SelectedIndex + 1;
                        int SRtk = 0; SRtk = cmbStkRt.SelectedIndex + 1;
                        int TRtk = 0; TRtk = cmbTrRt.SelectedIndex + 1;
                        int R1Rk = 0; R1Rk = cmbR1Rt.SelectedIndex + 1;
                        int R2Rk = 0; R2Rk = cmbR2Rt.SelectedIndex + 1;

                        double SlRtPV = txtSlrt.Value;
                        double SRtPV = txtStkrt.Value;
                        double TRtPV = txtTrnRt.Value;
                        double R1RtPV = txtR1Rt.Value;
                        double R2RtPV = txtR2Rt.Value;
                        // Same three-step derivation as the insert: purchase markup first, then
                        // the sale-rate discount using the possibly updated SaleRate, then the MRP
                        // discount. Example: PRate 80 with stock percentage 25 on index 0 gives
                        // SRATE 100.
                        if (PRate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 0 && SlRtPV != 0)
                            {
                                SaleRate = Convert.ToDouble(PRate + (PRate * SlRtPV / 100));
                            }
                            if (cmbStkRt.SelectedIndex == 0 && SRtPV != 0)
                            {
                                SRATE = Convert.ToDouble(PRate + (PRate * SRtPV / 100));
                            }
                            if (cmbTrRt.SelectedIndex == 0 && TRtPV != 0)
                            {
                                TrnRate = Convert.ToDouble(PRate + (PRate * TRtPV / 100));
                            }
                            if (cmbR1Rt.SelectedIndex == 0 && R1RtPV != 0)
                            {
                                SRate1 = Convert.ToDouble(PRate + (PRate * R1RtPV / 100));
                            }
                            if (cmbR2Rt.SelectedIndex == 0 && R2RtPV != 0)
                            {
                                SRate2 = Convert.ToDouble(PRate + (PRate * R2RtPV / 100));
                            }
                        }
                        if (SaleRate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 2 && SlRtPV != 0)
                            {
                                SaleRate = Convert.ToDouble(SaleRate - (SaleRate * SlRtPV / 100));
                            }
                            if (cmbStkRt.SelectedIndex == 2 && SRtPV != 0)
                            {
                                SRATE = Convert.ToDouble(SaleRate - (SaleRate * SRtPV / 100));
                            }
                            if (cmbTrRt.SelectedIndex == 2 && TRtPV != 0)
                            {
                                TrnRate = Convert.ToDouble(SaleRate - (SaleRate * TRtPV / 100));
                            }
                            if (cmbR1Rt.SelectedIndex == 2 && R1RtPV != 0)
                            {
                                SRate1 = Convert.ToDouble(SaleRate - (SaleRate * R1RtPV / 100));
                            }
                            if (cmbR2Rt.SelectedIndex == 2 && R2RtPV != 0)
                            {
                                SRate2 = Convert.ToDouble(SaleRate - (SaleRate * R2RtPV / 100));
                            }
                        }
                        if (MRP > 0)
                        {
                            if (cmbSRt.SelectedIndex == 1 && SlRtPV != 0)
                            {
                                SaleRate = Convert.ToDouble(MRP - (MRP * SlRtPV / 100));
                            }
                            if (cmbStkRt.SelectedIndex == 1 && SRtPV != 0)
                            {
                                SRATE = Convert.ToDouble(MRP - (MRP * SRtPV / 100));
                            }
                            if (cmbTrRt.SelectedIndex == 1 && TRtPV != 0)
                            {
                                TrnRate = Convert.ToDouble(MRP - (MRP * TRtPV / 100));
                            }
                            if (cmbR1Rt.SelectedIndex == 1 && R1RtPV != 0)
                            {
                                SRate1 = Convert.ToDouble(MRP - (MRP * R1RtPV / 100));
                            }
                            if (cmbR2Rt.SelectedIndex == 1 && R2RtPV != 0)
                            {
                                SRate2 = Convert.ToDouble(MRP - (MRP * R2RtPV / 100));
                            }
                        }

                        // Builds only the SET list of an UPDATE, which is why it has no table or
                        // WHERE clause. Text values have single quotes doubled. Numbers are
                        // concatenated with the current culture's default formatting, and most of
                        // them are quoted as strings.
                        string SqlCmdUpdate = "prdpack='" + PrdPack.Replace("'", "''") + "',prdremark='" + PrdRemark.Replace("'", "''") + "',unqbarcd='" + UBarcode.Replace("'", "''") + "',mfgid=" + mfid + ",stkgrpid=" + StkGrpId
                            + ",box=" + box + ",unitid=" + Unit + ",txbfdis=" + TxbltDst + ",aldis=" + AlDis + ",keepstk=" + KeepStk
                            + ",SRack='" + SRack.Replace("'", "''") + "',SlRtOn='" + SlRtk + "',StkRtOn='" + SRtk + "',TrnRtOn='" + TRtk + "' ,Rt1RtOn='" + R1Rk + "'"
                            + ",Rt2RtOn='"+ R2Rk + "',SlRt='" + SlRtPV + "',StkRt='" + SRtPV + "',TrnRt ='" + TRtPV + "',Rt1Rt='" + R1RtPV + "',Rt2Rt='" + R2RtPV + "',prate='" + PRate
                            + "',stkrate='" + SRATE + "',trnrate='" + TrnRate + "',mrp='" + MRP + "',retrate='" + SaleRate + "',opstk='" + OpStk + "',rate1='" + SRate1 + "',rate2='" + SRate2 + "',rate3='" + SRate3 + "'";

                        // The product name, pack, rates and the name text box go to
                        // GlobalClass.UpdateProduct separately from the SET fragment, together
                        // with the shared product and batch ids.
                        GlobalClass.UpdateProduct(SqlCmdUpdate, PrdName, sysprdGlobal, PrdPack, txtPrd, "", batchidGlobal, PRate, SaleRate, MRP, SRATE, "");

                        dtstkPrd = new DataTable();
                        // Unlike the insert path, this query also filters on sysprdGlobal, so the
                        // grid holds only the edited product. The name or manufacturer filter
                        // below then decides whether that row is shown.
                        SqlDataAdapter SqlDA = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " prdname,prdpack,hsncode,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid='"+GlobalClass.GlobalBrID+"' and sysprd='"+ sysprdGlobal + "' ", GlobalClassSqlSev.Sqlcon);
                        SqlDA.Fill(dtstkPrd);
                        DataView PrdV = new DataView(dtstkPrd);
                        if (SaleTypeV == 15)
                        {
                            PrdV.RowFilter = "mfgid='" + this.mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        else
                        {
                            PrdV.RowFilter = "prdname like '" + PrdName.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        PrdV.Sort = "prdname";
                        DgvPrd.DataSource = PrdV;
                        // Shows the filtered product in the lookup grids before the panels are
                        // restored.
                        showPrdTableSales(DgvPrd, DgvBatch);
                        GlobalClass.SetRowIndex = 0;
                        paneltop.Enabled = true;
                        panelgrid.Enabled = true;
                        panelend.Enabled = true;
                        panelbutn.Enabled = true;
                        Panel_StockInfo.Visible = false;
                        PanelPrd.Visible = true;
                        PanelStkDtlB.Visible = false;
                        // Focus goes to the bill grid here, where the insert path focuses
                        // txtProduct. As there, the last bill row must exist for the CurrentCell
                        // assignment.
                        DGVSaleInv.Focus();
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                }
            }
        }
        #endregion
        
    }
}
