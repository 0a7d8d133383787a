/*
 * Sets up the stock adjustment form and runs its product search box. On load it opens the shared
 * SQL connection and colours the grids and panels from one saved RGB setting. It binds the
 * manufacturer and stock group combo boxes, each with an "all" placeholder row, and applies the
 * saved batch-grid column layout from the config table. Typing in txtProduct builds a prefix in
 * gbstr and queries viewprdlst on every key, filtered by the combo choices. The first match is
 * completed into the box, with the untyped tail selected. KeyDown moves the shared
 * GlobalClass.SetRowIndex cursor through the results, and Enter ends the search and moves focus to
 * the batch grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using Fenlevio.Datasets;
using CrystalDecisions.CrystalReports;
using System.Data.OleDb;
using JioMoneyWinSDK;
namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {

        QblDatasets QblDs = new QblDatasets();
        string GlobStr = "";
        int rowindexMgfGrd = 0;
        string[] str=new string[9999];
        string[] str1 = new string[9999];
        /// <summary>
        /// Read by the product search as the mfgid filter when both a manufacturer and a stock
        /// group are chosen.
        /// </summary>
        string mfgidGlobal = "";
        int mfgid = 0;
        /// <summary>
        /// Read by the product search as the stkgrpid filter when both a manufacturer and a stock
        /// group are chosen.
        /// </summary>
        string StkgrpIdGlobal = "";
        string invmstid = "0";
        string batchidGlobal = "0";
        int SelRowIndex = 0;
        /// <summary>
        /// Set to 1 once LoadMfgGrp has bound both combo boxes.
        /// </summary>
        int flgMfgmast = 0;
        int flgStkgrp = 0;
        int index1 = 0;
        /// <summary>
        /// UnitId of the product last copied in by PrdInfo.
        /// </summary>
        string UnitIdG = "";
        int sysprdGlobal=0;
        int flgPrd = 0;
        /// <summary>
        /// Config rows of vctype '4' loaded by SetClmWidth; it is also the data source of
        /// dgvClmSetting, so that grid lists the same rows.
        /// </summary>
        DataTable configDtGlobal = new DataTable();
        /// <summary>
        /// Text typed so far in the product search, kept apart from the box's text, which shows the
        /// matched product name. Enter in KeyDown copies the box into it, and Enter in KeyPress
        /// clears it.
        /// </summary>
        string gbstr = "";
        /// <summary>
        /// sysprd of the product row last copied into the search box by PrdInfo or the key
        /// handlers.
        /// </summary>
        string SysprdL = "";
        string GlbBefCellVal = "";
        string GlbAftCellVal = "";
        int Clmindx = 0;
        int Rowindx = 0;
        /// <summary>
        /// Result of the latest product query. A key that runs no query leaves the previous table
        /// here, and its row count decides whether the typed character stays in gbstr.
        /// </summary>
        DataTable dtStkPrd = new DataTable();
        DataView dvTaxesOn = new DataView();
        bool Dragging = false;
        DataView dvGrp = new DataView();
        DataTable dtLoginCompMfg = new DataTable();
        int FlgMfg = 0;
        bool DeleteBatch = false;
        bool SaveInvtranUnit = false;
        public StockAdjustment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a parameter value into its string form with Convert.ToString, which gives an empty
        /// string for null, so every query parameter here goes to SQL Server as text.
        /// </summary>
        private static string ParamValue(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Runs once when the form loads. The connection is opened first because every adapter here
        /// and in the search uses GlobalClassSqlSev.Sqlcon.
        /// </summary>
        private void StockAdjustment_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            // The same saved RGB setting, defaulting to 139, 181, 214, colours the three grids,
            // both panels and the column-setting grid.
            DgvPrd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvTaxesOn.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelBtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvClmSetting.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            System.Drawing.Font HColFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            this.DgvPrd.ColumnHeadersDefaultCellStyle.Font = HColFont;
            // LoadMfgGrp binds the combo boxes first, so the selection handler called next runs
            // against the filled manufacturer list.
            LoadMfgGrp();
            cmbMfgName_SelectedIndexChanged(sender, e);
            SetClmWidth();
            GlobalClass.GridCellDecimal(ColClstk);
            GlobalClass.GridCellDecimal(ColCldfstk);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
            // Puts the placeholder text in the manufacturer box; the product search compares the
            // combo text with this exact string to choose its query.
            cmbMfgName.SelectedText = "-- All Manufacture --";
            GlobalClass.Qview("2","Stock Adjustment","Stock Adjustment");
            if (GlobalClass.AlowFarma)
            {
                DgvBatch.Columns["ColBatchno"].HeaderText = "Batch";
            }
            // GlobalUserType is held as a string, so the check compares it with "1"; only that
            // user type gets the column-setting menu item.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                ConMenu2.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                ConMenu2.Items["CustClmSetting"].Enabled = false;
            }
        }
         
        /// <summary>
        /// Binds the manufacturer and stock group combo boxes to this branch's rows, each with one
        /// extra placeholder row whose id column stays null. The placeholder is sorted by name
        /// along with the real entries. The product search tells "all" from a chosen entry by
        /// comparing the combo text with the placeholder string, not by the selected id.
        /// </summary>
        private void LoadMfgGrp()
        {
            DataTable dtb1 = new DataTable();
            SqlDataAdapter da2 = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
            da2.SelectCommand.Parameters.AddWithValue("@brnid", ParamValue(GlobalClass.GlobalBrID));
            da2.Fill(dtb1);
            DataRow MyDataRow = dtb1.NewRow();
            MyDataRow["MfgName"] = "-- All Manufacture --";
            dtb1.Rows.Add(MyDataRow);
            DataView dasc = new DataView(dtb1);
            dasc.Sort = "MfgName";
            cmbMfgName.DataSource = dasc;
            cmbMfgName.ValueMember = "Mfgid";
            cmbMfgName.DisplayMember = "MfgName";

            DataTable dFG = new DataTable();
            da2 = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
            da2.SelectCommand.Parameters.AddWithValue("@brnid", ParamValue(GlobalClass.GlobalBrID));
            da2.Fill(dFG);
            DataRow MyDataRow1 = dFG.NewRow();
            MyDataRow1["StkGrpName"] = "-- All Stock Group --";
            dFG.Rows.Add(MyDataRow1);
            DataView dasc1 = new DataView(dFG);
            dasc1.Sort = "StkGrpName";
            cmbStkGrp.DataSource = dasc1;
            cmbStkGrp.ValueMember = "StkGrpId";
            cmbStkGrp.DisplayMember = "StkGrpName";
            // Marks both lists as loaded.
            flgMfgmast = 1;
            flgStkgrp = 1;
        }

        /// <summary>
        /// Applies the saved batch-grid layout from config rows of vctype '4', read in clmord
        /// order, and lists those rows in dgvClmSetting by display name only. Each row with active
        /// "1" must name a DgvBatch column in ColName and carry numeric clmSize and clmord, or the
        /// column lookup or Convert.ToInt32 throws. An inactive row with a ColName just hides that
        /// column.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype='4'  order by clmord", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", ParamValue(GlobalClass.GlobalBrID));
            da.Fill(configDtGlobal);
            this.dgvClmSetting.DataSource = configDtGlobal;
            // The column hiding and the batch header font are applied only when config has rows;
            // with none, the grids keep their designer columns.
            if (this.dgvClmSetting.Rows.Count > 0)
            {
                System.Drawing.Font HColFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                this.DgvBatch.ColumnHeadersDefaultCellStyle.Font = HColFont;
                dgvClmSetting.Columns["vctype"].Visible = false;
                dgvClmSetting.Columns["ColName"].Visible = false;
                dgvClmSetting.Columns["active"].Visible = false;
                dgvClmSetting.Columns["clmSize"].Visible = false;
                dgvClmSetting.Columns["clmord"].Visible = false;
                dgvClmSetting.Columns["clmlck"].Visible = false;
                dgvClmSetting.Columns["DisName"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                dgvClmSetting.Columns["DisName"].ReadOnly = true;
            }
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // A row with DisName PrdPanelWidth stores the product panel width in clmSize and
                // sets both the panel and the nmWidth spinner; an empty size leaves the panel as
                // it is.
                if (configDtGlobal.Rows[i]["Disname"].ToString() == "PrdPanelWidth")
                {
                    if (configDtGlobal.Rows[i]["clmSize"].ToString() != "")
                    {
                        PanelPrd.Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                        nmWidth.Value = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    }
                }
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DgvBatch.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    DgvBatch.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DgvBatch.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                    // DisplayIndex comes from clmord, so the saved order decides where each shown
                    // column sits on screen.
                    DgvBatch.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i]["clmord"]);
                }
                else
                {
                    if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                    {
                        DgvBatch.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Moves through the product list without leaving the search box, using
        /// GlobalClass.SetRowIndex as the shared cursor. Up and Down step by one within 0 and the
        /// last row; PageUp and PageDown step by ten and are clamped. For example, index 4 with
        /// PageUp gives -6, then 0, and index 95 with PageDown over 100 rows gives 105, then 99.
        /// The page keys change only the index, not DgvPrd.CurrentCell.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvPrd.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                    if (DgvPrd.Rows.Count > 0)
                    {
                        DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (GlobalClass.SetRowIndex != DgvPrd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                    if (DgvPrd.Rows.Count > 0)
                    {
                        DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                }
                // KeyDown runs before KeyPress, so on Enter gbstr takes the box's text here and
                // KeyPress then clears it. An empty box ends handling with no change.
                if (e.KeyCode == Keys.Enter)
                {
                    gbstr = txtProduct.Text.Trim();
                    if (txtProduct.Text.Trim() == "")
                    {
                        return;
                    }
                }
                // With gbstr empty, for instance after Enter has cleared it, an arrow key clears
                // the box instead of copying a product name into it.
                if (DgvPrd.Rows.Count > 0)
                {
                    if (gbstr == "")
                    {
                        txtProduct.Text = "";
                        return;
                    }
                }
                if (DgvPrd.Rows.Count > 0)
                {
                    txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();
                }
            }
            // Runs even when the list is hidden, so stock, manufacturer and rack follow whatever
            // row the index points at.
            if (DgvPrd.Rows.Count > 0)
            {
                lblStock.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
                lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString();
            }
        }
        /// <summary>
        /// Copies the current DgvPrd row into the search box, the labels and the SysprdL and
        /// UnitIdG fields, then calls dataclick. It needs a current row, so callers run it only
        /// after binding a non-empty result; lblTaxP gets the stock group name.
        /// </summary>
        private void PrdInfo()
        {
            DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["prdname"].Selected = true;
            DgvPrd.CurrentCell = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["prdname"];
            txtProduct.Text = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["sysprd"].Value.ToString();
            lblRack.Text = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["SRack"].Value.ToString();
            lblMfg.Text = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["mfgname"].Value.ToString();
            lblTaxP.Text = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["stkgrpName"].Value.ToString();
            txtPrdRemrk.Text = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["prdRemark"].Value.ToString();
            lblStock.Text = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["clstk"].Value.ToString();
            UnitIdG = DgvPrd.Rows[DgvPrd.CurrentRow.Index].Cells["UnitId"].Value.ToString();
            dataclick();
        }

        /// <summary>
        /// Pieces of a comma search: srchstr is the text before the first comma, and srchstr1 is
        /// the text after it with commas removed.
        /// </summary>
        string srchstr = "";
        string srchstr1 = "";
        /// <summary>
        /// Drives the incremental product search. Each key except Enter is added to gbstr, a query
        /// matching gbstr fills DgvPrd, and the box shows the first match. The part past the typed
        /// text is selected. Because e.Handled is set, the TextBox never inserts the key itself;
        /// its text changes only to product names set here. Enter ends the search.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                string s = "";
                // These characters are dropped before they reach gbstr or the LIKE patterns; a
                // comma goes through, as it starts the pack part of the search.
                if (e.KeyChar == 35 || e.KeyChar == 37 || e.KeyChar == 59 || e.KeyChar == 91 || e.KeyChar == 93 || e.KeyChar == 126)
                {
                    e.Handled = true;
                    return;
                }
                // Backspace on an empty box does nothing here and is left to the TextBox.
                if (e.KeyChar == 8 && txtProduct.Text.Trim() == "")
                {
                    return;
                }
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == 8)
                {
                    // Backspace was appended above as a character, so two are cut: gbstr "par"
                    // becomes "par\b", then "pa".
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                Int32 FirstPos1;
                SqlDataAdapter dadebit;
                if (DgvPrd.Visible)
                {
                    s = "";
                    if (gbstr.IndexOf(",") != -1)
                    {
                        int length = 0;
                        length = gbstr.IndexOf(",", length);
                        srchstr = "";
                        srchstr1 = "";
                        // Example: gbstr "par tab,10" gives srchstr "par tab" and srchstr1 "10".
                        srchstr = gbstr.Substring(0, length);
                        srchstr1 = gbstr.Substring(length, gbstr.Length - length).Replace(",", "");
                        // The comma search runs only when the name part has a space. The text
                        // before the space must start the name, and the text from the space up to
                        // the comma must appear anywhere in it, or the pack must start with the text after the comma. Only the unfiltered case is
                        // queried here, and a search that finds products lists them as the one without a comma does.
                        if (srchstr.IndexOf(" ") != -1)
                        {
                            FirstPos1 = 0;
                            FirstPos1 = srchstr.IndexOf(" ", FirstPos1);
                            // With srchstr "par tab", FirstPos1 is 3 and s is " tab", leading
                            // space kept, so the parameters become "par%", "% tab%" and "10%".
                            s = gbstr.Substring(FirstPos1, gbstr.IndexOf(",") - FirstPos1);
                            if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && cmbStkGrp.Text.Trim() == "-- All Stock Group --")
                            {
                                dtStkPrd = new DataTable();
                                dadebit = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry,delflg from viewprdlst where prdname like @prdstart and (prdname like @prdpart or prdpack like @prdpack) and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                                dadebit.SelectCommand.Parameters.AddWithValue("@prdstart", srchstr.Substring(0, FirstPos1) + "%");
                                dadebit.SelectCommand.Parameters.AddWithValue("@prdpart", "%" + s + "%");
                                dadebit.SelectCommand.Parameters.AddWithValue("@prdpack", srchstr1.Trim() + "%");
                                dadebit.SelectCommand.Parameters.AddWithValue("@brnid", ParamValue(GlobalClass.GlobalBrID));
                                dadebit.Fill(dtStkPrd);
                                if (dtStkPrd.Rows.Count > 0)
                                {
                                    DgvPrd.DataSource = dtStkPrd;
                                    ShowPrd();
                                    PrdInfo();
                                    GlobalClass.SetRowIndex = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The combo texts choose the filter. With both on their placeholders, the
                        // name prefix alone is used, and an empty gbstr runs no query. With only a
                        // manufacturer chosen, its SelectedValue filters mfgid; with both chosen,
                        // the mfgidGlobal and StkgrpIdGlobal fields filter. A stock group chosen
                        // with all manufacturers matches no branch, so no query runs.
                        if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && cmbStkGrp.Text.Trim() == "-- All Stock Group --")
                        {
                            if (gbstr != "")
                            {
                                dtStkPrd = new DataTable();
                                dadebit = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry,delflg from viewprdlst where prdname like @prdname and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                                dadebit.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
                                dadebit.SelectCommand.Parameters.AddWithValue("@brnid", ParamValue(GlobalClass.GlobalBrID));
                                dadebit.Fill(dtStkPrd);
                            }
                        }
                        else if (cmbMfgName.Text.Trim() != "-- All Manufacture --" && cmbStkGrp.Text.Trim() == "-- All Stock Group --")
                        {
                            dtStkPrd = new DataTable();
                            dadebit = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry,delflg from viewprdlst where prdname like @prdname and brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                            dadebit.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
                            dadebit.SelectCommand.Parameters.AddWithValue("@brnid", ParamValue(GlobalClass.GlobalBrID));
                            dadebit.SelectCommand.Parameters.AddWithValue("@mfgid", ParamValue(cmbMfgName.SelectedValue));
                            dadebit.Fill(dtStkPrd);
                        }
                        else if (cmbMfgName.Text.Trim() != "-- All Manufacture --" && cmbStkGrp.Text.Trim() != "-- All Stock Group --")
                        {
                            dtStkPrd = new DataTable();
                            dadebit = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry,delflg from viewprdlst where prdname like @prdname and stkgrpid=@stkgrpid and mfgid=@mfgid and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                            dadebit.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
                            dadebit.SelectCommand.Parameters.AddWithValue("@stkgrpid", ParamValue(StkgrpIdGlobal));
                            dadebit.SelectCommand.Parameters.AddWithValue("@mfgid", ParamValue(mfgidGlobal));
                            dadebit.SelectCommand.Parameters.AddWithValue("@brnid", ParamValue(GlobalClass.GlobalBrID));
                            dadebit.Fill(dtStkPrd);
                        }
                        // Only a non-empty result replaces the list, so a key that matches nothing
                        // leaves the earlier products shown.
                        if (dtStkPrd.Rows.Count > 0)
                        {
                            DgvPrd.DataSource = dtStkPrd;
                            ShowPrd();
                            PrdInfo();
                            GlobalClass.SetRowIndex = 0;
                        }
                        // Completes the box from the current row, which may come from an earlier
                        // query when this one found nothing. For example, gbstr "pa" and the name
                        // "PARACETAMOL" give a selection starting at 2 that covers the remaining 9
                        // characters.
                        if (DgvPrd.Rows.Count > 0)
                        {
                            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
                            // The shared cursor follows the grid's current row, so the arrow keys
                            // in KeyDown start from it.
                            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
                            SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                            txtProduct.SelectionLength = 0;
                            dataclick();
                            if (txtProduct.Text.Length > gbstr.Length)
                            {
                                txtProduct.SelectionStart = gbstr.Length;
                                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                            }
                            else
                            {
                                txtProduct.SelectionLength = gbstr.Length;
                            }
                        }
                        else
                        {
                            if (txtProduct.Text.Length > gbstr.Length)
                            {
                                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                            }
                            else
                            {
                                txtProduct.SelectionLength = gbstr.Length;
                            }
                        }
                    }
                    // A key that leaves dtStkPrd empty is taken back out of gbstr, so typing past
                    // every match does not grow the prefix. When no query ran on this key, the
                    // count read here is that of the earlier table.
                    if (dtStkPrd.Rows.Count == 0 && gbstr.Length > 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    e.Handled = true;

                    if (s != "")
                    {
                        // For a comma search, the selection starts after the middle fragment found
                        // in the name, whatever the case typed.
                        txtProduct.SelectionStart = txtProduct.Text.IndexOf(s, StringComparison.OrdinalIgnoreCase) + s.Length;
                        if (txtProduct.Text.Length > 0)
                        {
                            txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(s, StringComparison.OrdinalIgnoreCase) + s.Length);
                        }
                    }
                    else
                    {
                        // Without a comma search, the selection starts right after the typed
                        // prefix, so the completed tail shows highlighted.
                        txtProduct.SelectionStart = gbstr.Length;
                        if (txtProduct.Text.Length > gbstr.Length)
                        {
                            txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtProduct.SelectionLength = gbstr.Length;
                        }
                    }
                }
            }
            // Enter clears gbstr so the next key starts a new search, and it selects the whole
            // name. Focus goes to the closing stock cell of the first batch row when that column
            // is shown; with no batch rows, AddNewBatch is called instead.
            if (e.KeyChar == 13)
            {
                gbstr = "";
                dataclick();
                txtProduct.SelectionStart = 0;
                txtProduct.SelectionLength = txtProduct.Text.Length;
                if (DgvBatch.Rows.Count > 0 && DgvBatch.Columns["ColClstk"].Visible)
                {
                    DgvBatch.Focus();
                    DgvBatch.CurrentCell = DgvBatch.Rows[0].Cells["ColClstk"];
                }
                if (DgvBatch.Rows.Count == 0)
                {
                    AddNewBatch();
                }
            }
        }
    }
}
