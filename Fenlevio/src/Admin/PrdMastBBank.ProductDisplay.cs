/*
 * Loads one product's stored record and its batches into this product form, choosing the rows by
 * branch and accounting year. One query joins the stock row to its group, tax and manufacturer
 * rows and fills the header controls from the first row returned. A second query lists that
 * product's batches into the grid, and the field LocSysprdG decides whether batches are matched by
 * sysprd or by LocSysprd. Both queries share the global connection and GlobalClass branch and year
 * values, so these must be set before the call. The load ends by resetting flg and passing the
 * form's two local tables to CheckStockInfo.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        /// <summary>
        /// Selected from the row's stkgrpid, set as a string, so a match depends on the value type
        /// the combo is bound to.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        /// <summary>
        /// Cleared and refilled with one row per batch on every call to disp_Product.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Prd;
        private DevComponents.Editors.DoubleInput numMrp;
        private DevComponents.Editors.DoubleInput numStkRate;
        private DevComponents.Editors.DoubleInput numSaleRate;
        private DevComponents.Editors.DoubleInput numPRate;
        private DevComponents.Editors.DoubleInput numWeight;
        private DevComponents.Editors.DoubleInput numTrRate;
        private DevComponents.Editors.DoubleInput NumPdis;
        private DevComponents.Editors.DoubleInput numOpStk;
        private DevComponents.Editors.DoubleInput NumSdis;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.Editors.IntegerInput txtBox;
        /// <summary>
        /// Locked when GlobalClass.UnitChangeLock reports true for the product, and shows 1 when
        /// the stored unitid is 0.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkActive;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;

        /// <summary>
        /// Fills the form for product sysprd from branch BrnId or compId, first the header controls
        /// and then the batch grid. It returns nothing and has no error handling, so any database
        /// or conversion exception passes to the caller.
        /// </summary>
        public void disp_Product(int compId, int BrnId, string sysprd)
        {
            // Sets the lock before any query runs, so it applies even when no stock row is found.
            if (GlobalClass.UnitChangeLock(sysprd) == true)
            {
                txtUnit.Enabled = false;
            }
            else
            {
                txtUnit.Enabled = true;
            }
            // The inner select keeps up to 1000 stockinfo rows whose brnid equals @GlobalBrId and
            // is also @BrnId or @CompId, so a row comes back only when the global branch is one of
            // the two. The comma joins to stkgroup, taxmast (through the group's ptaxid) and
            // mfgmast are inner joins, so a product with no matching group, tax or manufacturer
            // row returns nothing. The left join to batchinfo adds one row per batch of that year,
            // and the GROUP BY over every selected column folds them back to one row per stock
            // row. No batchinfo column is selected.
            string s = "select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',prdremark ,round(vStDtl.prate,2) as 'PRate',round(vStDtl.retrate,2) as 'retrate',round(vStDtl.mrp,2) as 'MRP',round(vStDtl.stkrate,2) as 'stkrate',round(vStDtl.trnrate,2) as 'trnrate',vStDtl.stkgrpid,ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) saldis,"
                      + "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                      + "vStDtl.brnid,mfgid,mfgname,Rack,vStDtl.clfrstk, unitid,box,vStDtl.opstk,vStDtl.clstk,vstdtl.weight,vstdtl.active,vstdtl.aldis,vstdtl.keepstk,altprd,vstdtl.txbfdis,vstdtl.HSNCode,h1,form6 "
                      + "from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from "
                      + "(select top 1000 sysprd,prdname, prdpack, unqbarcd,convert(varchar(200),prdremark) prdremark , prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,"
                      + "SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,box,LocSysprd, stkgrpid,mfgid,weight,active,aldis,keepstk,altprd,txbfdis,HSNCode,h1,form6 "
                      + " from stockinfo where brnid = @GlobalBrId" + " and stockinfo.brnid" + " in " + "(@BrnId,@CompId) and stockinfo.sysprd=@Sysprd) "
                      + " stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid)"
                      + " vstdtl left join batchinfo"
                      + " on batchinfo.acyear = @AcYear"
                      + " and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
                      + "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                      + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,box,vStDtl.opstk,vStDtl.clstk,vstdtl.stkgrpid,vstdtl.mfgid,vstdtl.weight,vstdtl.active,vstdtl.aldis,vstdtl.keepstk,altprd,vstdtl.txbfdis,vstdtl.prdremark,vstdtl.HSNcode,h1,form6";

            // Every value is bound as a string through AddWithValue, so SQL Server converts it
            // wherever it is compared to a numeric column.
            SqlDataAdapter dastt = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
            dastt.SelectCommand.Parameters.AddWithValue("@GlobalBrId", "" + GlobalClass.GlobalBrID);
            dastt.SelectCommand.Parameters.AddWithValue("@BrnId", BrnId.ToString());
            dastt.SelectCommand.Parameters.AddWithValue("@CompId", compId.ToString());
            // A null sysprd is sent as an empty string, not as DBNull.
            dastt.SelectCommand.Parameters.AddWithValue("@Sysprd", sysprd ?? "");
            dastt.SelectCommand.Parameters.AddWithValue("@AcYear", "" + GlobalClass.GlobalAcYear);
            DataTable dt = new DataTable();
            // Fill opens the shared connection if it is closed and closes it again afterwards.
            dastt.Fill(dt);
            // With no row, the header controls keep the previous product's values, but the grid
            // below is still cleared and reloaded.
            if(dt.Rows.Count>0)
            {
                // Only the first row is read, even if the join returns more.
                txtUBarcode.Text = dt.Rows[0]["PrdCode"].ToString();
                // A stored unit of 0 is shown as 1, so a value of 3 shows 3 and a value of 0 shows
                // 1.
                if (dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 1;
                }
                // Unlike the unit, box has no empty or zero handling and goes straight through
                // Convert.ToInt32.
                txtBox.Value = Convert.ToInt32(dt.Rows[0]["box"].ToString());

                // DataTable column lookup falls back to a case-insensitive match, so "packing"
                // finds the 'Packing' alias and "product" finds 'Product'.
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0]["packing"].ToString());
                txtHSNCode.Text = GlobalClass.RetriveText(dt.Rows[0]["HSNCode"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0]["product"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString());

                // Rack is the SRack column renamed in the inner select and is shown as it is
                // stored.
                txtSRack.Text = dt.Rows[0]["Rack"].ToString();

                // A database NULL comes back as DBNull, not null, so the empty-string test does
                // the real work: NULL gives "" and shows 0, while 12.5 shows 12.5.
                if(dt.Rows[0]["mrp"] != null && dt.Rows[0]["mrp"].ToString() != "")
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

                // purdis is rounded to two places in both the inner and outer select before it
                // reaches this input.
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
                    // retrate, rounded to two places by the query, fills numSaleRate.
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

                // Rate1 and Rate2 are not rounded by the query, unlike the other rates.
                if (dt.Rows[0]["Rate1"] != null && dt.Rows[0]["Rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0]["Rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }

                if (dt.Rows[0]["Rate2"] != null && dt.Rows[0]["Rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0]["Rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                if (dt.Rows[0]["weight"] != null && dt.Rows[0]["weight"].ToString() != "")
                {
                    numWeight.Value = Convert.ToDouble(dt.Rows[0]["weight"].ToString());
                }
                else
                {
                    numWeight.Value = 0;
                }

                // Both combos are selected by id, and the manufacturer id comes from the mfgmast
                // join.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                CmbMFName.SelectedValue = dt.Rows[0]["mfgid"].ToString();
                // Each flag is checked only when the stored value reads exactly "1". Any other
                // text, including an empty NULL, leaves it unchecked.
                if(dt.Rows[0]["active"].ToString()=="1")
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

              
                // altprd drives chkAlterPrd by the same "1" rule.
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

                // The stored h1 codes 0 to 3 map to the same combo index. Any other value,
                // including NULL, leaves the previous product's selection in place.
                if(dt.Rows[0]["h1"].ToString() == "0")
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

                // Only 0 and 1 change chkForm6, so any other value keeps the earlier check state.
                if (dt.Rows[0]["form6"].ToString() == "0")
                {
                    chkForm6.Checked = false;
                }
                else if(dt.Rows[0]["form6"].ToString() == "1")
                {
                    chkForm6.Checked = true;
                }

                // The stored choices are 1-based and the combos are 0-based, so SlRtOn 3 selects
                // index 2, and a stored 0 gives index -1, which clears the selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt2RtOn"].ToString()) - 1;

                // These five values pair with the five combos above in the same order: SlRt,
                // StkRt, TrnRt, Rt1Rt and Rt2Rt.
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
            // Clearing first makes each batch's row index in the grid equal to its index in dt1,
            // and the loop below relies on this.
            DGV_Prd.Rows.Clear();

            // The branch depends on the field LocSysprdG, not on any argument, so it must already
            // hold this product's value. A null field is neither "0" nor "", so it takes the
            // LocSysprd query.
            if (LocSysprdG == "0" || LocSysprdG == "")
            {
                // Batches are matched by sysprd, need a stockinfo row for the same product and
                // branch, and are limited to the current accounting year. Only BrnId is used here,
                // never compId.
                s = "select batchinfo.batchid,batchinfo.batchno,batchinfo.prdbarcd,batchinfo.barcode,batchinfo.descrp,batchinfo.prate,batchinfo.stkrate,batchinfo.transrate,batchinfo.mrp,batchinfo.retrate,"
                    + "batchinfo.saldis,batchinfo.purdis,batchinfo.opstk,batchinfo.BRack,batchinfo.rate1,batchinfo.rate2,batchinfo.LocSysPrd,batchinfo.LocBatchid from batchinfo,stockinfo "
                    + "where batchinfo.sysprd=stockinfo.sysprd and stockinfo.brnid=batchinfo.brnid and batchinfo.brnid=@BrnId and batchinfo.sysprd=@Sysprd and acyear=@AcYear";
            }
            else
            {
                // Here the same sysprd argument is compared with batchinfo.LocSysprd, and the
                // stockinfo join also uses LocSysprd.
                s = "select batchinfo.batchid,batchinfo.batchno,batchinfo.prdbarcd,batchinfo.barcode,batchinfo.descrp,batchinfo.prate,batchinfo.stkrate,batchinfo.transrate,batchinfo.mrp,batchinfo.retrate,"
                   + "batchinfo.saldis,batchinfo.purdis,batchinfo.opstk,batchinfo.BRack,batchinfo.rate1,batchinfo.rate2,batchinfo.LocSysprd,batchinfo.LocBatchid from batchinfo,stockinfo "
                   + "where batchinfo.LocSysprd=stockinfo.LocSysprd and stockinfo.brnid=batchinfo.brnid and batchinfo.brnid=@BrnId and batchinfo.LocSysprd=@Sysprd and acyear=@AcYear";
            }

            // This query binds only three parameters, with the same string binding and null
            // handling as the first.
            SqlDataAdapter dastt1 = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
            dastt1.SelectCommand.Parameters.AddWithValue("@BrnId", BrnId.ToString());
            dastt1.SelectCommand.Parameters.AddWithValue("@Sysprd", sysprd ?? "");
            dastt1.SelectCommand.Parameters.AddWithValue("@AcYear", "" + GlobalClass.GlobalAcYear);
            DataTable dt1 = new DataTable();
            dastt1.Fill(dt1);

            // Zero batch rows leave the grid empty, and the method still goes on to reset flg and
            // call CheckStockInfo.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // Adds one empty row and then fills it at index i, which lines up only because the
                // grid was cleared above.
                DGV_Prd.Rows.Add(1);
                // The serial number column shows the batchid, the same value as ColBatchid.
                DGV_Prd.Rows[i].Cells["ColSlno"].Value = dt1.Rows[i]["batchid"].ToString();
                DGV_Prd.Rows[i].Cells["ColBatchid"].Value = dt1.Rows[i]["batchid"].ToString();
                DGV_Prd.Rows[i].Cells["ColLocBatchId"].Value = dt1.Rows[i]["LocBatchid"].ToString();
                DGV_Prd.Rows[i].Cells["ColBatNo"].Value = dt1.Rows[i]["batchno"].ToString();
                DGV_Prd.Rows[i].Cells["ColPrdCode"].Value = dt1.Rows[i]["prdbarcd"].ToString();
                DGV_Prd.Rows[i].Cells["ColBarcode"].Value = dt1.Rows[i]["barcode"].ToString();
                DGV_Prd.Rows[i].Cells["ColDescription"].Value = dt1.Rows[i]["descrp"].ToString();
                DGV_Prd.Rows[i].Cells["ColRack"].Value = dt1.Rows[i]["BRack"].ToString();
                // For each numeric column, an empty or NULL value shows as 0 and any other value
                // is passed to the cell as text.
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
                // opstk in the grid is the batch's own opening stock, separate from the product
                // value shown in numOpStk.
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

            // flg is set to 0 after every load, whether or not any rows were found.
            flg = 0;

            // Runs last, after the header and grid are filled, with the form's two local tables as
            // they stand at that moment.
            CheckStockInfo(dtLStockinfo, dtLBatchInfo);

        }

        /// <summary>
        /// Reset to 0 at the end of each disp_Product call.
        /// </summary>
        private int flg;
        private int mfgid;
        /// <summary>
        /// Decides which batch query disp_Product runs: "0" or "" matches batches by sysprd, and
        /// any other value by LocSysprd.
        /// </summary>
        private string LocSysprdG;
        /// <summary>
        /// This table and dtLBatchInfo are passed to CheckStockInfo at the end of disp_Product.
        /// They are not filled by either query here.
        /// </summary>
        private DataTable dtLStockinfo;
        private DataTable dtLBatchInfo;
        private ComboBox CmbMFName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHSNCode;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkForm6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbH1Prds;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlterPrd;
        
        /// <summary>
        /// Each rate combo and value input below is filled as a pair from the xxRtOn and xxRt
        /// columns of the product row.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtR1Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR1Rt;
        private DevComponents.Editors.DoubleInput txtR2Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR2Rt;
        private DevComponents.Editors.DoubleInput txtTrnRt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTrRt;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStkRt;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        /// <summary>
        /// Declared internal, unlike the other controls, so other code in the assembly can reach
        /// it. It is filled from the query's PrdCode alias, the unqbarcd column.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        /// <summary>
        /// The loop in disp_Product reaches these columns by name strings such as "ColBatchid", so
        /// renaming a column means changing those strings too.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRack;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colPurRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSalRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColStkRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTrnRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColOpStk;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRt1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocBatchId;

    }
}
