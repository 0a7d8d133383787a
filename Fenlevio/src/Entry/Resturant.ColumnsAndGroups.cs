/*
 * Keeps the sale grid's column visibility in step with the checked list, lets the user switch the
 * invoice lookup between detail rows and per-mobile totals, and runs a pop-up item picker. The
 * column handler walks every entry of chklPrdLis: it shows or hides a DGV_Sale column and writes
 * the matching on/off flag to the config table for this branch. Picking a tab fills dgvMfgPrds
 * with that group's products and their pictures. Double-clicking a product loads batch rows into
 * the shared DtFilterBatchs and DvFilterBatchs, then hands the product to the entry routine.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using System.Web.UI;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;
using JioMoneyWinSDK;
using RtnPrice;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Every entry in chklPrdLis is handled on each click, checked or not, so one click writes
        /// an update for each known label, not only for the one that changed. Checked entries set
        /// active=1 and unchecked entries set active=0, each scoped to the current branch and
        /// vctype 1. The grid change and the config write happen together, so the screen and the
        /// stored flags match after the click.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            string sql = "";
            int j = 0;
            int X = -1;
            string Y = "";
            // i walks all items, and j points at the next entry of CheckedIndices still to be
            // matched. The walk relies on checked indices coming in ascending item order. With
            // four items and {1,3} checked: i=0 sees X=1 and disables; i=1 matches and enables,
            // and j becomes 1; i=2 sees X=3 and disables; i=3 matches and enables.
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {
                // Once j passes the last checked index, the lookup throws and the empty catch
                // keeps X at its old value. That value is below i, so every later item falls to
                // the disable branch. With nothing checked, X stays -1 and every item is disabled.
                try
                {
                    X = chklPrdLis.CheckedIndices[j];
                    Y = chklPrdLis.Items[chklPrdLis.CheckedIndices[j]].ToString();
                }
                catch { }
                if (i == X)
                {
                    #region COLUMN ENABLE
                    // Labels are matched exactly and are case sensitive, so "MARK" (grid column
                    // ColMark) and "Mark" (flag PosMark) are separate entries. A label with no
                    // case is skipped without any grid or config change.
                    switch (Y)
                    {
                        case "Sl.No":
                            DGV_Sale.Columns["ColSlNo"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(sql); break;
                        case "PRODUCT":
                            DGV_Sale.Columns["ColPrd"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrd'";
                            GlobalClass.QueryExec(sql); break;
                        case "Pack":
                            DGV_Sale.Columns["ColPacking"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPacking'";
                            GlobalClass.QueryExec(sql); break;
                        case "PrdCode":
                            DGV_Sale.Columns["ColPrdCode"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(sql); break;
                        case "BARCODE":
                            DGV_Sale.Columns["ColBarcd"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(sql); break;
                        case "BATCHNO":
                            DGV_Sale.Columns["ColBatchNo"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(sql); break;
                        case "Type":
                            DGV_Sale.Columns["ColType"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColType'";
                            GlobalClass.QueryExec(sql); break;
                        case "MARK":
                            DGV_Sale.Columns["ColMark"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMark'";
                            GlobalClass.QueryExec(sql); break;
                        case "MRP":
                            DGV_Sale.Columns["ColMRP"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMRP'";
                            GlobalClass.QueryExec(sql); break;
                        case "RATE":
                            DGV_Sale.Columns["ColRate"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColRate'";
                            GlobalClass.QueryExec(sql); break;
                        case "FREE":
                            DGV_Sale.Columns["ColFree"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColFree'";
                            GlobalClass.QueryExec(sql); break;
                        case "DISC%":
                            DGV_Sale.Columns["ColDisc"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDisc'";
                            GlobalClass.QueryExec(sql); break;
                        case "Disc.Amt":
                            DGV_Sale.Columns["ColDiscAmt"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(sql); break;
                        case "Tax Type":
                            DGV_Sale.Columns["ColTax"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTax'";
                            GlobalClass.QueryExec(sql); break;
                        case "TaxAmt":
                            DGV_Sale.Columns["ColTaxamt"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(sql); break;
                        case "ExDt":
                            DGV_Sale.Columns["ColExDt"].Visible = true;
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColExDt'";
                            GlobalClass.QueryExec(sql); break;
                        // From this case on, the entries have no DGV_Sale column. Only their Pos
                        // flag in config is switched, and nothing visible on this grid changes.
                        case "Sales Man":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosSman'";
                            GlobalClass.QueryExec(sql); break;
                        case "Mark":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosMark'";
                            GlobalClass.QueryExec(sql); break;
                        case "Cash 2 Card":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosC2cd'";
                            GlobalClass.QueryExec(sql); break;
                        case "Credite":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosCredit'";
                            GlobalClass.QueryExec(sql); break;
                        case "Pament":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosPament'";
                            GlobalClass.QueryExec(sql); break;
                        case "Contact No":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosContact'";
                            GlobalClass.QueryExec(sql); break;
                        case "Scheme":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosScheme'";
                            GlobalClass.QueryExec(sql); break;
                        case "F2 Item Disc%":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(sql); break;
                        case "F6 Discount":
                            sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(sql); break;
                    }
                    // j moves forward only after a match, so the next checked index becomes the
                    // target for the items that follow.
                    j = j + 1;
                    #endregion
                }
                else
                {
                    // Unchecked entries take their label straight from the item. Y may still hold
                    // the label read in the try block for a checked entry further on.
                    Y = chklPrdLis.Items[i].ToString();
                    #region COLUMN DISABLE
                    // This switch mirrors the enable switch case for case, with Visible=false and
                    // active=0. A label added to one switch needs the same case in the other, or
                    // it can be turned on but never off.
                    switch (Y)
                    {
                        case "Sl.No":
                            DGV_Sale.Columns["ColSlNo"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(sql); break;
                        case "PRODUCT":
                            DGV_Sale.Columns["ColPrd"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrd'";
                            GlobalClass.QueryExec(sql); break;
                        case "Pack":
                            DGV_Sale.Columns["ColPacking"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPacking'";
                            GlobalClass.QueryExec(sql); break;
                        case "PrdCode":
                            DGV_Sale.Columns["ColPrdCode"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(sql); break;
                        case "BARCODE":
                            DGV_Sale.Columns["ColBarcd"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(sql); break;
                        case "BATCHNO":
                            DGV_Sale.Columns["ColBatchNo"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(sql); break;
                        case "Type":
                            DGV_Sale.Columns["ColType"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColType'";
                            GlobalClass.QueryExec(sql); break;
                        case "MARK":
                            DGV_Sale.Columns["ColMark"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMark'";
                            GlobalClass.QueryExec(sql); break;
                        case "MRP":
                            DGV_Sale.Columns["ColMRP"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMRP'";
                            GlobalClass.QueryExec(sql); break;
                        case "RATE":
                            DGV_Sale.Columns["ColRate"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColRate'";
                            GlobalClass.QueryExec(sql); break;
                        case "FREE":
                            DGV_Sale.Columns["ColFree"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColFree'";
                            GlobalClass.QueryExec(sql); break;
                        case "DISC%":
                            DGV_Sale.Columns["ColDisc"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDisc'";
                            GlobalClass.QueryExec(sql); break;
                        case "Disc.Amt":
                            DGV_Sale.Columns["ColDiscAmt"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(sql); break;
                        case "Tax Type":
                            DGV_Sale.Columns["ColTax"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTax'";
                            GlobalClass.QueryExec(sql); break;
                        case "TaxAmt":
                            DGV_Sale.Columns["ColTaxamt"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(sql); break;
                        case "ExDt":
                            DGV_Sale.Columns["ColExDt"].Visible = false;
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColExDt'";
                            GlobalClass.QueryExec(sql); break;
                        case "Sales Man":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosSman'";
                            GlobalClass.QueryExec(sql); break;
                        case "Mark":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosMark'";
                            GlobalClass.QueryExec(sql); break;
                        case "Cash 2 Card":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosC2cd'";
                            GlobalClass.QueryExec(sql); break;
                        case "Credite":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosCredit'";
                            GlobalClass.QueryExec(sql); break;
                        case "Pament":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosPament'";
                            GlobalClass.QueryExec(sql); break;
                        case "Contact No":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosContact'";
                            GlobalClass.QueryExec(sql); break;
                        case "Scheme":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosScheme'";
                            GlobalClass.QueryExec(sql); break;
                        case "F2 Item Disc%":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(sql); break;
                        case "F6 Discount":
                            sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(sql); break;
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Double-clicking toggles the invoice grid between its detailed rows and a per-mobile
        /// total. The column count tells which view is on screen.
        /// </summary>
        private void dgvfindinv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // More than three columns is taken to mean the detail view is showing. The grouped
            // table is requested with only the Mobile and Invamt columns, so while it has three or
            // fewer, the next double-click takes the else branch.
            if (dgvfindinv.Columns.Count > 3)
            {
                // The table is grouped by Mobile and Invamt is summed for each number. For
                // example, two invoices of 100 and 250 on the same mobile become one row of 350.
                // The source dtInvMob stays unchanged, so it can be shown again later.
                dtInvMobGroup = GlobalClass.DataTableGroupedBy(dtInvMob, "Invamt", "Mobile,Invamt", "Mobile", "Sum");
                // The detail table is detached before the grouped table is bound, so the grid
                // switches binding in two clear steps.
                dgvfindinv.DataSource = null;
                dgvfindinv.DataSource = dtInvMobGroup;
                dgvfindinv.Columns["Invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The row total is recounted from the grouped grid, so it shows the number of
                // distinct mobiles, not the number of invoices.
                lblTotQty.Text = "Total Row(s) : " + dgvfindinv.Rows.Count.ToString();
            }
            else
            {
                // Detail layout is restored by dgvfindinvStyle.
                dgvfindinvStyle();
            }
        }
        /// <summary>
        /// Both date-box buttons rerun the same mobile lookup with the trimmed contact number, so
        /// changing either date refreshes the same result.
        /// </summary>
        private void MskFDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            MobileNoInv(txt_ContactNo.Text.Trim());
        }
        private void MskTDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            MobileNoInv(txt_ContactNo.Text.Trim());
        }
        /// <summary>
        /// The product grid is reloaded on every tab change. The selected tab's ImageIndex is used
        /// as the mfgid filter.
        /// </summary>
        private void tabContrGroups_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Because of the join with batchinfo, a product appears once for each batch it has in
            // the current accounting year. A product with no batch row for that year does not
            // appear.
            SqlDataAdapter da = new SqlDataAdapter("select stockinfo.sysprd,stockinfo.prdname,stockinfo.retrate,batchinfo.batchid,batchinfo.barcode from stockinfo,batchinfo where stockinfo.brnid=@brnid and stockinfo.sysprd= batchinfo.sysprd and batchinfo.acyear=@acyear and stockinfo.mfgid=@mfgid  order by stockinfo.prdname", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@mfgid", tabContrGroups.SelectedTab.ImageIndex.ToString());
            DataTable dt = new DataTable();
            da.Fill(dt);
            dgvMfgPrds.DataSource = dt;
            // Columns are styled only when rows came back. ClmItmImage is not in the query, so it
            // must already exist on the grid for the width line to work.
            if (dgvMfgPrds.Rows.Count > 0)
            {
                dgvMfgPrds.Columns["sysprd"].Visible = false;
                dgvMfgPrds.Columns["batchid"].Visible = false;
                dgvMfgPrds.Columns["barcode"].Visible = false;
                dgvMfgPrds.Columns["prdname"].HeaderText = "Items Name";
                dgvMfgPrds.Columns["retrate"].HeaderText = "Rate";
                dgvMfgPrds.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvMfgPrds.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvMfgPrds.Columns["retrate"].Width = 100;
                dgvMfgPrds.Columns["ClmItmImage"].Width = 100;
                dgvMfgPrds.Columns["prdname"].ReadOnly = true;
                dgvMfgPrds.Focus();
            }
            // Each row's picture is looked up separately, and the loop does nothing when the table
            // is empty.
            for(int i=0;i<dgvMfgPrds.Rows.Count;i++)
            {
                // The file name joins branch id and sysprd without a separator. Branch 2 with
                // sysprd 15 gives "215.jpg", which is the same name as branch 21 with sysprd 5.
                string img = GlobalClass.GlobalBrID.ToString() + dgvMfgPrds.Rows[i].Cells["sysprd"].Value.ToString() + ".jpg";
                if (File.Exists(GlobalClass.ActualPathForPrdImgs(img)))
                {
                    dgvMfgPrds.Rows[i].Cells["ClmItmImage"].Value = Image.FromFile(GlobalClass.ActualPathForPrdImgs(img));
                }
                else
                {
                    // When a product has no picture, Noimage.jpg is used if it exists. If it does
                    // not, the cell is left unset.
                    if (File.Exists(GlobalClass.ActualPathForPrdImgs("Noimage.jpg")))
                    {
                        dgvMfgPrds.Rows[i].Cells["ClmItmImage"].Value = Image.FromFile(GlobalClass.ActualPathForPrdImgs("Noimage.jpg"));
                    }
                }
            }
        }
        /// <summary>
        /// The button toggles the item panel. BringToFront runs before showing so the panel draws
        /// above sibling controls, and SendToBack runs after hiding.
        /// </summary>
        private void btnItems_Click(object sender, EventArgs e)
        {
            if (!QPanel.Visible)
            {
                QPanel.BringToFront();
                QPanel.Visible = true;
                // Setting Visible raises VisibleChanged first, which focuses txtBarcdPrd. This
                // line then runs, so focus ends up on the product grid.
                dgvMfgPrds.Focus();
            }
            else
            {
                QPanel.Visible = false;
                QPanel.SendToBack();
            }
        }
        /// <summary>
        /// Double-clicking a product loads it into the sale entry path. The click's row index is
        /// not read, and CurrentRow is used instead.
        /// </summary>
        private void dgvMfgPrds_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The barcode box and SysprdGlobal are set from the chosen row before the batch query
            // runs.
            txtBarcdPrd.Text = dgvMfgPrds.CurrentRow.Cells["barcode"].Value.ToString();
            SysprdGlobal = dgvMfgPrds.CurrentRow.Cells["sysprd"].Value.ToString();
            // The query fetches batch rows for the current accounting year whose barcode starts
            // with the pattern, joined to stock and stock-group details.
            String SQREC = "select bt.retrate, Batchno, expmnth, bt.mrp,dbo.q2l(bt.clstk,1,3) clstk,bt.barcode,batchid,bt.sysprd,bt.brnid,acyear,bt.prate," +
            "bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis ,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid, " +
            "stockInfo.stkgrpid,box,stockinfo.unitid from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and " +
            "(BT.barcode like @barcode + '%') and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid";

            da = new SqlDataAdapter(SQREC, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // The prefix comes from gbstr, not from the barcode just placed in txtBarcdPrd. A null
            // gbstr becomes an empty string, so the pattern is '%' and matches every barcode for
            // the year. A value of "89" would match barcodes such as "8901".
            da.SelectCommand.Parameters.AddWithValue("@barcode", gbstr ?? "");

            // A new table and view replace the shared DtFilterBatchs and DvFilterBatchs on each
            // pick, and both are filled before Enterfnc runs.
            DtFilterBatchs = new DataTable();
            da.Fill(DtFilterBatchs);
            DvFilterBatchs = new DataView(DtFilterBatchs);
            // bartf is reset to 0 before Enterfnc, and focpos is reset to 0 after it, each time a
            // product is picked from the panel.
            bartf = 0;
            Enterfnc(SysprdGlobal);
            focpos = 0;

            txtBarcdPrd.Focus();

            // Tax is recalculated for the current sale row, so DGV_Sale must have a current row
            // here. Refresh1 then runs after the tax step.
            TaxCalculation(DGV_Sale.CurrentRow.Index);
            Refresh1();

        }
        /// <summary>
        /// When the panel becomes visible, the barcode box gets focus. Assigning Visible=true again
        /// does not change the state.
        /// </summary>
        private void QPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (QPanel.Visible)
            {
                QPanel.Visible = true;
                txtBarcdPrd.Focus();
            }
        }
        /// <summary>
        /// Standard form disposal: the components container is freed only on an explicit dispose,
        /// and then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
