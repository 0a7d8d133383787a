/*
 * Lets the user pick which purchase-return grid columns are shown and saves each choice, plus the
 * width of every visible column, to the config table for the current branch and vctype '15'. It
 * also handles Enter-key movement through the bill header and the product search that feeds the
 * entry grid. Checked entries in chklPrdLis are matched by their display text to grid column
 * names: checked ones are shown and stored as active=1, and unchecked ones are hidden and stored
 * as active=0. The bill number is checked against existing invmaster rows of vctype 4 before focus
 * moves on, and Enter in either date box opens the grid's last row for product entry. FetchPRD
 * loads matching stock into dtFilterPrd from gbstr, then hands over to showPrdTablePur and
 * CallPrdDtsl when the product grid has rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        #region generate DataGridView Menu

        /// <summary>
        /// Walks every list item by position k, while j points into CheckedIndices, which lists
        /// checked positions in ascending order, so item k is checked exactly when
        /// CheckedIndices[j] equals k. For example, with five items and positions 1 and 3 checked:
        /// k=0 sees SaveInd=1 and hides item 0. k=1 matches, shows item 1 and moves j to 1. k=2
        /// sees 3 and hides item 2. k=3 matches and moves j to 2. k=4 makes the lookup throw, so
        /// SaveInd stays at 3 and item 4 is hidden.
        /// </summary>
        void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // msql first holds one update per list item, then is reused to build a single batch of
            // width updates after the loop.
            string msql = "";
            int j = 0;
            // SaveInd starts at -1, so if nothing is checked the first CheckedIndices lookup
            // throws, SaveInd stays -1, no position k ever matches, and every item goes to the
            // hide branch.
            int SaveInd = -1; string FnLbl = ""; int ColInd;
            int k = 0;

            string Stocol = ""; int Columnwid;
            // k advances on every pass, so the loop body runs exactly once per item in chklPrdLis.
            while (k < chklPrdLis.Items.Count)
            {
                if (k == chklPrdLis.Items.Count)
                {
                    break;
                }

                // Once j has passed the last checked position, CheckedIndices[j] throws. The empty
                // catch leaves SaveInd at the last checked position, which is now below k, so
                // every remaining item takes the hide branch.
                try
                {
                    SaveInd = chklPrdLis.CheckedIndices[j];
                    FnLbl = chklPrdLis.Items[chklPrdLis.CheckedIndices[j]].ToString();
                }
                catch
                {
                }

                // A match means item k is checked: its column is made visible and its config row
                // is set to active=1.
                if (k == SaveInd)
                {
                    // The item's display text selects both the grid column and the ColName of its
                    // config row; the two are kept identical so the stored setting can be tied
                    // back to the column. Text with no case here changes nothing, but j still
                    // advances.
                    switch (FnLbl)
                    {
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            // Each config update is scoped by brnid and vctype '15', so only the
                            // current branch's settings for this screen change, and usrdt is
                            // stamped with the server time.
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnType'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Pur Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            // Free, Sh.Q and Sh.F also write the list label into DisName, so the
                            // checked label is stored alongside the active flag.
                            msql = @"update config set active=1,DisName='" + FnLbl + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = true;
                            msql = @"update config set active=1,DisName='" + FnLbl + "', usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='colshq'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = true;
                            msql = @"update config set active=1,DisName='" + FnLbl + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='colshf'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            msql = @"update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(msql);
                            break;
                    }
                    // j moves on only after a match, so it always points at the next checked
                    // position still ahead of k.
                    j++;
                }
                else
                {
                    // Item k is unchecked, so its own text is read from Items[k]; FnLbl cannot be
                    // used here because it still holds the last checked label.
                    Stocol = chklPrdLis.Items[k].ToString();

                    // Same text-to-column mapping as the checked branch, but each case hides the
                    // column and stores active=0 in its config row.
                    switch (Stocol)
                    {
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnType'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Pur Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            // For unchecked Sh.Q and Sh.F the label is written into disname
                            // together with active=0.
                            msql = @"update config set active=0,disname='" + Stocol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='colshq'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            msql = @"update config set active=0,disname='" + Stocol + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='colshf'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(msql);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            msql = @"update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(msql);
                            break;
                    }
                }

                // Incrementing k outside both branches ensures every item, checked or not, is
                // visited exactly once.
                k++;
            }

            // msql is cleared so the first visible column starts a fresh batch instead of adding
            // to the last per-item update.
            msql = "";
            // This second pass covers every grid column, not only those listed in chklPrdLis, so
            // any visible column has its current width saved.
            for (ColInd = 0; ColInd < DGV_Purchase.Columns.Count; ColInd++)
            {

                // Only visible columns are written; a hidden column keeps whatever clmSize its
                // config row already holds.
                if (DGV_Purchase.Columns[ColInd].Visible == true)
                {
                    // Width is read after the visibility changes above, so a column just made
                    // visible stores its current on-screen width.
                    Columnwid = Convert.ToInt32(DGV_Purchase.Columns[ColInd].Width);

                    // Statements are joined with ';' into one batch. For example, two visible
                    // columns of widths 60 and 200 give two update statements in one string, sent
                    // through a single QueryExec call.
                    if (msql == "")
                    {
                        msql = @"update config set clmSize='" + Columnwid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='" + DGV_Purchase.Columns[ColInd].Name + "';";
                    }
                    else
                    {
                        msql = msql + "update config set clmSize='" + Columnwid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='15' and ColName='" + DGV_Purchase.Columns[ColInd].Name + "';";
                    }
                }
            }

            // The width batch runs once, after all visibility updates for the list items have
            // already been sent one by one.
            GlobalClass.QueryExec(msql);

            // SetClmWidth is called only after both the visibility flags and the widths have been
            // stored, and then the column chooser panel is hidden.
            SetClmWidth();
            PanelChkLDgv.Visible = false;
        }
        #endregion

        /// <summary>
        /// On Enter (character 13), looks for an existing bill of vctype 4 with the same invno for
        /// this Fn_sysid and branch before letting focus leave the bill number box.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DataTable dtbl_SysNo = new DataTable();
                // The bill number goes in as the @invno parameter, while Fn_sysid and the branch
                // id are put into the query text directly.
                SqlDataAdapter da_SysNo = new SqlDataAdapter(@"select sysno from invmaster where invno=@invno and fn_sysid='" + Fn_sysid.ToString().Trim() + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=4 ", GlobalClassSqlSev.Sqlcon);
                da_SysNo.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
                da_SysNo.Fill(dtbl_SysNo);

                // Any matching row counts as a duplicate. Answering Yes keeps the number and moves
                // on to txtBillDt; answering No clears the box and leaves focus there for a new
                // number.
                if (dtbl_SysNo.Rows.Count > 0)
                {
                    DialogResult sv = MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sv == DialogResult.Yes)
                    {
                        GlobalClass.navi(e, txtBillDt);
                    }
                    else
                    {
                        txtBillNo.Text = "";
                        txtBillNo.Focus();
                    }
                }
                else
                {
                    // With no existing bill of that number, focus moves straight on to the bill
                    // date.
                    GlobalClass.navi(e, txtBillDt);
                }
            }
        }

        /// <summary>
        /// Enter in the bill date starts product entry on the grid instead of moving to another
        /// header field.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// The received date behaves like the bill date: Enter opens the grid's last row for a
        /// product.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }
        /// <summary>
        /// Moves the cursor to the product-name cell of the grid's last row, colours that row pink,
        /// and sizes the product panel beside it. For example, a grid 900 pixels wide gives a
        /// 300-pixel panel with the grid's full height.
        /// </summary>
        void AddNewPurRow()
        {
            // With AllowUserToAddRows on, the grid keeps its new-row placeholder last, so
            // Rows.Count - 1 below points at that empty row.
            DGV_Purchase.AllowUserToAddRows = true;
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();
                // RIndex and CIndex are form fields, so the row and column chosen here stay
                // available to other handlers after this method returns.
                RIndex = DGV_Purchase.Rows.Count - 1;
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;

                // Setting CurrentCell after Focus puts the edit cursor straight on the product
                // name, which is where product lookup starts.
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                DGV_Purchase.Rows[RIndex].DefaultCellStyle.BackColor = Color.Pink;
                PanelPrd.Height = DGV_Purchase.Height;
                PanelPrd.Width = DGV_Purchase.Width / 3;
                // The search box width follows DGV_Prd's width, not the panel width set just
                // above.
                txt_prdName.Width = DGV_Prd.Width;

            }
        }

        /// <summary>
        /// cmbcrd and cmbstype both pass the key to GlobalClass.navi with txtPartyName as the next
        /// control.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        /// <summary>
        /// On every row entry, renumbers all rows 1 to n in the Sl.No column. For example, three
        /// rows get 1, 2 and 3, so the numbering stays continuous after rows are added or removed.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = (i + 1);
                }
            }
            catch { }
        }

        /// <summary>
        /// Searches stockinfo for the current branch by product name prefix or exact unqbarcd,
        /// takes at most RowFilterRange rows, and joins each row to its stock group, tax and
        /// manufacturer. The left join to batchinfo for the current accounting year, followed by
        /// the group by, collapses a product with several batches back to one row. For example, a
        /// product with three batches this year gives three joined rows but only one result row.
        /// </summary>
        public void FetchPRD()
        {
            // In the inner WHERE, the branch filter applies to both the name and the code match.
            // The opening and closing stock columns are fixed at '0' here.
            SqlDataAdapter fecth_prds = new SqlDataAdapter(@"select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @gbstr + '%' or unqbarcd=@gbstr)) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            // The single @gbstr value is used twice in the query: as a LIKE prefix on prdname and
            // as an exact match on unqbarcd. For example, "Rice" matches "Rice 1kg" by name and
            // also any product whose code is exactly "Rice".
            fecth_prds.SelectCommand.Parameters.AddWithValue("@gbstr", Convert.ToString(gbstr));

            // Results go into the form field dtFilterPrd, and dvPrdInfo is rebuilt over it so
            // other product-panel methods can filter and sort the same rows.
            fecth_prds.Fill(dtFilterPrd);
            dvPrdInfo = new DataView(dtFilterPrd);
            // Sorting uses the 'Product' alias given to prdname in the query, so that alias and
            // this sort key must stay the same.
            dvPrdInfo.Sort = "Product";
            txt_prdName.Focus();
            // The branch depends on DGV_Prd's current row count, not on how many rows were just
            // fetched. With rows, the product table is shown, its first row is selected and
            // CallPrdDtsl is called; otherwise the panel is only made visible and SetRowIndex is
            // reset to 0.
            if (DGV_Prd.Rows.Count > 0)
            {
                showPrdTablePur();
                DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["Product"];
                CallPrdDtsl();
            }
            else
            {
                PanelPrd.Visible = true;
                GlobalClass.SetRowIndex = 0;
            }

        }

        /// <summary>
        /// Selects the batch numbers recorded for one product in the current branch and accounting
        /// year into a local DataTable.
        /// </summary>
        public void FetchBatchNo(int sysprd)
        {
            DataTable batchdtl = new DataTable();
            SqlDataAdapter fecth_batch = new SqlDataAdapter(@"select batchno from batchinfo where brnid='" + GlobalClass.GlobalBrID + "' and sysprd='" + sysprd + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
            fecth_batch.Fill(batchdtl);
        }
    }
}
