/*
 * Shows a filtered product list and the batches of the chosen product, and stores which batch
 * columns are visible. The manufacturer and stock group combo boxes build a DataView row filter
 * over an in-memory product table and bind it to DgvPrd. ShowPrd then lays out that grid's
 * columns. A cell click copies the row's fields into the form and sets SysprdL, and dataclick uses
 * SysprdL to load that product's batches from SQL Server into DgvBatch. ColumnsSetting applies the
 * ticks in dgvClmSetting to DgvBatch's columns and writes each column's visibility and width to
 * the config table in one batch of SQL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {
        /// <summary>
        /// Lays out DgvPrd after each rebind. Each named column except delflg is reached directly
        /// by name, so the bound source must contain all of them, or the lookup returns null and
        /// the property access throws.
        /// </summary>
        private void ShowPrd()
        {
            if (DgvPrd.Rows.Count > 0)
            {
                // The text of GlobalClass.QntyDecPp follows the decimal point in the stock format.
                // The TaxesOn 1 query rounds stock to QntyDecPp.Length digits, so the two stay in
                // step when that text is one placeholder per decimal.
                DgvPrd.Columns["clstk"].DefaultCellStyle.Format = "#########." + GlobalClass.QntyDecPp + "";
                DgvPrd.ColumnHeadersVisible = true;
                DgvPrd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvPrd.Columns["prdpack"].Width = 50;
                DgvPrd.Columns["unitid"].Width = 40;
                DgvPrd.Columns["prdname"].HeaderText = "Product";
                DgvPrd.Columns["prdpack"].HeaderText = "Pack";
                DgvPrd.Columns["unitid"].HeaderText = "Unit";
                DgvPrd.Columns["unitid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["clstk"].HeaderText = "Stock";
                // Code, rate and key columns stay bound so the click handler can read them from
                // the row, but they are hidden from view.
                DgvPrd.Columns["unqbarcd"].Visible = false;
                DgvPrd.Columns["staxid"].Visible = false;
                DgvPrd.Columns["mfgname"].Visible = false;
                DgvPrd.Columns["sysprd"].Visible = false;
                DgvPrd.Columns["txbfdis"].Visible = false;
                DgvPrd.Columns["saldis"].Visible = false;
                DgvPrd.Columns["Brnid"].Visible = false;
                DgvPrd.Columns["ssysid"].Visible = false;
                DgvPrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["mrp"].HeaderText = "MRP";
                DgvPrd.Columns["mrp"].Width = 60;
                DgvPrd.Columns["retrate"].Visible = false;
                DgvPrd.Columns["stkrate"].Visible = false;
                DgvPrd.Columns["trnrate"].Visible = false;
                DgvPrd.Columns["rate1"].Visible = false;
                DgvPrd.Columns["rate2"].Visible = false;
                DgvPrd.Columns["prate"].Visible = false;
                DgvPrd.Columns["stkgrpName"].Visible = false;
                DgvPrd.Columns["Altprd"].Visible = false;
                DgvPrd.Columns["SRack"].Visible = false;
                DgvPrd.Columns["prdRemark"].Visible = false;
                DgvPrd.Columns["clstk"].Visible = true;
                DgvPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["mfgid"].Visible = false;
                DgvPrd.Columns["box"].Visible = false;
                DgvPrd.Columns["unitid"].Visible = true;
                DgvPrd.Columns["stkgrpid"].Visible = false;
                // delflg is the one column tested with Contains first, so a source without it does
                // not throw here.
                if (DgvPrd.Columns.Contains("delflg"))
                {
                    DgvPrd.Columns["delflg"].Visible = false;
                }
                DgvPrd.Columns["PrdSumry"].Visible = false;
                // Fixes the visible order as Product, Pack, Unit, MRP, Stock, whatever order the
                // columns have in the source.
                DgvPrd.Columns["prdname"].DisplayIndex = 0;
                DgvPrd.Columns["prdpack"].DisplayIndex = 1;
                DgvPrd.Columns["unitid"].DisplayIndex = 2;
                DgvPrd.Columns["mrp"].DisplayIndex = 3;
                DgvPrd.Columns["clstk"].DisplayIndex = 4;
                DgvPrd.Columns["clstk"].Width = 60;
                // A new Font is built on every call. When it equals the header font already set,
                // it is disposed instead of assigned, so repeated calls do not leave extra
                // undisposed fonts behind.
                Font dgvFont = new Font("Arial", 9, FontStyle.Bold);
                if (dgvFont.Equals(DgvPrd.ColumnHeadersDefaultCellStyle.Font))
                    dgvFont.Dispose();
                else
                    DgvPrd.ColumnHeadersDefaultCellStyle.Font = dgvFont;
                lblMsg.Text = "Total Row(s) : " + DgvPrd.Rows.Count.ToString();
            }
            else
            {
                // With no rows, only the headers are hidden; lblMsg is not touched and keeps the
                // count from the last call that found rows.
                DgvPrd.ColumnHeadersVisible = false;
            }
        }

        
        /// <summary>
        /// Loads the batches of the product whose key is in SysprdL, for the current branch and
        /// accounting year, into DgvBatch. It must run after SysprdL is set, as the click handler
        /// does. The grid is unbound first, so a query that throws leaves it empty rather than
        /// showing the previous product's batches.
        /// </summary>
        private void dataclick()
        {
            DgvBatch.DataSource = null;
            DataTable dtbatch = new DataTable();

            string Qry = "";
            // TaxesOn 2 joins stockinfo and stkgroup to add the stock group id and name, and
            // rounds stock to 3 places. TaxesOn 1 reads batchinfo alone. Only these two values
            // produce a query; any other value leaves Qry empty.
            if (GlobalClass.TaxesOn == 2)
            {
                Qry = "select batchinfo.HSNCode,batchinfo.Barcode,batchinfo.batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchinfo.batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk,3) as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk,3) as opstk,batchinfo.purdis,cldfstk,round(batchinfo.ClStk,3) as ClStk1,cldfstk as cldfstk1,size,LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,PrdBarCd,batchinfo.stkgrpid,stkgrpname from batchinfo,stkgroup,stockinfo where stkgroup.brnid=batchinfo.brnid and stockinfo.sysprd = batchinfo.sysprd and stockinfo.StkGrpId = stkgroup.stkgrpid and batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd";
            }
            else if (GlobalClass.TaxesOn == 1)
            {
                // Stock columns here round to QntyDecPp.Length places; for example, a
                // four-character QntyDecPp gives round(ClStk,4). binvdt uses SQL Server style 103,
                // day/month/year.
                Qry = "select HSNCode,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,PrdBarCd from batchinfo where batchinfo.Brnid=@brnid and acyear=@acyear and sysprd=@sysprd";
            }

            // The query text is kept in GlobalClass.GlobalQry as well, so it stays readable from
            // outside this method after the call.
            GlobalClass.GlobalQry = Qry;
            SqlDataAdapter dasql = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            dasql.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            dasql.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            // A null SysprdL is sent as an empty string, so the parameter always has a value.
            dasql.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
            // SqlDataAdapter.Fill opens the connection itself when it is closed and closes it
            // again afterwards.
            dasql.Fill(dtbatch);
            DataView dvbatch = new DataView(dtbatch);

            DgvBatch.DataSource = dvbatch;
        }

        /// <summary>
        /// Reads the current row, not e.RowIndex. Cell values go through ToString, so DBNull cells
        /// become empty text, but a null Value would throw.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            gbstr = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();

            // SysprdL must be set before dataclick at the end, because that query filters on it.
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();
            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();
            lblStock.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            UnitIdG = DgvPrd.CurrentRow.Cells["UnitId"].Value.ToString();
            txtProduct.Focus();
            // The row index is stored globally so other code can return to the same product row.
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;

            dataclick();
        }

        /// <summary>
        /// Re-filters the product list when the manufacturer changes. The handler does nothing
        /// unless flgMfgmast is 1.
        /// </summary>
        private void cmbMfgName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgMfgmast == 1)
            {
                if (cmbMfgName.SelectedValue != null)
                {
                    // With a null SelectedValue, mfgidGlobal keeps its earlier value, and that
                    // value is used in the filters below.
                    mfgidGlobal = cmbMfgName.SelectedValue.ToString();
                }

                txtProduct.Text = "";
                gbstr = "";

                // The box was just cleared, so the search text is normally empty. The filter is
                // then "prdname like '%' or prdpack like '%%'", and only the manufacturer, group
                // and branch tests narrow the list.
                string searchstring = txtProduct.Text.Trim();

                DataView prddtview = new DataView(dtStkPrd);
                // With an empty dtStkPrd, DgvPrd keeps its previous source, but ShowPrd still runs
                // against it.
                if (dtStkPrd.Rows.Count > 0)
                {
                    // The choice of branch compares the display text of both combos with their
                    // "all" captions, so renaming a caption changes which filter is used.
                    if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && cmbStkGrp.Text.Trim() == "-- All Stock Group --")
                    {
                        // The name and pack tests are grouped in parentheses, so the brnid test
                        // applies to both.
                        prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else if (cmbMfgName.Text.Trim() != "-- All Manufacture --" && cmbStkGrp.Text.Trim() == "-- All Stock Group --")
                    {
                        // Example: searching "Para" with mfgidGlobal "12" and branch "1" gives
                        // "(prdname like 'Para%' or prdpack like '%Para%') and mfgid='12' and
                        // brnid='1'". The name must start with the text, while the pack only has
                        // to contain it.
                        prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and mfgid='" + mfgidGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && cmbStkGrp.Text.Trim() != "-- All Stock Group --")
                    {
                        prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and stkgrpid='" + StkgrpIdGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else if (cmbMfgName.Text.Trim() != "-- All Manufacture --" && cmbStkGrp.Text.Trim() != "-- All Stock Group --")
                    {
                        // If this filter throws, the exception is swallowed and the new view keeps
                        // no row filter, so it shows every row of dtStkPrd.
                        try
                        {
                            prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and stkgrpid='" + StkgrpIdGlobal + "' and mfgid='" + mfgidGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        catch { }
                    }

                    DgvPrd.DataSource = prddtview;
                }


                // ShowPrd runs after the rebind because a new DataSource regenerates the columns
                // and drops the earlier layout.
                ShowPrd();
            }
        }

        /// <summary>
        /// Same four-way filter as the manufacturer handler, run when the stock group changes and
        /// gated by flgStkgrp.
        /// </summary>
        private void cmbStkGrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgStkgrp == 1)
            {
                // A null SelectedValue throws on ToString. The exception is swallowed and
                // StkgrpIdGlobal keeps its earlier value.
                try
                {
                    StkgrpIdGlobal = cmbStkGrp.SelectedValue.ToString();
                }
                catch { }
                txtProduct.Text = "";
                gbstr = "";

                string searchstring = txtProduct.Text.Trim();

                // This handler filters GlobalDataTable.stkprddt, not dtStkPrd. It binds even when
                // that table is empty, because no row count test is made here.
                DataView prddtview = new DataView(GlobalDataTable.stkprddt);
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && cmbStkGrp.Text.Trim() == "-- All Stock Group --")
                {
                    prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else if (cmbMfgName.Text.Trim() != "-- All Manufacture --" && cmbStkGrp.Text.Trim() == "-- All Stock Group --")
                {

                    prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and mfgid='" + mfgidGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && cmbStkGrp.Text.Trim() != "-- All Stock Group --")
                {

                    prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and stkgrpid='" + StkgrpIdGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else if (cmbMfgName.Text.Trim() != "-- All Manufacture --" && cmbStkGrp.Text.Trim() != "-- All Stock Group --")
                {
                    try
                    {
                        prddtview.RowFilter = "(prdname like '" + searchstring.Trim() + "%' or prdpack like '%" + searchstring.Trim() + "%') and stkgrpid='" + StkgrpIdGlobal + "' and mfgid='" + mfgidGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    catch { }
                }

                // The view is bound on every branch, including when the combined filter failed and
                // the view is unfiltered.
                DgvPrd.DataSource = prddtview;

                ShowPrd();
            }
        }

        #region "Events of Columns Setting"
        /// <summary>
        /// Applies dgvClmSetting to DgvBatch and saves it: each settings row shows or hides one
        /// batch column and adds an update of config.active. Then each visible column adds an
        /// update of its width. All statements run as one command, so nothing is written until the
        /// loops finish.
        /// </summary>
        private void ColumnsSetting()
        {
            string Qry = "";
            int z = 0, pos = -1;
            string colNm = "";
            int clmsize = 0;
            for (int i = 0; i < dgvClmSetting.Rows.Count; i++)
            {
                // A ticked row is shown: pos is set to it and colNm to its column name; pos starts
                // at -1, so an unticked first row is hidden.
                if ((dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value != null) && (dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value.ToString() == "1"))
                {
                    pos = i;
                    colNm = dgvClmSetting.Rows[i].Cells["ColName"].Value.ToString();
                }
                // pos only moves to rows that are ticked, so i == pos holds just for the row
                // ticked on this pass. An unticked row leaves pos at an earlier index and falls to
                // the hide branch.
                if (i == pos)
                {
                    switch (colNm.ToString())
                    {
                        // Settings names map to grid columns. "Type" maps to ColBatchno, "S Rate"
                        // to ColRetrate and "Trn Rate" to ColTransRate; the others add a Col
                        // prefix.
                        case "Type":
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColBatchno';";
                            DgvBatch.Columns["ColBatchno"].Visible = true;
                            break;
                        case "Expmnth":
                            DgvBatch.Columns["ColExpmnth"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColExpmnth';";
                            break;
                        case "Clstk":
                            DgvBatch.Columns["ColClstk"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColClstk';";
                            break;
                        case "Cldfstk":
                            DgvBatch.Columns["ColCldfstk"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColCldfstk';";
                            break;
                        case "PRate":
                            DgvBatch.Columns["ColPRate"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColPRate';";
                            break;
                        case "S Rate":
                            DgvBatch.Columns["ColRetrate"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColRetrate';";
                            break;
                        case "MRP":
                            DgvBatch.Columns["ColMRP"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColMRP';";
                            break;
                        case "Stk Rate":
                            DgvBatch.Columns["ColStkRate"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColStkRate';";
                            break;
                        case "Trn Rate":
                            DgvBatch.Columns["ColTransRate"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColTransRate';";
                            break;
                        case "Rate1":
                            DgvBatch.Columns["ColRate1"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColRate1';";
                            break;
                        case "Rate2":
                            DgvBatch.Columns["ColRate2"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColRate2';";
                            break;

                        case "PrdBarCd":
                            DgvBatch.Columns["ColPrdBarCd"].Visible = true;
                            Qry = Qry + "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColPrdBarCd';";
                            break;
                    }
                    z = z + 1;
                }
                else
                {
                    // The column name is read from the current settings row.
                    colNm = dgvClmSetting.Rows[i].Cells["ColName"].Value.ToString();

                    // A name that matches no case adds no statement and leaves every column as it
                    // is, in either branch.
                    switch (colNm.ToString())
                    {
                        case "Type":
                            DgvBatch.Columns["ColBatchno"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColBatchno';";
                            break;
                        case "Expmnth":
                            DgvBatch.Columns["ColExpmnth"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColExpmnth';";
                            break;
                        case "Clstk":
                            DgvBatch.Columns["ColClstk"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColClstk';";
                            break;
                        case "Cldfstk":
                            DgvBatch.Columns["ColCldfstk"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColCldfstk';";
                            break;
                        case "PRate":
                            DgvBatch.Columns["ColPRate"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColPRate';";
                            break;
                        case "S Rate":
                            DgvBatch.Columns["ColRetrate"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColRetrate';";
                            break;
                        case "MRP":
                            DgvBatch.Columns["ColMRP"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColMRP';";
                            break;
                        case "Stk Rate":
                            DgvBatch.Columns["ColStkRate"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColStkRate';";
                            break;
                        case "Trn Rate":
                            DgvBatch.Columns["ColTransRate"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColTransRate';";
                            break;
                        case "Rate1":
                            DgvBatch.Columns["ColRate1"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColRate1';";
                            break;
                        case "Rate2":
                            DgvBatch.Columns["ColRate2"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColRate2';";
                            break;

                        case "PrdBarCd":
                            DgvBatch.Columns["ColPrdBarCd"].Visible = false;
                            Qry = Qry + "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='ColPrdBarCd';";
                            break;
                    }
                }
            }

            //Save ClmusSize
            for (int i = 0; i < DgvBatch.Columns.Count; i++)
            {
                // Widths are saved for every visible column of DgvBatch, including columns that
                // have no row in dgvClmSetting. Hidden columns keep their stored width.
                if (DgvBatch.Columns[i].Visible == true)
                {
                    clmsize = Convert.ToInt32(DgvBatch.Columns[i].Width);
                    // Example: a visible ColMRP 60 pixels wide adds "update config set
                    // clmSize='60',... and ColName='ColMRP';". The width and column name are
                    // joined into the text, and only @brnid is sent as a parameter.
                    Qry = Qry + "update config set clmSize='" + clmsize + "',usrdt=getdate() where brnid=@brnid and vctype='4' and ColName='" + DgvBatch.Columns[i].Name + "';";
                }
            }

            // One command carries every statement, separated by semicolons. Unlike the adapter
            // fill, ExecuteNonQuery does not open the connection, so Sqlcon must already be open.
            SqlCommand cmd = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            cmd.ExecuteNonQuery();
        }

        #endregion

        #region "Save ColName"

        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            // SaveClmSetting runs first, so ShowClmSetting reads what was just saved.
            SaveClmSetting();
            ShowClmSetting();
        }

        #endregion

        //Close Panel on y clk
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the panel's visibility changes. The ticks in its grid are left as they are, so
            // reopening the panel shows them again.
            PanelChkLDgv.Visible = false;
        }
    }
}
