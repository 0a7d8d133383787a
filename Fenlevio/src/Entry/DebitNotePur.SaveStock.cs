/*
 * Adds a new product to the stock master from the stock-info panel, then returns the user to the
 * product search on the purchase grid. SaveDataStock checks the name, manufacturer and stock
 * group, and derives the sale, stock, transfer and two extra rates from percentages. It rejects a
 * duplicate name and pack, then inserts the product and keeps its new id in sysprdGlobal. It then
 * adds one batch row unless a matching batch is found. Finally it reloads that product into
 * DGV_Prd, filtered by name. PrdGridStkColor shades product rows that have no closing stock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO; using System.Globalization;
using DevComponents.DotNetBar;
using System.Data.OleDb;
namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Each validation failure shows a message, focuses the field at fault and saves nothing.
        /// Only when every check passes does the method touch the database.
        /// </summary>
        private void SaveDataStock()
        {
            string Xprd = ((System.Windows.Forms.Control)txtPrd).Text.ToString().Replace("'", "''");
            // The name is not trimmed before this check, so a name of only spaces counts as filled
            // in.
            if (Xprd == "") { MessageBox.Show("Product Name Should Not Be Blank."); ((System.Windows.Forms.Control)txtPrd).Focus(); }
            else
            {
                string Xpack = ((System.Windows.Forms.Control)txtPack).Text.ToString().Trim().Replace("'", "''");
                string Xremark = ((System.Windows.Forms.Control)txtRemark).Text.ToString().Trim().Replace("'", "''");
                string XunqBarcd = ((System.Windows.Forms.Control)txtUBarcode).Text.ToString().Trim().Replace("'", "''");
                // mfgid must already hold the chosen manufacturer's id. Zero means no manufacturer
                // was picked.
                if (mfgid == 0)
                { MessageBox.Show("Manufacture Not Selected"); ((System.Windows.Forms.Control)txtMfgName).Focus(); }
                else
                {
                    // An empty combo text leaves the group id at 0. A null SelectedValue also
                    // converts to 0, so the check below catches both cases.
                    Int32 Xstkgrpid = 0; if (((System.Windows.Forms.Control)CmbGrpName).Text != "") { Xstkgrpid = Convert.ToInt32(((System.Windows.Forms.ListControl)CmbGrpName).SelectedValue); }
                    if (Xstkgrpid == 0)
                    { MessageBox.Show("Stock Group Not Selected"); ((System.Windows.Forms.Control)CmbGrpName).Focus(); }
                    else
                    {
                        // Convert.ToDecimal throws a FormatException when the box text is not a
                        // number. The unit id below behaves the same way.
                        decimal Xbox = Convert.ToDecimal(0); if (((System.Windows.Forms.Control)txtBox).Text != "") { Xbox = Convert.ToDecimal(((System.Windows.Forms.Control)txtBox).Text.Trim()); }
                        string XsRack = ((System.Windows.Forms.Control)txtSRack).Text.Trim().Replace("'", "''");
                        Int32 Xunitid = 0; if (((System.Windows.Forms.Control)txtUnit).Text != "") { Xunitid = Convert.ToInt32(((System.Windows.Forms.Control)txtUnit).Text.Trim()); }
                        // Each checkbox is stored as 1 when checked and 0 otherwise.
                        Int32 XalTaxB = 0; if (chkTaxBDisc.Checked == true) { XalTaxB = 1; }
                        Int32 Xalwdis = 0; if (chkAlwDisc.Checked == true) { Xalwdis = 1; }
                        Int32 XstkKp = 0;
                        string Xnone = "", Xnonepnt = "", Xnoneslrt = "";
                        if (chkKeepStk.Checked == true) { XstkKp = 1; }
                        double Xprate = Convert.ToDouble(numPRate.Value);
                        double Xstkrate = Convert.ToDouble(numStkRate.Value);
                        double Xtrate = Convert.ToDouble(numTrRate.Value);
                        double Xmrp = Convert.ToDouble(numMrp.Value);
                        double XretRt = Convert.ToDouble(numSaleRate.Value);
                        double XRate1 = numRate1.Value;
                        double XRate2 = numRate2.Value;
                        double Xopstk = Convert.ToDouble(numOpStk.Value);
                        double XRt1Rt = 0;
                        double XRt2Rt = 0;
                        double xslrt = txtSlrt.Value;
                        double xstkrt = txtStkrt.Value;
                        double xtrnrt = txtTrnRt.Value;
                        double xrt1rt = txtR1Rt.Value;
                        double xrt2rt = txtR2Rt.Value;

                        // The three blocks run in a fixed order: purchase-based (index 0), then
                        // selling-rate-based (index 2), then MRP-based (index 1). A later block
                        // can overwrite a rate set by an earlier one only if that rate's combo
                        // matches it. Purchase-based example: purchase 100 with sale percentage 20
                        // gives 100 + 20 = 120.
                        if (Xprate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 0 && xslrt != 0)
                            { XretRt = Convert.ToDouble(Xprate + (Xprate * xslrt / 100)); }
                            if (cmbStkRt.SelectedIndex == 0 && xstkrt != 0)
                            { Xstkrate = Convert.ToDouble(Xprate + (Xprate * xstkrt / 100)); }
                            if (cmbTrRt.SelectedIndex == 0 && xtrnrt != 0)
                            { Xtrate = Convert.ToDouble(Xprate + (Xprate * xtrnrt / 100)); }
                            if (cmbR1Rt.SelectedIndex == 0 && xrt1rt != 0)
                            { XRt1Rt = Convert.ToDouble(Xprate + (Xprate * xrt1rt / 100)); }
                            if (cmbR2Rt.SelectedIndex == 0 && xrt2rt != 0)
                            { XRt2Rt = Convert.ToDouble(Xprate + (Xprate * xrt2rt / 100)); }
                        }
                        // This block uses XretRt after any purchase-based change above. The sale
                        // rate is reduced first, and the other rates then use the reduced value.
                        // Example: sale 150 at 10 becomes 135, and stock at 10 on that becomes
                        // 121.5.
                        if (XretRt > 0)
                        {
                            if (cmbSRt.SelectedIndex == 2 && xslrt != 0)
                            { XretRt = Convert.ToDouble(XretRt - (XretRt * xslrt / 100)); }
                            if (cmbStkRt.SelectedIndex == 2 && xstkrt != 0)
                            { Xstkrate = Convert.ToDouble(XretRt - (XretRt * xstkrt / 100)); }
                            if (cmbTrRt.SelectedIndex == 2 && xtrnrt != 0)
                            { Xtrate = Convert.ToDouble(XretRt - (XretRt * xtrnrt / 100)); }
                            if (cmbR1Rt.SelectedIndex == 2 && xrt1rt != 0)
                            { XRt1Rt = Convert.ToDouble(XretRt - (XretRt * xrt1rt / 100)); }
                            if (cmbR2Rt.SelectedIndex == 2 && xrt2rt != 0)
                            { XRt2Rt = Convert.ToDouble(XretRt - (XretRt * xrt2rt / 100)); }
                        }
                        // MRP-based rates subtract the percentage from MRP. Example: MRP 200 at 10
                        // gives 180. Nothing is derived when MRP is 0.
                        if (Xmrp > 0)
                        {
                            if (cmbSRt.SelectedIndex == 1 && xslrt != 0)
                            { XretRt = Convert.ToDouble(Xmrp - (Xmrp * xslrt / 100)); }
                            if (cmbStkRt.SelectedIndex == 1 && xstkrt != 0)
                            { Xstkrate = Convert.ToDouble(Xmrp - (Xmrp * xstkrt / 100)); }
                            if (cmbTrRt.SelectedIndex == 1 && xtrnrt != 0)
                            { Xtrate = Convert.ToDouble(Xmrp - (Xmrp * xtrnrt / 100)); }
                            if (cmbR1Rt.SelectedIndex == 1 && xrt1rt != 0)
                            { XRt1Rt = Convert.ToDouble(Xmrp - (Xmrp * xrt1rt / 100)); }
                            if (cmbR2Rt.SelectedIndex == 1 && xrt2rt != 0)
                            { XRt2Rt = Convert.ToDouble(Xmrp - (Xmrp * xrt2rt / 100)); }

                        }
                        int XbrnchId = GlobalClass.GlobalBrID;
                        int xSRt = 0;
                        // Each stored basis code is the combo position plus one: 1 for purchase, 2
                        // for MRP, 3 for selling rate. No selection (-1) stores 0.
                        xSRt = cmbSRt.SelectedIndex + 1;
                        int xStkRt = 0;
                        xStkRt = cmbStkRt.SelectedIndex + 1;
                        int xTrRt = 0;
                        xTrRt = cmbTrRt.SelectedIndex + 1;
                        int xR1Rt = 0;
                        xR1Rt = cmbR1Rt.SelectedIndex + 1;
                        int xR2Rt = 0;
                        xR2Rt = cmbR2Rt.SelectedIndex + 1;

                        DataTable dtdup = new DataTable();
                        SqlDataAdapter da;
                        // Any row returned for this branch, name and pack blocks the insert.
                        da = new SqlDataAdapter("exec ChkDuplPrd " + GlobalClass.GlobalBrID + ",'" + Xprd + "','" + Xpack + "'", GlobalClassSqlSev.Sqlcon);
                        da.Fill(dtdup);
                        if (dtdup.Rows.Count > 0)
                        { MessageBox.Show("Product Already Exists", "Message"); ((System.Windows.Forms.Control)txtPrd).Focus(); }
                        else
                        {

                            // Opening stock is written to both opstk and clstk, so closing stock
                            // starts equal to opening. The trailing scope_identity() returns the
                            // new product's id.
                            SqlCommand cmd = new SqlCommand("insert into stockinfo(prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values('" + Xprd + "','" + Xpack + "','" + Xremark + "','" + XunqBarcd + "'," + mfgid + "," + Xstkgrpid + "," + Xbox + "," + Xunitid + "," + XalTaxB + "," + Xalwdis + "," + XstkKp + "," + XbrnchId + ",'" + XsRack + "','" + xSRt + "','" + xStkRt + "','" + xTrRt + "','" + xR1Rt + "','" + xR2Rt + "','" + xslrt + "','" + xstkrt + "','" + xtrnrt + "','" + xrt1rt + "','" + xrt2rt + "'," + Xprate + "," + Xstkrate + "," + Xtrate + "," + Xmrp + "," + XretRt + "," + Xopstk + ",'" + XRate1 + "','" + XRate2 + "','" + Xopstk + "',getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                            Object oid;
                            oid = cmd.ExecuteScalar();
                            // The new id drives the batch check, the batch insert and the reload
                            // query below.
                            sysprdGlobal = Convert.ToInt32(oid.ToString());


                            DataTable batdt = new DataTable();
                            // The duplicate-batch check depends on AlowFarma. When it is false,
                            // the check matches on the rates. When it is true, it matches on MRP
                            // and the stock group.
                            if (GlobalClass.AlowFarma == false)
                            {
                                da = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",''," + Convert.ToDecimal(Xprate) + "," + Convert.ToDecimal(XretRt) + "," + Convert.ToDecimal(Xmrp) + "," + Convert.ToDecimal(Xstkrate) + "," + sysprdGlobal + ",'" + Xnone + "','" + Xnoneslrt + "','" + GlobalClass.GlobalAcYear + "','" + Xnonepnt + "','" + Fn_sysid + "','" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                                da.Fill(batdt);
                            }
                            else
                            {
                                da = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",'',''," + Convert.ToDecimal(Xmrp) + "," + sysprdGlobal + ",'" + GlobalClass.GlobalAcYear + "','" + Xstkgrpid + "'", GlobalClassSqlSev.Sqlcon);
                                da.Fill(batdt);
                            }
                            // When a matching batch exists, only a message is shown and no batch
                            // row is inserted. The product row stays, and the screen still
                            // switches back below.
                            if (batdt.Rows.Count > 0)
                            {
                                DialogResult result;
                                result = MessageBox.Show("BatchNo Already Exists");
                            }
                            else
                            { cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) values(" + sysprdGlobal + "," + XbrnchId + ",'" + GlobalClass.GlobalAcYear + "','','','" + XunqBarcd + "','',"+ Xprate + "," + Xstkrate + "," + Xtrate + "," + Xmrp + "," + XretRt + ",0,0," + Xopstk + ",'" + XsRack + "','" + XRate1 + "','" + XRate2 + "','" + Xopstk + "',getdate());select scope_identity()"; oid = cmd.ExecuteScalar(); }
                            // These steps run after either batch outcome. They re-enable the
                            // purchase panels, hide the stock-info panel and lock the purchase
                            // grid while the product list is shown.
                            panelTop.Enabled = true; panelGrd.Enabled = true; panelNote.Enabled = true;
                            panelBtn.Enabled = true;
                            Panel_StockInfo.Visible = false;
                            DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvBatch.Visible=false;
                            DGV_Prd.BringToFront();
                            // The product list is sized to the purchase grid's height and a fixed
                            // width of 455.
                            PanelPrd.Height = DGV_Purchase.Height;
                            PanelPrd.Width = 455;
                            txt_prdName.Focus();
                            txt_prdName.Text = Xprd;
                            txt_prdName.SelectionStart = gbstr.Length;
                            gbstr = Xprd;
                            // The current cell returns to the product-name column of row RIndex,
                            // and CIndex is kept in step with it.
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                            CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                            // Only the newly saved product is fetched, joined to its batches for
                            // the current accounting year. opstk and clstk come back as the
                            // constant '0'.
                            da = new SqlDataAdapter("select top 500 vstkdtl.HSNCode,vstkdtl.stkgrpid,vstkdtl.sysprd,prdname as 'Product',prdpack as 'Packing',unqbarcd as 'PrdCode'," +
                                 "round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P'," +
                                "round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate'," +
                                 "ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid='" + GlobalClass.GlobalBrID + "' and vstkdtl.sysprd='" + sysprdGlobal + "' group by vstkdtl.sysprd,vstkdtl.prdname,vstkdtl.prdpack, vstkdtl.unqbarcd,vstkdtl.prate,vstkdtl.retrate,vstkdtl.mrp,vstkdtl.stkrate,vstkdtl.trnrate,ptaxid,taxdesc,psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,vstkdtl.HSNCode,vstkdtl.stkgrpid", GlobalClassSqlSev.Sqlcon);
                            var sdtSt = new DataTable();
                            da.Fill(sdtSt);
                            DataView viewSt = new DataView(sdtSt);
                            Xprd = Xprd.Replace("'", "'");
                            // The view keeps rows whose Product starts with the saved name, sorted
                            // by name.
                            viewSt.RowFilter = "Product like '" + Xprd + "%'";
                            viewSt.Sort = "Product";
                            DGV_Prd.DataSource = viewSt;
                            showPrdTablePur();
                            // Resetting SetRowIndex to 0 starts the selection at the first product
                            // row.
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shades product rows pink when their closing stock is zero. DGV_Prd must have a clstk
        /// column.
        /// </summary>
        private void PrdGridStkColor()
        {
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                // A null cell converts to 0 and is shaded. A value that is not numeric throws.
                if (Convert.ToDecimal(DGV_Prd.Rows[i].Cells["clstk"].Value) == 0)
                { DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.LightPink; }
            }
        }
    }
}
