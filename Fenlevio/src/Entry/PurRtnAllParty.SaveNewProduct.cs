/*
 * Saves a new product from the stock-info panel: it checks the form, works out dependent rates
 * from percentages, inserts a stockinfo row, and then adds a batchinfo row unless a matching batch
 * already exists. Each failed check shows a message and returns before anything is written, and
 * the ChkDuplPrd lookup also stops the save before any insert. The new identity goes into
 * sysprdGlobal, which the batch check, the batch insert and the grid reload all use. Every query
 * runs on the shared GlobalClassSqlSev.Sqlcon connection with branch and year values from
 * GlobalClass. PrdGridStkColor marks rows in DGV_Prd whose closing stock is zero or DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {

        private void SaveDataStock()
        {
            string productName = txtPrd.Text.ToString();
            // productName is not trimmed, unlike pack and remark, so only exactly empty text is
            // rejected and a name of spaces passes as typed.
            if (productName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrd.Focus();
                return;
            }

            string packText = txtPack.Text.ToString().Trim();
            string remarks = txtRemark.Text.ToString().Trim();
            string batchBarcode = txtUBarcode.Text.ToString().Trim();
            // mfgid comes from form state, and a value of 0 stops the save here.
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected");
                txtMfgName.Focus();
                return;
            }

            int stockGroupId = 0;
            // SelectedValue is read only when the combo shows text; empty text leaves 0, which the
            // next check rejects.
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
            // Convert.ToDecimal throws on non-numeric text, and with no catch here the exception
            // leaves the method before any database call.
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

            // The check boxes are stored as 0 or 1 integers in the txbfdis, aldis and keepstk
            // columns.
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

            double purchaseRate = Convert.ToDouble(numPRate.Value);
            double stockRate = Convert.ToDouble(numStkRate.Value);
            double transferRate = Convert.ToDouble(numTrRate.Value);
            double mrpRate = Convert.ToDouble(numMrp.Value);
            double saleRate = Convert.ToDouble(numSaleRate.Value);
            double enteredRate1 = numRate1.Value;
            double enteredRate2 = numRate2.Value;
            double openingStock = Convert.ToDouble(numOpStk.Value);
            // calcRate1 and calcRate2 start as the typed Rate1 and Rate2 and change only when
            // their percentage rule below applies.
            double calcRate1 = enteredRate1;
            double calcRate2 = enteredRate2;
            double saleRatePercent = txtSlrt.Value;
            double stockRatePercent = txtStkrt.Value;
            double transferRatePercent = txtTrnRt.Value;
            double rate1Percent = txtR1Rt.Value;
            double rate2Percent = txtR2Rt.Value;

            // Combo index 0 adds a markup on the purchase rate, and a percentage of 0 keeps the
            // typed rate. Example: purchase 100 at 20% gives 100 + 20 = 120.
            if (purchaseRate > 0.0)
            {
                if ((cmbSRt.SelectedIndex == 0) && (saleRatePercent != 0.0)) saleRate = Convert.ToDouble(purchaseRate + (purchaseRate * (saleRatePercent / 100.0)));
                if ((cmbStkRt.SelectedIndex == 0) && (stockRatePercent != 0.0)) stockRate = Convert.ToDouble(purchaseRate + (purchaseRate * (stockRatePercent / 100.0)));
                if ((cmbTrRt.SelectedIndex == 0) && (transferRatePercent != 0.0)) transferRate = Convert.ToDouble(purchaseRate + (purchaseRate * (transferRatePercent / 100.0)));
                if ((cmbR1Rt.SelectedIndex == 0) && (rate1Percent != 0.0)) calcRate1 = Convert.ToDouble(purchaseRate + (purchaseRate * (rate1Percent / 100.0)));
                if ((cmbR2Rt.SelectedIndex == 0) && (rate2Percent != 0.0)) calcRate2 = Convert.ToDouble(purchaseRate + (purchaseRate * (rate2Percent / 100.0)));
            }

            // Combo index 2 takes a discount off the sale rate. This block runs after the purchase
            // block, so a sale rate just marked up there is the base here. Example: sale 200 with
            // stock percent 10 gives stock rate 180.
            if (saleRate > 0.0)
            {
                if ((cmbSRt.SelectedIndex == 2) && (saleRatePercent != 0.0)) saleRate = Convert.ToDouble(saleRate - (saleRate * (saleRatePercent / 100.0)));
                if ((cmbStkRt.SelectedIndex == 2) && (stockRatePercent != 0.0)) stockRate = Convert.ToDouble(saleRate - (saleRate * (stockRatePercent / 100.0)));
                if ((cmbTrRt.SelectedIndex == 2) && (transferRatePercent != 0.0)) transferRate = Convert.ToDouble(saleRate - (saleRate * (transferRatePercent / 100.0)));
                if ((cmbR1Rt.SelectedIndex == 2) && (rate1Percent != 0.0)) calcRate1 = Convert.ToDouble(saleRate - (saleRate * (rate1Percent / 100.0)));
                if ((cmbR2Rt.SelectedIndex == 2) && (rate2Percent != 0.0)) calcRate2 = Convert.ToDouble(saleRate - (saleRate * (rate2Percent / 100.0)));
            }

            // Combo index 1 takes a discount off the MRP. Example: MRP 50 at 10% gives 45. Because
            // this block runs last, a sale rate set here was not the base for the sale-rate block
            // above.
            if (mrpRate > 0.0)
            {
                if ((cmbSRt.SelectedIndex == 1) && (saleRatePercent != 0.0)) saleRate = Convert.ToDouble(mrpRate - (mrpRate * (saleRatePercent / 100.0)));
                if ((cmbStkRt.SelectedIndex == 1) && (stockRatePercent != 0.0)) stockRate = Convert.ToDouble(mrpRate - (mrpRate * (stockRatePercent / 100.0)));
                if ((cmbTrRt.SelectedIndex == 1) && (transferRatePercent != 0.0)) transferRate = Convert.ToDouble(mrpRate - (mrpRate * (transferRatePercent / 100.0)));
                if ((cmbR1Rt.SelectedIndex == 1) && (rate1Percent != 0.0)) calcRate1 = Convert.ToDouble(mrpRate - (mrpRate * (rate1Percent / 100.0)));
                if ((cmbR2Rt.SelectedIndex == 1) && (rate2Percent != 0.0)) calcRate2 = Convert.ToDouble(mrpRate - (mrpRate * (rate2Percent / 100.0)));
            }

            int brnID = GlobalClass.GlobalBrID;
            int stSlRtOn = 0;
            // Each stored code is SelectedIndex + 1: 1 for purchase markup, 3 for sale discount
            // and 2 for MRP discount. A combo with no selection (-1) stores 0.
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
            // The branch id is written into the text, while name and pack go in as parameters. Any
            // returned row counts as a duplicate and ends the save before any insert.
            SqlDataAdapter selectCommand = new SqlDataAdapter(
                "exec ChkDuplPrd " + GlobalClass.GlobalBrID.ToString() + ",@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
            selectCommand.SelectCommand.Parameters.AddWithValue("@prdname", productName);
            selectCommand.SelectCommand.Parameters.AddWithValue("@prdpack", packText);
            selectCommand.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                MessageBox.Show("Product Already Exists", "Message");
                txtPrd.Focus();
                return;
            }

            // One batch inserts the stockinfo row and selects scope_identity, so ExecuteScalar
            // returns the new key. Numbers are joined into the text through their string form, and
            // free text goes in as parameters. openingStock fills both opstk and clstk, so closing
            // stock starts equal to opening stock.
            SqlCommand command = new SqlCommand(
                "insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@prdname,@prdpack,@prdremark,@unqbarcd," +
                mfgid + "," + stockGroupId +
                "," + box + "," + unit + "," + txBDisc + "," + alwDisc + "," + keepStock + "," + brnID + ",@srack,'" +
                stSlRtOn + "','" + stStkRtOn + "','" + stTrnRtOn + "','" + stRt1RtOn + "','" +
                stRt2RtOn + "','" + saleRatePercent + "','" + stockRatePercent + "','" + transferRatePercent + "','" + rate1Percent + "','" + rate2Percent + "'," +
                purchaseRate + "," + stockRate + "," + transferRate + "," + mrpRate + "," + saleRate + "," + openingStock + ",'" + calcRate1 + "','" +
                calcRate2 + "','" + openingStock + "',getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
            command.Parameters.AddWithValue("@prdname", productName);
            command.Parameters.AddWithValue("@prdpack", packText);
            command.Parameters.AddWithValue("@prdremark", remarks);
            command.Parameters.AddWithValue("@unqbarcd", batchBarcode);
            command.Parameters.AddWithValue("@srack", rackName);
            // The scope_identity value is converted through its string form into sysprdGlobal,
            // which the batch check, batch insert and grid query below all read.
            object newId = command.ExecuteScalar();
            sysprdGlobal = Convert.ToInt32(newId.ToString());

            DataTable table2 = new DataTable();
            SqlDataAdapter adapter2;
            // AlowFarma picks the duplicate-batch procedure. ChkDuplBatchNo receives purchase,
            // sale, MRP and stock rates, while ChkDuplBatchNoMrp receives only MRP and batch
            // number. In both, the batch number passed is the empty batchNo.
            if (!GlobalClass.AlowFarma)
            {
                adapter2 = new SqlDataAdapter(
                    "exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",''," + Convert.ToDecimal(purchaseRate) + "," +
                    Convert.ToDecimal(saleRate) + "," + Convert.ToDecimal(mrpRate) + "," + Convert.ToDecimal(stockRate) + "," +
                    sysprdGlobal + ",'" + str37 + "','" + batchNo + "','" + GlobalClass.GlobalAcYear + "','" + str38 +
                    "'", GlobalClassSqlSev.Sqlcon);
                adapter2.Fill(table2);
            }
            else
            {
                adapter2 = new SqlDataAdapter(
                    "exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",'',''," +
                    Convert.ToDecimal(mrpRate) + ",'" + batchNo + "'," + sysprdGlobal + ",'" + GlobalClass.GlobalAcYear +
                    "'", GlobalClassSqlSev.Sqlcon);
                adapter2.Fill(table2);
            }

            // A found batch only shows a message. The stockinfo row stays inserted, and the form
            // still switches to the product list below.
            if (table2.Rows.Count > 0)
            {
                MessageBox.Show("BatchNo Already Exists");
            }
            else
            {
                // command2 is the same object as command, so the @unqbarcd and @srack parameters
                // still attached feed this text. The row gets an empty batchno, descrp and
                // barcode, zero saldis and purdis, and clstk equal to opstk.
                SqlCommand command2 = command;
                command2.CommandText =
                    "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(" +
                    sysprdGlobal + "," + brnID + ",'" + GlobalClass.GlobalAcYear + "','','',@unqbarcd,'',"
                    + purchaseRate + "," + stockRate + "," + transferRate + "," + mrpRate + "," + saleRate + ",0,0," + openingStock + ",@srack,'" +
                    calcRate1 + "','" + calcRate2 + "','" + openingStock + "',getdate());select scope_identity()";
                newId = command.ExecuteScalar();
            }

            // Re-enables the entry panels, hides the stock-info panel and brings the product list
            // to the front for the next pick.
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            DGV_Purchase.Enabled = false;
            PanelPrd.Visible = true;
            DgvBatch.Visible = false;
            DGV_Prd.BringToFront();
            txt_prdName.Focus();
            txt_prdName.Text = productName;
            txt_prdName.SelectionStart = gbstr.Length;
            gbstr = productName;
            // Moves the purchase grid's current cell to the product-name column of row RIndex and
            // keeps CIndex in step with that column.
            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;

            // Loads only the new product for this branch, left-joined to batchinfo rows of the
            // current accounting year. The group by collapses the joined batch rows into one row
            // per distinct set of listed fields. Column aliases become the grid headers, and opstk
            // is always returned as '0'.
            SqlDataAdapter adapter3 = new SqlDataAdapter(
                "select top 500 vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clstk,vstkdtl.clfrstk, unitid,'0' as opstk from vstkdtl left join batchinfo on batchinfo.acyear = '" +
                GlobalClass.GlobalAcYear + "' and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid='" +
                GlobalClass.GlobalBrID + "' and vstkdtl.sysprd='" + sysprdGlobal +
                "' group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clstk,vstkdtl.clfrstk, unitid",
                GlobalClassSqlSev.Sqlcon);
            DataTable table3 = new DataTable();
            adapter3.Fill(table3);
            // Single quotes in the name are doubled, so a name with an apostrophe still makes a
            // valid RowFilter expression. The prefix match on Product keeps the freshly loaded
            // row, sorted by Product.
            DataView view3 = new DataView(table3)
            {
                RowFilter = "Product like '" + productName.Replace("'", "''") + "%'",
                Sort = "Product"
            };
            DGV_Prd.DataSource = view3;
            showPrdTablePur();
            // SetRowIndex is reset to 0 after the product list is bound.
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Colours rows with zero closing stock pink so that stock-outs stand out.
        /// A DBNull cell counts as 0, so rows without a stock figure are
        /// coloured too.
        /// </summary>
        private void PrdGridStkColor()
        {
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                // The DBNull test comes first and || short-circuits, so Convert.ToDecimal never
                // receives DBNull. Example: clstk 0.00 turns the row pink, while 3 leaves it
                // unchanged.
                if (DGV_Prd.Rows[i].Cells["clstk"].Value == DBNull.Value || Convert.ToDecimal(DGV_Prd.Rows[i].Cells["clstk"].Value) == 0M)
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
            }
        }
    }
}
