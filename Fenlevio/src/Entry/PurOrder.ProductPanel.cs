/*
 * Runs the product entry panel of the purchase order form and the small manufacturer panel beside
 * it. A key-driven field order leads through the entry fields. btnSavePrd_Click saves through
 * SaveDataStock when flgPrd is 1 and through SaveUpdateStock when it is 0. Both save methods work
 * out the rates from the purchase rate, sale rate or MRP, write stockinfo and possibly a batchinfo
 * row, then close the panel and send the user back to the product picker with the saved name. They
 * share form state: flgPrd, sysprdGlobal, which becomes the new product id after an insert and is
 * the id updated on edit, gbstr, RIndex and CIndex. ClearStockInfo must run before a new product
 * is typed, because it resets the fields and sets flgPrd to 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Globalization;
using System.Threading;
using System.IO;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.Rendering;
using static System.Decimal;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports;
using Fenlevio;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class PurOrder
    {

        /// <summary>
        /// Each text field calls GlobalClass.LockCharacter and then hands the key to
        /// GlobalClass.navi along with the next control. This gives two entry chains: txtPrd,
        /// txtPack, CmbMFName, CmbGrpName, cmbSRt, and txtUBarcode, txtRemark, txtUnit, txtBox,
        /// txtSRack, numPRate. Changing the target argument changes that order.
        /// </summary>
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


        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }



        /// <summary>
        /// Only Enter (char 13) acts here. It opens exPanFormula before moving on, so the
        /// rate-basis combos are shown when cmbSRt gets the focus. Other keys do not reach navi.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = true;
                GlobalClass.navi(e, cmbSRt);
            }
        }


        /// <summary>
        /// Unlike the text fields, this has no LockCharacter call, so every key goes straight to
        /// navi with CmbGrpName as the target.
        /// </summary>
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }


        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
        }
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }


        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbMFName);
        }
        /// <summary>
        /// Validates the name, then chooses insert or update from flgPrd.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
        // Trim here rejects whitespace-only names; the save methods test the untrimmed text only
        // against "".
        if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else
            {
                // flgPrd 1 inserts a new product and 0 updates sysprdGlobal. Any other value saves
                // nothing and shows no message.
                if (flgPrd == 1)
                {
                    SaveDataStock();
                }
                if (flgPrd == 0)
                {
                    SaveUpdateStock(sysprdGlobal);
                }
            }
        }


        /// <summary>
        /// Inserts a new product after checks for manufacturer, group and duplicate name. It works
        /// out the linked rates, adds a batchinfo row when no matching batch is found, then reopens
        /// the product picker filtered to the new name. It returns early with a message on each
        /// failed check, leaving the panel open.
        /// </summary>
        private void SaveDataStock()
        {
            // A null SelectedValue becomes 0, which the manufacturer check below rejects.
            int mfgid = CmbMFName.SelectedValue == null ? 0 : Convert.ToInt32(CmbMFName.SelectedValue);
            string productName = txtPrd.Text.ToString();
            if (productName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }

            string productPack = txtPack.Text.ToString().Trim();
            string remarks = txtRemark.Text.ToString().Trim();
            string batchBarcode = txtUBarcode.Text.ToString().Trim();
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                CmbMFName.Focus();
                return;
            }

            int stockGroupId = 0;
            // With empty group text, stockGroupId stays 0 and the save is refused, even if the
            // combo holds a value.
            if (CmbGrpName.Text != "")
            {
                stockGroupId = Convert.ToInt32(CmbGrpName.SelectedValue);
            }

            if (stockGroupId == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }

            decimal box = 0M;
            if (txtBox.Text != "")
            {
                box = Convert.ToDecimal(txtBox.Text.Trim());
            }

            string rackName = txtSRack.Text.Trim();
            int unit = 0;
            if (txtUnit.Text != "")
            {
                unit = Convert.ToInt32(txtUnit.Text.Trim());
            }

            int txBDisc = 0;
            if (chkTaxBDisc.Checked)
            {
                txBDisc = 1;
            }

            int alwDisc = 0;
            if (chkAlwDisc.Checked)
            {
                alwDisc = 1;
            }

            int keepStock = 0;
            string str37 = "";
            string str38 = "";
            string batchNo = "";
            if (chkKeepStk.Checked)
            {
                keepStock = 1;
            }

            double newPRate = Convert.ToDouble(numPRate.Value);
            double newStkRate = Convert.ToDouble(numStkRate.Value);
            double newTrRate = Convert.ToDouble(numTrRate.Value);
            double newMrp = Convert.ToDouble(numMrp.Value);
            double newSaleRate = Convert.ToDouble(numSaleRate.Value);
            // Rate1 and Rate2 are written to stockinfo and batchinfo just as typed.
            double typedRate1 = numRate1.Value;
            double typedRate2 = numRate2.Value;
            double newOpStk = Convert.ToDouble(numOpStk.Value);
            double newRate1 = 0.0;
            double newRate2 = 0.0;
            // Each rate has a percentage and a basis combo: index 0 adds the percentage to the
            // purchase rate, index 2 takes it off the sale rate, and index 1 takes it off the MRP.
            // A percentage of 0 leaves the typed rate as it is.
            double saleRatePct = txtSlrt.Value;
            double stkRatePct = txtStkrt.Value;
            double trRatePct = txtTrnRt.Value;
            double rate1Pct = txtR1Rt.Value;
            double rate2Pct = txtR2Rt.Value;

            // Step 1 applies only when the purchase rate is positive. For example, purchase rate
            // 100 with cmbSRt at 0 and 20% gives a sale rate of 100 + 20 = 120.
            if (newPRate > 0.0)
            {
                if ((cmbSRt.SelectedIndex == 0) && (saleRatePct != 0.0)) newSaleRate = Convert.ToDouble(newPRate + (newPRate * (saleRatePct / 100.0)));
                if ((cmbStkRt.SelectedIndex == 0) && (stkRatePct != 0.0)) newStkRate = Convert.ToDouble(newPRate + (newPRate * (stkRatePct / 100.0)));
                if ((cmbTrRt.SelectedIndex == 0) && (trRatePct != 0.0)) newTrRate = Convert.ToDouble(newPRate + (newPRate * (trRatePct / 100.0)));
                if ((cmbR1Rt.SelectedIndex == 0) && (rate1Pct != 0.0)) newRate1 = Convert.ToDouble(newPRate + (newPRate * (rate1Pct / 100.0)));
                if ((cmbR2Rt.SelectedIndex == 0) && (rate2Pct != 0.0)) newRate2 = Convert.ToDouble(newPRate + (newPRate * (rate2Pct / 100.0)));
            }

            // Step 2 uses the sale rate as it stands after step 1. Continuing the example,
            // cmbStkRt at 2 with 10% gives a stock rate of 120 − 12 = 108. With cmbSRt at 2, the
            // sale rate is cut by its own percentage.
            if (newSaleRate > 0.0)
            {
                if ((cmbSRt.SelectedIndex == 2) && (saleRatePct != 0.0)) newSaleRate = Convert.ToDouble(newSaleRate - (newSaleRate * (saleRatePct / 100.0)));
                if ((cmbStkRt.SelectedIndex == 2) && (stkRatePct != 0.0)) newStkRate = Convert.ToDouble(newSaleRate - (newSaleRate * (stkRatePct / 100.0)));
                if ((cmbTrRt.SelectedIndex == 2) && (trRatePct != 0.0)) newTrRate = Convert.ToDouble(newSaleRate - (newSaleRate * (trRatePct / 100.0)));
                if ((cmbR1Rt.SelectedIndex == 2) && (rate1Pct != 0.0)) newRate1 = Convert.ToDouble(newSaleRate - (newSaleRate * (rate1Pct / 100.0)));
                if ((cmbR2Rt.SelectedIndex == 2) && (rate2Pct != 0.0)) newRate2 = Convert.ToDouble(newSaleRate - (newSaleRate * (rate2Pct / 100.0)));
            }

            // Step 3 runs last. MRP 150 with cmbTrRt at 1 and 4% gives a transfer rate of 150 − 6
            // = 144. A sale rate taken from the MRP here is set after step 2, so rates on basis 2
            // used the earlier sale rate.
            if (newMrp > 0.0)
            {
                if ((cmbSRt.SelectedIndex == 1) && (saleRatePct != 0.0)) newSaleRate = Convert.ToDouble(newMrp - (newMrp * (saleRatePct / 100.0)));
                if ((cmbStkRt.SelectedIndex == 1) && (stkRatePct != 0.0)) newStkRate = Convert.ToDouble(newMrp - (newMrp * (stkRatePct / 100.0)));
                if ((cmbTrRt.SelectedIndex == 1) && (trRatePct != 0.0)) newTrRate = Convert.ToDouble(newMrp - (newMrp * (trRatePct / 100.0)));
                if ((cmbR1Rt.SelectedIndex == 1) && (rate1Pct != 0.0)) newRate1 = Convert.ToDouble(newMrp - (newMrp * (rate1Pct / 100.0)));
                if ((cmbR2Rt.SelectedIndex == 1) && (rate2Pct != 0.0)) newRate2 = Convert.ToDouble(newMrp - (newMrp * (rate2Pct / 100.0)));
            }

            int brnID = GlobalClass.GlobalBrID;
            // The basis is stored as SelectedIndex + 1: 1 for purchase, 2 for MRP, 3 for sale
            // rate. With no selection, −1 + 1 stores 0.
            int stSlRtOn = 0;
            stSlRtOn = cmbSRt.SelectedIndex + 1;
            int stStkRtOn = 0;
            stStkRtOn = cmbStkRt.SelectedIndex + 1;
            int stTrnRtOn = 0;
            stTrnRtOn = cmbTrRt.SelectedIndex + 1;
            int stRt1RtOn = 0;
            stRt1RtOn = cmbR1Rt.SelectedIndex + 1;
            int stRt2RtOn = 0;
            stRt2RtOn = cmbR2Rt.SelectedIndex + 1;

            DataTable dataTable = new DataTable();
            // ChkDuplPrd gets the branch, name and pack. Any returned row counts as an existing
            // product and stops the save before anything is written.
            SqlDataAdapter selectCommand = new SqlDataAdapter(
                "exec ChkDuplPrd " + GlobalClass.GlobalBrID.ToString() + ",@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
            selectCommand.SelectCommand.Parameters.AddWithValue("@prdname", productName);
            selectCommand.SelectCommand.Parameters.AddWithValue("@prdpack", productPack);
            selectCommand.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
                return;
            }

            // Opening stock is written to both opstk and clstk. The trailing select
            // scope_identity() makes ExecuteScalar return the new product's id.
            SqlCommand command = new SqlCommand(
                "insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@prdname,@prdpack,@prdremark,@unqbarcd," +
                mfgid + "," + stockGroupId +
                "," + box + "," + unit + "," + txBDisc + "," + alwDisc + "," + keepStock + "," + brnID + ",@srack,'" +
                stSlRtOn + "','" + stStkRtOn + "','" + stTrnRtOn + "','" + stRt1RtOn + "','" +
                stRt2RtOn + "','" + saleRatePct + "','" + stkRatePct + "','" + trRatePct + "','" + rate1Pct + "','" + rate2Pct + "'," +
                newPRate + "," + newStkRate + "," + newTrRate + "," + newMrp + "," + newSaleRate + "," + newOpStk + ",'" + typedRate1 + "','" +
                typedRate2 + "','" + newOpStk + "',getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
            command.Parameters.AddWithValue("@prdname", productName);
            command.Parameters.AddWithValue("@prdpack", productPack);
            command.Parameters.AddWithValue("@prdremark", remarks);
            command.Parameters.AddWithValue("@unqbarcd", batchBarcode);
            command.Parameters.AddWithValue("@srack", rackName);
            object newSysprd = command.ExecuteScalar();
            // From here sysprdGlobal is the new id. The batch check, the batch insert and the grid
            // query below all use it.
            sysprdGlobal = Convert.ToInt32(newSysprd.ToString());

            DataTable table2 = new DataTable();
            SqlDataAdapter adapter2;
            // The AlowFarma setting picks which procedure checks for a duplicate batch:
            // ChkDuplBatchNoMrp gets only the MRP, while ChkDuplBatchNo also gets the purchase,
            // sale and stock rates.
            if (!GlobalClass.AlowFarma)
            {
                adapter2 = new SqlDataAdapter(
                    "exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",''," + Convert.ToDecimal(newPRate) + "," +
                    Convert.ToDecimal(newSaleRate) + "," + Convert.ToDecimal(newMrp) + "," + Convert.ToDecimal(newStkRate) + "," +
                    sysprdGlobal + ",'" + str37 + "','" + batchNo + "','" + GlobalClass.GlobalAcYear + "','" + str38 +
                    "'", GlobalClassSqlSev.Sqlcon);
                adapter2.Fill(table2);
            }
            else
            {
                adapter2 = new SqlDataAdapter(
                    "exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",'',''," +
                    Convert.ToDecimal(newMrp) + ",'" + batchNo + "'," + sysprdGlobal + ",'" + GlobalClass.GlobalAcYear +
                    "'", GlobalClassSqlSev.Sqlcon);
                adapter2.Fill(table2);
            }

            // When a batch is found, the stockinfo row already inserted stays and only the message
            // is shown; no batchinfo row is added.
            if (table2.Rows.Count > 0)
            {
                MessageBox.Show("BatchNo Already Exists");
            }
            else
            {
                // command2 refers to the same command object, so the @unqbarcd and @srack
                // parameters bound for the product insert are still attached and fill the batch
                // insert. Sale and purchase discounts start at 0, and clstk again copies opstk.
                SqlCommand command2 = command;
                command2.CommandText =
                    "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(" +
                    sysprdGlobal + "," + brnID + ",'" + GlobalClass.GlobalAcYear + "','','',@unqbarcd,'',"
                    + newPRate + "," + newStkRate + "," + newTrRate + "," + newMrp + "," + newSaleRate + ",0,0," + newOpStk + ",@srack,'" +
                    typedRate1 + "','" + typedRate2 + "','" + newOpStk + "',getdate());select scope_identity()";
                newSysprd = command.ExecuteScalar();
            }

            // Closes the stock panel and re-enables the order panels. The order grid stays
            // disabled while the product picker is shown.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_PurOrd.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            txt_prdName.Focus();
            txt_prdName.Text = productName;
            txt_prdName.SelectionStart = gbstr.Length;
            gbstr = productName;
            // Puts the order grid's current cell on the product name column of row RIndex and
            // records that column in CIndex, so the picked product lands on the row being edited.
            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"];
            CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;

            // Loads only the new product for the current branch, left-joined to this year's
            // batchinfo and grouped to one row per product detail, as the picker's data.
            SqlDataAdapter adapter3 = new SqlDataAdapter(
                "select top 500 vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clstk,vstkdtl.clfrstk, unitid,'0' as opstk from vstkdtl left join batchinfo on batchinfo.acyear = '" +
                GlobalClass.GlobalAcYear + "' and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid='" +
                GlobalClass.GlobalBrID + "' and vstkdtl.sysprd='" + sysprdGlobal +
                "' group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clstk,vstkdtl.clfrstk, unitid",
                GlobalClassSqlSev.Sqlcon);
            DataTable table3 = new DataTable();
            adapter3.Fill(table3);
            // Doubling apostrophes keeps the DataView filter literal valid. A name like Kid's
            // Syrup becomes Product like 'Kid''s Syrup%'.
            DataView view3 = new DataView(table3)
            {
                RowFilter = "Product like '" + productName.Replace("'", "''") + "%'",
                Sort = "Product"
            };
            DGV_Prd.DataSource = view3;
            showPrdTablePur();
            GlobalClass.SetRowIndex = 0;
        }
        /// <summary>
        /// Saves edits to product sysprd in the current branch. All fields except the name are
        /// updated first. The name changes only if ChkDuplPrdU returns no row. A batchinfo row is
        /// added when the batch check finds none, and then the picker is shown again.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            int mfgid = CmbMFName.SelectedValue == null ? 0 : Convert.ToInt32(CmbMFName.SelectedValue);
            String stkname1 = txtPrd.Text;
            String unitm1 = txtPack.Text.Trim();
            String rmak1 = txtRemark.Text.Trim();
            String unqbcode1 = txtUBarcode.Text.Trim();

            // The name is not trimmed here; whitespace-only names are stopped by btnSavePrd_Click.
            if (stkname1 == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }
            if (mfgid == 0)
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


            if (grpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected");
                CmbGrpName.Focus();
                return;
            }
            decimal box11111 = 0;
            if (txtBox.Text != "")
                box11111 = Convert.ToDecimal(txtBox.Text.Trim());
            string srack = txtSRack.Text.Trim();


            int munid1 = 0;
            if (txtUnit.Text != "") munid1 = Convert.ToInt32(txtUnit.Text.Trim());
            int txbfdis1 = 0;
            if (chkTaxBDisc.Checked == true)
                txbfdis1 = 1;
            int aldis1 = 0;
            if (chkAlwDisc.Checked == true)
                aldis1 = 1;

            int noexpdt = 0;
            if (chkKeepStk.Checked == true)
            {
                noexpdt = 1;
            }

            double prate1 = Convert.ToDouble(numPRate.Value);
            double stkrt1 = Convert.ToDouble(numStkRate.Value);

            double trnrt = Convert.ToDouble(numTrRate.Value);
            double mrp1 = Convert.ToDouble(numMrp.Value);
            double retrt = Convert.ToDouble(numSaleRate.Value);
            
            double Rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;

            double OpStk = Convert.ToDouble(numOpStk.Value);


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

            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double Rt1Rt = txtR1Rt.Value;
            double Rt2Rt = txtR2Rt.Value;

            // Works out the rates in the same order: purchase-based, then sale-rate-based, then
            // MRP-based. Each step is skipped when its base is not positive or when the percentage
            // is 0.
            if (prate1 > 0)
            {
                if ((cmbStkRt.SelectedIndex) == 0 && (SlRt != 0))
                    retrt = Convert.ToDouble((prate1 + (prate1 * (SlRt / 100))));

                if ((cmbStkRt.SelectedIndex) == 0 && (StkRt != 0))
                    stkrt1 = Convert.ToDouble((prate1 + (prate1 * (StkRt / 100))));

                if ((cmbTrRt.SelectedIndex) == 0 && (TrnRt != 0))
                    trnrt = Convert.ToDouble((prate1 + (prate1 * (TrnRt / 100))));

                if ((cmbR1Rt.SelectedIndex) == 0 && (Rt1Rt != 0))
                    Rate1 = Convert.ToDouble((prate1 + (prate1 * (Rt1Rt / 100))));

                if ((cmbR2Rt.SelectedIndex) == 0 && (Rt2Rt != 0))
                    Rate2 = Convert.ToDouble((prate1 + (prate1 * (Rt2Rt / 100))));
            }


            if (retrt > 0)
            {
                if ((cmbStkRt.SelectedIndex) == 2 && (SlRt != 0))
                    retrt = Convert.ToDouble((retrt - (retrt * (SlRt / 100))));

                if ((cmbStkRt.SelectedIndex) == 2 && (StkRt != 0))
                    stkrt1 = Convert.ToDouble((retrt - (retrt * (StkRt / 100))));

                if ((cmbTrRt.SelectedIndex) == 2 && (TrnRt != 0))
                    trnrt = Convert.ToDouble((retrt - (retrt * (TrnRt / 100))));

                if ((cmbR1Rt.SelectedIndex) == 2 && (Rt1Rt != 0))
                    Rate1 = Convert.ToDouble((retrt - (retrt * (Rt1Rt / 100))));

                if ((cmbR2Rt.SelectedIndex) == 2 && (Rt2Rt != 0))
                    Rate2 = Convert.ToDouble((retrt - (retrt * (Rt2Rt / 100))));
            }

            if (mrp1 > 0)
            {
                if ((cmbStkRt.SelectedIndex) == 1 && (SlRt != 0))
                    retrt = Convert.ToDouble((mrp1 - (mrp1 * (SlRt / 100))));

                if ((cmbStkRt.SelectedIndex) == 1 && (StkRt != 0))
                    stkrt1 = Convert.ToDouble((mrp1 - (mrp1 * (StkRt / 100))));

                if ((cmbTrRt.SelectedIndex) == 1 && (TrnRt != 0))
                    trnrt = Convert.ToDouble((mrp1 - (mrp1 * (TrnRt / 100))));

                if ((cmbR1Rt.SelectedIndex) == 1 && (Rt1Rt != 0))
                    Rate1 = Convert.ToDouble((mrp1 - (mrp1 * (Rt1Rt / 100))));

                if ((cmbR2Rt.SelectedIndex) == 1 && (Rt2Rt != 0))
                    Rate2 = Convert.ToDouble((mrp1 - (mrp1 * (Rt2Rt / 100))));
            }
            DataTable dtt = new DataTable();
            SqlDataAdapter sda1 = new SqlDataAdapter(
                "select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + grpid + "' and stockinfo.sysprd='" + sysprd + "'",
                GlobalClassSqlSev.Sqlcon);
            sda1.Fill(dtt);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // Writes every edited field except prdname, so these changes stay even if the name
            // check below fails.
            cmd.CommandText = "update stockinfo set prdpack=@prdpack" +
                              ",prdremark=@prdremark" +
                              ",unqbarcd=@unqbarcd,mfgid=" + mfgid + ",stkgrpid=" + grpid +
                              ",box=" + box11111 + ",unitid=" + munid1 + ",txbfdis=" + txbfdis1 +
                              ",aldis=" + aldis1 + ",keepstk=" + noexpdt + ",SRack=@srack" +
                              ",SlRtOn='" + SlRtOn + "',StkRtOn='" + StkRtOn + "',TrnRtOn='" + TrnRtOn +
                              "' ,Rt1RtOn='" +
                              Rt1RtOn + "',Rt2RtOn='" + Rt2RtOn +
                              "',SlRt='" + SlRt + "',StkRt='" + StkRt +
                              "',TrnRt ='" + TrnRt + "',Rt1Rt='" + Rt1Rt + "',Rt2Rt='" + Rt2Rt + "',prate='" + prate1 +
                              "',stkrate='" + stkrt1 + "',trnrate='" + trnrt + "',mrp='" + mrp1 + "',retrate='" + retrt +
                              "',opstk='" + OpStk + "',rate1='" + Rate1 + "',rate2='" + Rate2 +
                              "',usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID +
                              "'";
            cmd.Parameters.AddWithValue("@prdpack", unitm1);
            cmd.Parameters.AddWithValue("@prdremark", rmak1);
            cmd.Parameters.AddWithValue("@unqbarcd", unqbcode1);
            cmd.Parameters.AddWithValue("@srack", srack);
            cmd.ExecuteNonQuery();
            // The command is reused for the next statements, so its parameters are cleared before
            // @prdname is bound again.
            cmd.Parameters.Clear();
            DataTable dt = new DataTable();
            // This runs after the update, with the edited name and pack, and excludes nothing
            // itself; any returned row is treated as a clash.
            SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@prdpack", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@prdname", stkname1);
            sda.SelectCommand.Parameters.AddWithValue("@prdpack", unitm1);
            sda.Fill(dt);
            // On a clash, the returned row's usrdt is set to now and prdname is left unchanged.
            // The focus then ends on txtPrd.
            if (dt.Rows.Count > 0)
            {
                cmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " +
                                  dt.Rows[0]["sysprd"].ToString();
                cmd.ExecuteNonQuery();
                txt_prdName.Focus();
                MessageBox.Show("Product Already Exists.", "Message");
                txtPrd.Focus();
            }
            else
            {
                // Without a clash, the name is written on its own, scoped to this product and
                // branch.
                cmd.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd +
                                  "' and brnid='" + GlobalClass.GlobalBrID + "'";
                cmd.Parameters.AddWithValue("@prdname", stkname1);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }

            DataTable dtb = new DataTable();
            // As in SaveDataStock, AlowFarma decides whether the batch check gets only the MRP or
            // the full set of rates along with batchidGlobal.
            if (GlobalClass.AlowFarma == false)
                sda = new SqlDataAdapter(
                    "exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",'',"+ Convert.ToInt32 (batchidGlobal)  +",'" +
                    Convert.ToDecimal(prate1) + "','" +
                    Convert.ToDecimal(retrt) + "','" +
                    Convert.ToDecimal(mrp1) + "','" +
                    Convert.ToDecimal(stkrt1) + "','" + sysprd + "','" + Size + "','" + GlobalClass.GlobalAcYear +
                    "'", GlobalClassSqlSev.Sqlcon);
            else
                sda = new SqlDataAdapter(
                    "exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",'','','" + Convert.ToDecimal(mrp1) +
                    "','" + sysprd + "','" + GlobalClass.GlobalAcYear + "'",
                    GlobalClassSqlSev.Sqlcon);
            sda.Fill(dtb);
            // A batchinfo row is inserted only when the procedure finds no such batch.
            if (dtb.Rows.Count == 0)
            {
                cmd.CommandText =
                    "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate,size) values ('" + sysprd +
                    "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','',"+prate1 + "," + stkrt1 +
                    "," + mrp1 + "," +
                    retrt + ",'" + Size + "')";
                cmd.ExecuteNonQuery();
            }

            // Restores the same panel state as after an insert, with the saved name in txt_prdName
            // and the cursor at its end. Unlike SaveDataStock, DGV_Prd is not given a new data
            // source here.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_PurOrd.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;
            txt_prdName.Text = stkname1;
            gbstr = stkname1;
            txt_prdName.SelectionStart = gbstr.Length;
            txt_prdName.Focus();
            PanelPrd.Visible = true;
            showPrdTablePur();
            GlobalClass.SetRowIndex = 0;
        }


        /// <summary>
        /// Resets the stock entry panel for a new product and sets flgPrd to 1, so the next save
        /// inserts rather than updates.
        /// </summary>
        public void ClearStockInfo()
        {
            txt_prdName.Text = ""; 
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";

            txtUnit.Value = 0;
            txtBox.Value = 0;
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            // Default bases: the sale rate uses the purchase rate (index 0), and every other rate
            // uses the sale rate (index 2). Allow-discount and tax-before-discount start checked.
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
            flgPrd = 1;
        }
        /// <summary>
        /// Saves the manufacturer through GlobalClass.SaveDataMCompany with flgCom and mfgidG, then
        /// closes the company panel and returns the focus to CmbMFName.
        /// </summary>
        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            // The blank check uses untrimmed text, so a name of only spaces reaches the save call
            // as "".
            if (txtCompany.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtCompany.Focus();
            }
            else
            {
                string hr = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
                PanelCompany.Visible = false;
                PanelStkTop.Enabled = true;
                PanelStkButton.Enabled = true;
                CmbMFName.Focus();
                // A non-empty result is used as the value to select in CmbMFName; an empty one
                // leaves the selection unchanged.
                if (hr != "")
                {
                    CmbMFName.SelectedValue = hr;
                }
                txtCompany.Text = "";
                // Clearing mfgidG keeps its value from being passed to the next SaveDataMCompany
                // call.
                mfgidG = "";
            }
        }

        /// <summary>
        /// Closes the company panel without saving. txtCompany and mfgidG are not cleared here.
        /// </summary>
        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            PanelCompany.Visible = false;
            PanelStkTop.Enabled = true;
            PanelStkButton.Enabled = true;
            CmbMFName.Focus();
        }

        /// <summary>
        /// Once the form is first shown, the focus goes to txtPartyName.
        /// </summary>
        private void PurOrder_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }
    }
}
