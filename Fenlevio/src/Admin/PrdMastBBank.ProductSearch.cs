/*
 * Finds products for the product master form and loads one of them into the stock-info panel for
 * editing. Each keystroke in the find box runs SearchPrd. SearchPrd either filters the form's
 * in-memory view dvprd or queries stockinfo by name prefix into dtprd and dvfilter, then DispPrd
 * arranges the grid columns. FilterStock later rebinds the grid from that same dtprd, so it only
 * reflects the most recent database search. The update button reads the hidden sysprd cell of the
 * selected row, reloads that product's full record and copies each field into the panel controls.
 * Key handling between the find box and the grid is passed to shared GlobalClass helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.Data.SqlClient;
using System.Linq;
using Application = Microsoft.Office.Interop.Excel.Application;
using System.Net.NetworkInformation;


namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        #region ------------------------------ Product Operation ------------------------------
        /// <summary>
        /// Opens the product entry panel and the stock panel without loading any record, and puts
        /// the cursor in the product name box.
        /// </summary>
        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            Panel_StockInfo.Visible = true;
            txtPrdGrid.Focus();
        }


        /// <summary>
        /// Loads the product selected in DGV_Prd1 into the stock-info panel for editing, with
        /// flgPrd set to 0 so a later save can tell edit from new.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            // Clearing first matters because later steps can leave fields untouched: when no row
            // comes back, or the manufacturer lookup fails, the panel shows cleared values rather
            // than the previous product's.
            ClearStockInfo();
            
            flgPrd = 0;//--Edit
            // A row must be selected; the key comes from the sysprd cell, which stays readable
            // even though DispPrd hides that column.
            sysprdGlobal = Convert.ToInt32(DGV_Prd1.CurrentRow.Cells["sysprd"].Value.ToString());

            // The comma joins are inner joins, so a product whose mfgid or stkgrpid has no match
            // in mfgmast or stkgroup returns no row. The brnid test accepts rows stored under
            // either the current branch id or the company id.
            string strSql = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,"
                + " stockinfo.HSNCode,stockinfo.prdremark,"
                + " stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,"
                + " stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,"
                + " stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,"
                + "stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,  "
                + " stockinfo.weight,stockinfo.keepstk,stockinfo.altprd,stockinfo.active,stockinfo.SRack,"
                + " stockinfo.mfgid, stockinfo.stkgrpid,"
                + " stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,"
                + " stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 "
                + " from  stockinfo,mfgmast,stkgroup"
                + " where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and"
                + " stockinfo.brnid in (@brnid,@compid)"
                + " and stockinfo.sysprd=@sysprd";
            SqlDataAdapter oda = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
            oda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            oda.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            oda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            oda.Fill(dt);
            // With no matching row nothing is copied, but the panel is still shown at the end with
            // the values ClearStockInfo left.
            if (dt.Rows.Count > 0)
            {
                txtUBarcodeGrid.Text = dt.Rows[0]["unqbarcd"].ToString();
                // Unit and box are copied as whole numbers; a stored "0" is set directly as 0
                // without parsing.
                if (dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnitGrid.Value = Convert.ToInt32(dt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnitGrid.Value = 0;
                }
                if (dt.Rows[0]["box"].ToString() != "0")
                {
                    txtBoxGrid.Value = Convert.ToInt32(dt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBoxGrid.Value = 0;
                }
                // Pack, HSN code, name and remark pass through GlobalClass.RetriveText before
                // display, while the rack value is shown exactly as stored.
                txtPackGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["prdpack"].ToString());
                txtHSNCodeGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["HsnCode"].ToString());
                txtPrdGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["prdname"].ToString());
                txtRemarkGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString());
                txtSRackGrid.Text = dt.Rows[0]["SRack"].ToString();

                // A database NULL arrives as DBNull, whose ToString is "", so the empty-string
                // test sends NULLs to 0. For example, a NULL mrp shows 0 and a stored 125.5 shows
                // 125.5. The same pattern repeats for each rate below.
                if (dt.Rows[0]["mrp"] != null && dt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrpGrid.Value = Convert.ToDouble(dt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrpGrid.Value = 0;
                }
                if (dt.Rows[0]["opstk"] != null && dt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStkGrid.Value = Convert.ToDouble(dt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStkGrid.Value = 0;
                }
                if (dt.Rows[0]["prate"] != null && dt.Rows[0]["prate"].ToString() != "")
                {
                    numPRateGrid.Value = Convert.ToDouble(dt.Rows[0]["prate"].ToString());
                    
                }
                else
                {
                    numPRateGrid.Value = 0;
                }
                if (dt.Rows[0]["retrate"] != null && dt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRateGrid.Value = Convert.ToDouble(dt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRateGrid.Value = 0;
                }
                if (dt.Rows[0]["stkrate"] != null && dt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRateGrid.Value = Convert.ToDouble(dt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRateGrid.Value = 0;
                }
                if (dt.Rows[0]["trnrate"] != null && dt.Rows[0]["trnrate"].ToString() != "")
                {
                    numTrRateGrid.Value = Convert.ToDouble(dt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRateGrid.Value = 0;
                }
                if (dt.Rows[0]["rate1"] != null && dt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1Grid.Value = Convert.ToDouble(dt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1Grid.Value = 0;
                }
                if (dt.Rows[0]["rate2"] != null && dt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2Grid.Value = Convert.ToDouble(dt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2Grid.Value = 0;
                }
               

                // The stock group is selected by its id as a string, so the combo shows the
                // matching group only if its value member compares equal to that string.
                CmbGrpNameGrid.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();

                // The manufacturer name comes from the in-memory table dtLoginCompMfg, not from
                // the MfgName column of the query. If the id has no match, dr[0] throws and the
                // empty catch leaves txtMfgName and mfgid as they were after clearing.
                try
                {
                    // The id is compared as a quoted string inside the DataTable filter
                    // expression.
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = dr[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                }
                catch
                { 
                }

                // Each flag column counts as checked only when it reads exactly "1"; any other
                // value, NULL included, unchecks the box.
                if (dt.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDiscGrid.Checked = true;
                }
                else
                {
                    chkAlwDiscGrid.Checked=false;
                }
                if (dt.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStkGrid.Checked = true;
                }
                else
                {
                    chkKeepStkGrid.Checked = false;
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
                    chkTaxBDiscGrid.Checked = true;
                }
                else
                {
                    chkTaxBDiscGrid.Checked = false;
                }
                //On
                cmbSRtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString()) - 1;
                // The ...RtOn columns, here and on the line above, hold one-based choices, while
                // combo indexes start at zero. A stored 1 selects index 0 and a stored 3 selects
                // index 2.
                cmbStkRtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1RtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2RtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt2RtOn"].ToString()) - 1;

                //Rate
                if (dt.Rows[0]["SlRt"] != null && dt.Rows[0]["SlRt"].ToString() != "")
                {
                    // The five rate values use the same rule as the prices above: NULL or empty
                    // becomes 0, anything else is parsed as a double.
                    txtSlrtGrid.Value = Convert.ToDouble(dt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrtGrid.Value = 0;
                }
                if (dt.Rows[0]["StkRt"] != null && dt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrtGrid.Value = Convert.ToDouble(dt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrtGrid.Value = 0;
                }
                if (dt.Rows[0]["TrnRt"] != null && dt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRtGrid.Value = Convert.ToDouble(dt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRtGrid.Value = 0;
                }
                if (dt.Rows[0]["Rt1Rt"] != null && dt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1RtGrid.Value = Convert.ToDouble(dt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1RtGrid.Value = 0;
                }
                if (dt.Rows[0]["Rt2Rt"] != null && dt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2RtGrid.Value = Convert.ToDouble(dt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2RtGrid.Value = 0;
                }
              
            }
            // The panel opens and takes focus whether or not a row was found.
            Panel_StockInfo.Visible = true;
            txtPrdGrid.Focus();
        }

        /// <summary>
        /// The search reruns on every change of text, so in the non-barcode mode each keystroke
        /// sends a new database query.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            SearchPrd();
        }


        /// <summary>
        /// Rebuilds the product grid from the find text in one of two modes, then rearranges the
        /// columns and refreshes the buttons.
        /// </summary>
        private void SearchPrd()
        {
            // The grid is unbound first, so when the find box is empty it stays empty. DispPrd
            // then does nothing because there are no rows, and only BtnVisible still runs.
            DGV_Prd1.DataSource = null;
            SqlDataAdapter adapprd = new SqlDataAdapter();

            if (txtFind.Text.Length > 0)
            {
                if (chkWithBprdcode.Checked)
                {
                    // Single quotes are doubled because the text goes inside a DataView filter
                    // literal, so O'Neil becomes O''Neil and cannot end the string early.
                    string findText = txtFind.Text.Trim().Replace("'", "''");
                    // Product and Rack match only at the start of the value, while Packing,
                    // PrdCode and BPrdbarcd match anywhere. The numeric columns are converted to
                    // strings and matched anywhere too, so typing 12 also finds a sale rate of
                    // 112.5.
                    dvprd.RowFilter = "Product like '" + findText
                    + "%' or Packing like '" + findText
                    + "%' or PrdCode like '" + findText
                    + "%' or Rack like '" + findText
                    + "%' or packing like '%" + findText
                    + "%' or PrdCode like '%" + findText
                    + "%' or BPrdbarcd like '%" + findText + "%' or " +
                    "Convert([Sale Rate],System.String) like '%" + findText + "%' or " +
                    "Convert([Pur Rate],System.String) like '%" + findText + "%' or " +
                    "Convert([M R P],System.String) like '%" + findText + "%' or " +
                    "Convert([Sale Discount],System.String) like '%" + findText + "%' or " +
                    "Convert([PurDis],System.String) like '%" + findText + "%' or " +
                    "Convert([clstk],System.String) like '%" + findText + "%'";

                    // This mode sends no query and does not replace dtprd or dvfilter, so
                    // FilterStock still works on the result of the last database search.
                    DGV_Prd1.DataSource = dvprd;
            
                }
                else
                {
                    // The exact item text chooses between the all-manufacturer query and the query
                    // limited to the chosen manufacturer id.
                    if ( cmbManufacture.Text.Trim() == "-- All Manufacture --") {
                        // The inner select takes this branch's products whose name starts with the
                        // find text. It joins stkgroup, taxmast through the group's ptaxid, and
                        // mfgmast. The left join to batchinfo for the current accounting year
                        // keeps products that have no batches, and grouping by every output column
                        // collapses several batch rows into one row per product. Because @find is
                        // a parameter, quotes need no escaping, but a typed % or _ still acts as a
                        // LIKE wildcard.
                        adapprd = new SqlDataAdapter("select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode,h1,form6,vStDtl.stkgrpid "
                        + " from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6 "
                        + " from stockinfo where brnid = @brnid and prdname like @find + '%') stk,"
                        + " stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd "
                        + " group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,"
                        + " vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
                        + " unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6,vStDtl.stkgrpid", GlobalClassSqlSev.Sqlcon);
                        // Ids are passed as strings and left to SQL Server to convert to the
                        // column types.
                        adapprd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        adapprd.SelectCommand.Parameters.AddWithValue("@find", txtFind.Text.Trim());
                        adapprd.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        // A new table is made on each search; dtprd is the shared source that
                        // FilterStock later filters by stock.
                        dtprd = new DataTable();
                        adapprd.Fill(dtprd);
                        dvfilter = new DataView(dtprd);
                    }
                    else
                    {
                        // Same query as the branch above, plus mfgid = @mfgid in the innermost
                        // select.
                        adapprd = new SqlDataAdapter("select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vstDtl.HSNCode,h1,form6,vStDtl.stkgrpid "
                        + " from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6 "
                        + " from stockinfo where brnid = @brnid and mfgid=@mfgid" + " and prdname like @find + '%' " + " ) stk,"
                        + " stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd "
                        + " group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,"
                        + " vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
                        + " unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6,vStDtl.stkgrpid", GlobalClassSqlSev.Sqlcon);
                        adapprd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        // Needs a selected manufacturer; the id is read from the combo's value
                        // member, which cmbManufacture_Enter sets to Mfgid.
                        adapprd.SelectCommand.Parameters.AddWithValue("@mfgid", cmbManufacture.SelectedValue.ToString());
                        adapprd.SelectCommand.Parameters.AddWithValue("@find", txtFind.Text.Trim());
                        adapprd.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dtprd = new DataTable();
                        adapprd.Fill(dtprd);
                        dvfilter = new DataView(dtprd);
                    }
                    // Both query paths bind the grid to an unfiltered view over the new dtprd.
                    DGV_Prd1.DataSource = dvfilter;

                }
            }

            // Column layout and button state are refreshed after every search, including empty
            // ones.
            DispPrd();
            BtnVisible();
        }

        /// <summary>
        /// Switches the grid between all rows of the last query and only the rows with positive
        /// closing stock.
        /// </summary>
        private void FilterStock()
        {

            if (chkWithStock.Checked == false)
            {
                // Binds straight to dtprd, so any search-mode filter on dvprd no longer applies.
                DGV_Prd1.DataSource = dtprd;
            }
            else
            {
                dvfilter = new DataView(dtprd);
                // CONVERT compares clstk as a decimal whatever its stored type: a clstk of 0 is
                // dropped and 2.5 is kept. The filtered rows are copied into DtWithStock, and
                // dvfilter is replaced by this filtered view.
                dvfilter.RowFilter = "CONVERT(clstk, System.Decimal) > 0 ";
                DtWithStock = dvfilter.ToTable();
                DGV_Prd1.DataSource = DtWithStock;

            }

            panelStatus.Text = "Total Row(s) " + (DGV_Prd1.Rows.Count).ToString();
        }


        /// <summary>
        /// Orders, hides, aligns, sizes and renames the grid columns. Every name used here must
        /// exist in whatever the grid is bound to, plus the designer column ColSelect. DataGridView
        /// looks up columns by name without regard to case, which is why purdis finds PurDis and
        /// Sysprd finds sysprd.
        /// </summary>
        private void DispPrd()
        {
            if (DGV_Prd1.Rows.Count > 0)
            {

                    // Only these leading positions are set explicitly; the remaining columns
                    // follow in their existing relative order.
                    DGV_Prd1.Columns["ColSelect"].DisplayIndex = 0;
                    DGV_Prd1.Columns["HSNCode"].DisplayIndex = 1;
                    DGV_Prd1.Columns["Product"].DisplayIndex = 2;
                    DGV_Prd1.Columns["Packing"].DisplayIndex = 3;

                    DGV_Prd1.Columns["Unitid"].DisplayIndex = 4;
                    DGV_Prd1.Columns["MfgName"].DisplayIndex = 5;
                    DGV_Prd1.Columns["TaxDesc"].DisplayIndex = 6;
                    DGV_Prd1.Columns["opstk"].DisplayIndex =7;
                    DGV_Prd1.Columns["clstk"].DisplayIndex = 8;
                    DGV_Prd1.Columns["Sale Discount"].DisplayIndex = 9;
                    DGV_Prd1.Columns["purdis"].DisplayIndex = 10;

                    // Hidden columns stay bound, so their values remain readable from the cells,
                    // as btnUpdatePrd does with sysprd.
                    DGV_Prd1.Columns["Sysprd"].Visible = false;
                    DGV_Prd1.Columns["Stock Rate"].Visible = false;
                    DGV_Prd1.Columns["Transfer Rate"].Visible = false;

                    DGV_Prd1.Columns["ptaxid"].Visible = false;
                    DGV_Prd1.Columns["taxdesc"].Visible = true;
                    DGV_Prd1.Columns["psysid"].Visible = false;
                    DGV_Prd1.Columns["SlRtOn"].Visible = false;
                    DGV_Prd1.Columns["StkRtOn"].Visible = false;
                    DGV_Prd1.Columns["TrnRtOn"].Visible = false;
                    DGV_Prd1.Columns["Rt1RtOn"].Visible = false;
                    DGV_Prd1.Columns["Rt2RtOn"].Visible = false;
                    DGV_Prd1.Columns["SlRt"].Visible = false;
                    DGV_Prd1.Columns["StkRt"].Visible = false;
                    DGV_Prd1.Columns["TrnRt"].Visible = false;
                    DGV_Prd1.Columns["Rt1Rt"].Visible = false;
                    DGV_Prd1.Columns["Rt2Rt"].Visible = false;
                    DGV_Prd1.Columns["Rate1"].Visible = false;
                    DGV_Prd1.Columns["Rate2"].Visible = false;
                    DGV_Prd1.Columns["brnid"].Visible = false;
                    DGV_Prd1.Columns["mfgname"].Visible = true;
                    DGV_Prd1.Columns["opstk"].Visible = false;
                    DGV_Prd1.Columns["Clfrstk"].Visible  = false;
                    DGV_Prd1.Columns["unitid"].Visible = true;
                    DGV_Prd1.Columns["stkgrpid"].Visible = false;

                    // Numeric columns are right-aligned so their digits line up.
                    DGV_Prd1.Columns["unitid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["Pur Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["Sale Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["M R P"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["Stock Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["Transfer Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["Sale Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["purdis"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["opstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_Prd1.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    DGV_Prd1.Columns["Pur Rate"].Width = 60;
                    DGV_Prd1.Columns["Sale Rate"].Width = 60;
                    DGV_Prd1.Columns["M R P"].Width = 60;
                    DGV_Prd1.Columns["Stock Rate"].Width = 60;
                    DGV_Prd1.Columns["Transfer Rate"].Width = 60;
                    DGV_Prd1.Columns["Sale Discount"].Width = 80;
                    DGV_Prd1.Columns["purdis"].Width = 80;
                    DGV_Prd1.Columns["opstk"].Width = 50;
                    DGV_Prd1.Columns["clstk"].Width = 50;
                    DGV_Prd1.Columns["Packing"].Width = 60;
                    DGV_Prd1.Columns["Unitid"].Width = 40;
                    DGV_Prd1.Columns["PrdCode"].Width = 40;
                    DGV_Prd1.Columns["MfgName"].Width = 120;
                    DGV_Prd1.Columns["Rack"].Width = 60;
                    DGV_Prd1.Columns["TaxDesc"].Width = 60;
                    DGV_Prd1.Columns["HSNCode"].Width = 80;
                    DGV_Prd1.Columns["Product"].Width = 150;
                    DGV_Prd1.Columns["h1"].Width = 60;
                    DGV_Prd1.Columns["Form6"].Width = 60;
                   
                    // Only header text changes; code elsewhere still refers to the columns by
                    // their data names.
                    DGV_Prd1.Columns["Sale Discount"].HeaderText = "Sale Disc";
                    DGV_Prd1.Columns["purdis"].HeaderText = "Pur Disc";
                    DGV_Prd1.Columns["opstk"].HeaderText = "OpStk";
                    DGV_Prd1.Columns["clstk"].HeaderText = "clstk";
                    DGV_Prd1.Columns["Unitid"].HeaderText = "Unit";
                    DGV_Prd1.Columns["MfgName"].HeaderText = "Company";
                    DGV_Prd1.Columns["TaxDesc"].HeaderText = "TaxGroupName";

                    // Since this runs on every keystroke search, the header font is replaced only
                    // when it is not already Arial 9 bold, so a new Font is not made each time.
                    Font oldFont = DGV_Prd1.ColumnHeadersDefaultCellStyle.Font;
                    if (oldFont == null || oldFont.Name != "Arial" || oldFont.Size != 9 || !oldFont.Bold)
                    {
                        Font font1 = new Font("Arial", 9, FontStyle.Bold);
                        DGV_Prd1.ColumnHeadersDefaultCellStyle.Font = font1;
                    }

                    // The row count counts the rows currently bound to the grid.
                    panelStatus.Text = "Total Row(s) " + (DGV_Prd1.Rows.Count).ToString();
                    // The format is a custom numeric pattern with GlobalClass.QntyDecPp appended
                    // after the point. With a value such as 00, 12.5 would show as 12.50.
                    DGV_Prd1.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

            }
        }

        /// <summary>
        /// The find box's clear button hides panelEx3, resets the form through Clear and recomputes
        /// which buttons are shown.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelEx3.Visible = false;
            Clear();
            BtnVisible();
        }

        /// <summary>
        /// Key presses in the find box go to a shared GlobalClass helper, which also gets the
        /// result grid.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Prd1);
        }

        /// <summary>
        /// Key-down in the find box is passed to the shared helper together with both the box and
        /// the grid.
        /// </summary>
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Prd1);
        }

        /// <summary>
        /// Key-down in the grid uses the matching shared helper, so both controls share one key
        /// scheme.
        /// </summary>
        private void DGV_Prd1_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Prd1);
        }

        /// <summary>
        /// Acts only on the grid DGV_Prd. When leaving one of its five free-text columns, the
        /// cell's text is rewritten through GlobalClass.ReplaceChar. Other columns and null cells
        /// are left as they are.
        /// </summary>
        private void DGV_Prd_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColBatNo"] || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColBarcode"]
                || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColDescription"] || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColRack"]
                || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColSize"])
            {
                if (DGV_Prd.CurrentCell.Value != null)
                {
                    string DescriptionValue = DGV_Prd.CurrentCell.Value.ToString();
                    DGV_Prd.CurrentCell.Value = GlobalClass.ReplaceChar(DescriptionValue);
                }
            }
        }

        
        /// <summary>
        /// Each time the combo is entered it is rebound to ManufactureDt sorted by name and reset
        /// to the first item, so an earlier choice does not survive re-entry. When the table is
        /// empty the existing binding is kept.
        /// </summary>
        private void cmbManufacture_Enter(object sender, EventArgs e)
        {
            DataView dveMfgMain = new DataView(ManufactureDt);
            if (dveMfgMain.Count > 0)
            {
                dveMfgMain.Sort = "MfgName";
                cmbManufacture.DataSource = dveMfgMain;
                cmbManufacture.ValueMember = "Mfgid";
                cmbManufacture.DisplayMember = "MfgName";
                cmbManufacture.SelectedIndex = 0;
            }
        }

        #endregion --------------------------------------------------------------------------------
    }
}
