/*
 * Loads one product's master record and its batch rows from SQL Server into this form's editors
 * and batch grid. A first query reads the product's stock, group, tax and manufacturer data, and
 * its single row fills the header controls. A second query picks the product's batches for the
 * current branch and accounting year, and fills DGV_Prd row by row. The field LocSysprdG decides
 * whether batches are matched on sysprd or on LocSysprd. The method then resets the field flg and
 * hands the form's dtLStockinfo and dtLBatchInfo tables to CheckStockInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data.SqlClient;
using Fenlevio;

namespace Fenlevio.Admin
{
    public partial class PrdMast : System.Windows.Forms.Form
    {
        # region "disp_Product"

        public void disp_Product(int compId, int BrnId, string sysprd)
        {
            // When UnitChangeLock reports true for this product, the unit editor is disabled so
            // its unit cannot be changed here; otherwise it is re-enabled, so a lock left over
            // from the previously shown product does not carry over.
            if (GlobalClass.UnitChangeLock(sysprd) == true)
            {
                txtUnit.Enabled = false;
            }
            else
            {
                txtUnit.Enabled = true;
            }
            
            // The innermost select takes up to 1000 stockinfo rows for this sysprd whose branch
            // equals the global branch and is also either BrnId or compId. Those rows are
            // inner-joined to stkgroup, taxmast and mfgmast, so a product missing any of those
            // links returns no row. The left join to batchinfo for the year can repeat the product
            // once per batch, and the GROUP BY without aggregates folds those copies back into one
            // row per stock row. Rates and discounts are rounded to two decimals.
            string strsql = "select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',prdremark ,round(vStDtl.prate,2) as 'PRate',round(vStDtl.retrate,2) as 'retrate',round(vStDtl.mrp,2) as 'MRP',round(vStDtl.stkrate,2) as 'stkrate',round(vStDtl.trnrate,2) as 'trnrate',vStDtl.stkgrpid,ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgid,mfgname,Rack,vStDtl.clfrstk, unitid,box,vStDtl.opstk,vStDtl.clstk,vstdtl.weight,vstdtl.active,vstdtl.aldis,vstdtl.keepstk,altprd,vstdtl.txbfdis,vstdtl.HSNCode,h1,form6 from ( "
                               + "select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                               + "select top 1000 sysprd,prdname, prdpack, unqbarcd,convert(varchar(200),prdremark) prdremark , prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, "
                               + "Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,box,LocSysprd, stkgrpid,mfgid,weight,active,aldis,keepstk,altprd,txbfdis,HSNCode,h1,form6  "
                               + "from stockinfo where brnid = @GlobalBrID"
                               + " and stockinfo.brnid in (@BrnId,@compId) "
                               + "and stockinfo.sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl "
                               + "left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
                               + "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,"
                               + "box,vStDtl.opstk,vStDtl.clstk,vstdtl.stkgrpid,vstdtl.mfgid,vstdtl.weight,vstdtl.active,vstdtl.aldis,vstdtl.keepstk,altprd,vstdtl.txbfdis,vstdtl.prdremark,vstdtl.HSNcode,h1,form6";
            // Every parameter is added as a string, so it is sent as text and SQL Server converts
            // it when comparing it with the columns.
            SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@GlobalBrID", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@BrnId", BrnId.ToString());
            da.SelectCommand.Parameters.AddWithValue("@compId", compId.ToString());
            // A null sysprd is sent as an empty string rather than null.
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
            DataTable dt = new DataTable();
            da.Fill(dt);
            // If no product row comes back, the header controls keep whatever they already showed,
            // but the batch grid below is still cleared and reloaded.
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0]["PrdCode"].ToString();
                // A unit id of 0 is shown as unit 1.
                if (dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 1;
                }

                // Convert.ToInt32 of an empty string throws FormatException, so a null box value
                // stops the method here.
                txtBox.Value = Convert.ToInt32(dt.Rows[0]["box"].ToString());
                // DataTable column lookup ignores case, so "packing" finds the 'Packing' alias,
                // and "product", "mrp" and "purdis" likewise find 'Product', 'MRP' and PurDis.
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0]["packing"].ToString());
                txtHSNCode.Text = GlobalClass.RetriveText(dt.Rows[0]["HSNCode"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0]["product"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dt.Rows[0]["Rack"].ToString();
                // A database null reads back through ToString as an empty string, so a missing
                // value lands in the else branch and the editor shows 0; the same pattern repeats
                // for each numeric field below.
                if (dt.Rows[0]["mrp"] != null && dt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dt.Rows[0]["opstk"] != null && dt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dt.Rows[0]["purdis"] != null && dt.Rows[0]["purdis"].ToString() != "")
                {
                    NumPdis.Value = Convert.ToDouble(dt.Rows[0]["purdis"].ToString());
                }
                else
                {
                    NumPdis.Value = 0;
                }
                if (dt.Rows[0]["prate"] != null && dt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dt.Rows[0]["retrate"] != null && dt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dt.Rows[0]["saldis"] != null && dt.Rows[0]["saldis"].ToString() != "")
                {
                    NumSdis.Value = Convert.ToDouble(dt.Rows[0]["saldis"].ToString());
                }
                else
                {
                    NumSdis.Value = 0;
                }
                if (dt.Rows[0]["stkrate"] != null && dt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dt.Rows[0]["trnrate"] != null && dt.Rows[0]["trnrate"].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dt.Rows[0]["weight"] != null && dt.Rows[0]["weight"].ToString() != "")
                {
                    numWeight.Value = Convert.ToDouble(dt.Rows[0]["weight"].ToString());
                }
                else
                {
                    numWeight.Value = 0;
                    
                }
                // The group and manufacturer combos are selected by id, whatever its number type. An
                // id that is not among their items leaves no matching selection.
                GlobalClass.SelectValue(CmbGrpName, dt.Rows[0]["stkgrpid"]);
                GlobalClass.SelectValue(CmbMFName, dt.Rows[0]["mfgid"]);
                // Only the text "1" checks the box; any other value, including an empty one,
                // unchecks it. The same rule holds for the four flags that follow.
                if (dt.Rows[0]["active"].ToString() == "1")
                {
                    chkActive.Checked = true;
                }
                else
                {
                    chkActive.Checked = false;
                }
                if (dt.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dt.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dt.Rows[0]["altprd"].ToString() == "1")
                {
                   chkAlterPrd.Checked = true;
                }
                else
                {
                    chkAlterPrd.Checked = false;
                }
                if (dt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
               
                // The stored h1 value 0 to 3 is used directly as the combo index; any other value,
                // including an empty one, leaves the combo's current selection unchanged.
                if (dt.Rows[0]["h1"].ToString() == "0")
                {
                    cmbH1Prds.SelectedIndex = 0;
                }
                else if (dt.Rows[0]["h1"].ToString() == "1")
                {
                    cmbH1Prds.SelectedIndex = 1;

                }
                else if (dt.Rows[0]["h1"].ToString() == "2")
                {   
                    cmbH1Prds.SelectedIndex = 2;

                }

                else if (dt.Rows[0]["h1"].ToString() == "3")
                {
                    cmbH1Prds.SelectedIndex = 3;

                }
                // Only "0" and "1" change the checkbox; any other form6 value leaves it as it was.
                if (dt.Rows[0]["form6"].ToString() == "0")
                {
                    chkForm6.Checked = false;
                }
                else if (dt.Rows[0]["form6"].ToString() == "1")
                {
                    chkForm6.Checked = true;
                }
                 // The rate-basis columns are stored one-based while combo indexes are zero-based,
                 // so a stored 2 selects index 1. A stored 0 gives -1, which clears the selection.
                 // An empty value makes Convert.ToInt32 throw.
                 cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString()) - 1;
                 cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1 ;
                 cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                 cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                 cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt2RtOn"].ToString()) - 1 ;
                 // Each of the five rate values falls back to 0 when the column is empty, in the
                 // same way as the prices above.
                 if (dt.Rows[0]["SlRt"] != null && dt.Rows[0]["SlRt"].ToString() != "")
                 {
                     txtSlrt.Value = Convert.ToDouble(dt.Rows[0]["SlRt"].ToString());
                 }
                 else
                 {
                     txtSlrt.Value = 0;
                 }
                 if (dt.Rows[0]["StkRt"] != null && dt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dt.Rows[0]["TrnRt"] != null && dt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dt.Rows[0]["Rt1Rt"] != null && dt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dt.Rows[0]["Rt2Rt"] != null && dt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }

            // The grid is emptied first so no batch of the previously shown product remains.
            // Because it starts empty, grid row i always lines up with data row i in the loop
            // below.
            DGV_Prd.Rows.Clear();
            // check for local sysprd registered or not
            if (LocSysprdG == "0" || LocSysprdG == "")
            {
                // With no local product id registered, batches are matched on sysprd. They are
                // limited to the given branch and the accounting year, and joined to stockinfo of
                // the same branch.
                strsql = "select batchinfo.batchid,batchinfo.batchno,batchinfo.prdbarcd,batchinfo.barcode,batchinfo.descrp,batchinfo.prate,batchinfo.stkrate,batchinfo.transrate,batchinfo.mrp,batchinfo.retrate,batchinfo.saldis,batchinfo.purdis,batchinfo.opstk,batchinfo.BRack,batchinfo.rate1,batchinfo.rate2,batchinfo.LocSysPrd,batchinfo.LocBatchid from batchinfo,stockinfo where batchinfo.sysprd=stockinfo.sysprd and stockinfo.brnid=batchinfo.brnid and batchinfo.brnid=@BrnId and batchinfo.sysprd=@sysprd and acyear=@AcYear";
            }
            else
            {
                // With a local product id registered, the same @sysprd value is compared against
                // LocSysprd on both tables instead of sysprd.
                strsql = "select batchinfo.batchid,batchinfo.batchno,batchinfo.prdbarcd,batchinfo.barcode,batchinfo.descrp,batchinfo.prate,batchinfo.stkrate,batchinfo.transrate,batchinfo.mrp,batchinfo.retrate,batchinfo.saldis,batchinfo.purdis,batchinfo.opstk,batchinfo.BRack,batchinfo.rate1,batchinfo.rate2,batchinfo.LocSysprd,batchinfo.LocBatchid from batchinfo,stockinfo where batchinfo.LocSysprd=stockinfo.LocSysprd and stockinfo.brnid=batchinfo.brnid and batchinfo.brnid=@BrnId and batchinfo.LocSysprd=@sysprd and acyear=@AcYear";
            }

            // Unlike the first query, this one filters only on BrnId, not on compId or the global
            // branch.
            SqlDataAdapter da1 = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@BrnId", BrnId.ToString());
            da1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            da1.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // Rows.Add(1) appends one empty row, which is then addressed by the loop index i.
                DGV_Prd.Rows.Add(1);
                // The serial-number column is filled with the batch id as well, so it matches
                // ColBatchid.
                DGV_Prd.Rows[i].Cells["ColSlno"].Value = dt1.Rows[i]["batchid"].ToString();
                DGV_Prd.Rows[i].Cells["ColBatchid"].Value = dt1.Rows[i]["batchid"].ToString();
                DGV_Prd.Rows[i].Cells["ColLocBatchId"].Value = dt1.Rows[i]["LocBatchid"].ToString();
                DGV_Prd.Rows[i].Cells["ColBatNo"].Value = dt1.Rows[i]["batchno"].ToString();
                DGV_Prd.Rows[i].Cells["ColPrdCode"].Value = dt1.Rows[i]["prdbarcd"].ToString();
                DGV_Prd.Rows[i].Cells["ColBarcode"].Value = dt1.Rows[i]["barcode"].ToString();
                DGV_Prd.Rows[i].Cells["ColDescription"].Value = dt1.Rows[i]["descrp"].ToString();
                DGV_Prd.Rows[i].Cells["ColRack"].Value = dt1.Rows[i]["BRack"].ToString();
                // An empty rate is written as the number 0, and any other value is written as its
                // text. A grid column can therefore hold both kinds of value. The same rule
                // applies to each rate column below.
                if (dt1.Rows[i]["prate"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["colPurRt"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["colPurRt"].Value = dt1.Rows[i]["prate"].ToString();
                }
                if (dt1.Rows[i]["retrate"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColSalRt"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColSalRt"].Value = dt1.Rows[i]["retrate"].ToString();
                }
                if (dt1.Rows[i]["stkrate"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColStkRt"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColStkRt"].Value = dt1.Rows[i]["stkrate"].ToString();
                }
                if (dt1.Rows[i]["transrate"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColTrnRt"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColTrnRt"].Value = dt1.Rows[i]["transrate"].ToString();
                }
                if (dt1.Rows[i]["mrp"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColMRP"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColMRP"].Value = dt1.Rows[i]["mrp"].ToString();
                }
                if (dt1.Rows[i]["purdis"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColPDisc"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColPDisc"].Value = dt1.Rows[i]["purdis"].ToString();
                }
                if (dt1.Rows[i]["saldis"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColSDisc"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColSDisc"].Value = dt1.Rows[i]["saldis"].ToString();
                }
                if (dt1.Rows[i]["opstk"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColOpStk"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColOpStk"].Value = dt1.Rows[i]["opstk"].ToString();
                }
                if (dt1.Rows[i]["rate1"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColRt1"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColRt1"].Value = dt1.Rows[i]["rate1"].ToString();
                }
                if (dt1.Rows[i]["rate2"].ToString() == "")
                {
                    DGV_Prd.Rows[i].Cells["ColRt2"].Value = 0;
                }
                else
                {
                    DGV_Prd.Rows[i].Cells["ColRt2"].Value = dt1.Rows[i]["rate2"].ToString();
                }
            }
            // flg is set back to 0 before CheckStockInfo runs, so that call always sees it at 0.
            // CheckStockInfo receives the form's local stock and batch tables rather than the two
            // tables just read.
            flg = 0;
            CheckStockInfo(dtLStockinfo,dtLBatchInfo);
        }
        # endregion
    }
}
