/*
 * Handles part of a purchase-return entry form: it saves which grid columns are shown and how wide
 * they are, reacts to Enter in the bill number and date boxes, opens a product row in the grid,
 * and keeps serial numbers in order. The save handler walks the column checklist. For each listed
 * caption it toggles the matching DGV_Purchase column and writes active=1 or active=0 to the
 * config row for the current branch and vctype 10. It then writes every column's width in one
 * batch before calling SetClmWidth and hiding the panel. The bill-number handler looks for the
 * number in invmaster under this form's Fn_sysid before focus moves to the bill date, and Enter in
 * either date box calls AddNewPurRow, which places the current cell on the last row's product-name
 * column and calls PurRtnRow. RowEnter rewrites the serial column each time a row is entered.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Works in two passes. The first pass sets visibility per checklist item and issues one
        /// config update for each item whose caption has a case. The second pass builds one batch
        /// of width updates for every grid column. Item i is paired with CheckedIndices[index],
        /// which lists checked positions in ascending order. So index advances only when i reaches
        /// the next checked position, and every position between checked ones takes the hide
        /// branch.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collects the width UPDATE statements; it stays empty until the second loop starts
            // and is sent in a single call.
            string widthSql;
            // Reused for each visibility update, so after the loop it holds only the last
            // statement built.
            string cmdText = "";
            // Position within CheckedIndices of the next checked item to match; it grows by one
            // each time the show branch runs, whatever the caption.
            int index = 0;
            // Starts at 0. With nothing checked, the lookup below throws at once, checkedIndex
            // stays 0 and columnCaption stays empty. Item 0 then enters the show branch, matches
            // no case and is left as it is, and items 1 onward are hidden.
            int checkedIndex = 0;
            // In the show branch this holds the checked item's text; the hide branch overwrites it
            // with item i's text before switching on it.
            string columnCaption = "";
            // Runs once per checklist item, so n items give at most n visibility updates, one for
            // each item whose caption has a case.
            for (int i = 0; i < this.chklPrdLis.Items.Count; i++)
            {
                string[] strArray;
                if (i == this.chklPrdLis.Items.Count)
                {
                    break;
                }
                // Once every checked item has been consumed, CheckedIndices[index] throws and the
                // empty catch keeps checkedIndex and columnCaption at the last checked values. Because i is then
                // past checkedIndex, every remaining item falls to the hide branch. Example: 5 items with
                // 1 and 3 checked gives i=0 hide, 1 show, 2 hide, 3 show, 4 hide (checkedIndex still 3).
                try
                {
                    // Because positions are ascending and index only moves forward when i meets a
                    // checked position, this value is never below i while checked items remain.
                    checkedIndex = this.chklPrdLis.CheckedIndices[index];
                    columnCaption = this.chklPrdLis.Items[this.chklPrdLis.CheckedIndices[index]].ToString();
                }
                catch
                {
                }
                // Show branch: item i is the checked item currently being matched.
                if (i == checkedIndex)
                {
                    // In this branch the column name comes from the checked item's text (columnCaption).
                    // Each case makes the grid column visible and sets active=1 for the matching
                    // ColName row.
                    switch (columnCaption)
                    {
                        // Captions are matched as exact strings. A caption with no case here
                        // changes neither the grid nor config, but index still advances below.
                        case "Sl.No":
                            this.DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            // The update is keyed on brnid equal to GlobalClass.GlobalBrID, vctype
                            // '10' and ColName equal to the grid column's Name, and usrdt takes
                            // the server's current time from getdate(). An UPDATE whose WHERE
                            // matches no row changes nothing, so only config rows that already
                            // exist are affected.
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Product Name":
                            this.DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Pack":
                            this.DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Unit":
                            this.DGV_Purchase.Columns["ColUnit"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColUnit'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Product Code":
                            this.DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Type":
                            this.DGV_Purchase.Columns["ColumnType"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnType'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Batch":
                            this.DGV_Purchase.Columns["ColumnType"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnType'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Size":
                            this.DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Mark":
                            this.DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "P.Rate":
                            this.DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "MRP":
                            this.DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "S Rate":
                            this.DGV_Purchase.Columns["ColumnRetRate"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRetRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Stock Rate":
                            this.DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Tran Rate":
                            this.DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Rate1":
                            this.DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Rate2":
                            this.DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Rate3":
                            this.DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Qnty":
                            this.DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        // Free, Sh.Q and Sh.F are the shown cases that also store DisName, set to
                        // the checked caption text.
                        case "Free":
                            this.DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            // string.Concat joins the array pieces in order into one statement.
                            // With caption "Free", the SET clause becomes
                            // active=1,DisName='Free',usrdt=getdate().
                            strArray = new string[] { "update config set active=1,DisName='", columnCaption, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='10' and ColName='ColumnFree'" };
                            cmdText = string.Concat(strArray);
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Sh.Q":
                            // Grid column "Colshq" is made visible, and the config row with
                            // ColName 'colshq' is updated with the caption as its display name.
                            this.DGV_Purchase.Columns["Colshq"].Visible = true;
                            strArray = new string[] { "update config set active=1,DisName='", columnCaption, "', usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='10' and ColName='colshq'" };
                            cmdText = string.Concat(strArray);
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Sh.F":
                            // As with Sh.Q, the caption is written as DisName for the config row
                            // with ColName 'colshf'.
                            this.DGV_Purchase.Columns["Colshf"].Visible = true;
                            strArray = new string[] { "update config set active=1,DisName='", columnCaption, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='10' and ColName='colshf'" };
                            cmdText = string.Concat(strArray);
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Disc%":
                            this.DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Bar.Disc%":
                            this.DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Disc.Amt":
                            this.DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Tax Type":
                            this.DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "No.BarCd":
                            this.DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Total":
                            this.DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "TaxAmt":
                            this.DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Net.Amt":
                            this.DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "ExDt":
                            this.DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            cmdText = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(cmdText);
                            break;
                    }
                    // Runs for any checked item, whether or not its caption matched a case, so the
                    // next iteration compares i against the following checked position.
                    index++;
                }
                else
                {
                    // In this branch the name comes from the item at position i, because columnCaption may
                    // still hold the last checked item's text.
                    columnCaption = this.chklPrdLis.Items[i].ToString();
                    // Hide branch: each case sets the grid column's Visible to false and writes
                    // active=0 for the same ColName that the show branch uses.
                    switch (columnCaption)
                    {
                        case "Sl.No":
                            this.DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Product Name":
                            this.DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Pack":
                            this.DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Unit":
                            this.DGV_Purchase.Columns["ColUnit"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColUnit'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Product Code":
                            this.DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Type":
                            this.DGV_Purchase.Columns["ColumnType"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnType'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Batch":
                            this.DGV_Purchase.Columns["ColumnType"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnType'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Size":
                            this.DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Mark":
                            this.DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "P.Rate":
                            this.DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "MRP":
                            this.DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "S Rate":
                            this.DGV_Purchase.Columns["ColumnRetRate"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRetRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Stock Rate":
                            this.DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Tran Rate":
                            this.DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Rate1":
                            this.DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Rate2":
                            this.DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Rate3":
                            this.DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Qnty":
                            this.DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Free":
                            this.DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            // Hiding Free writes only active and usrdt, so the DisName stored when
                            // it was shown stays in config.
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Sh.Q":
                            this.DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            // When hidden, Sh.Q and Sh.F still write disname, here from item i's
                            // text, along with active=0 for 'colshq' or 'colshf'.
                            strArray = new string[] { "update config set active=0,disname='", columnCaption, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='10' and ColName='colshq'" };
                            cmdText = string.Concat(strArray);
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Sh.F":
                            this.DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            strArray = new string[] { "update config set active=0,disname='", columnCaption, "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='10' and ColName='colshf'" };
                            cmdText = string.Concat(strArray);
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Disc%":
                            this.DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Bar.Disc%":
                            this.DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Disc.Amt":
                            this.DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Tax Type":
                            this.DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "No.BarCd":
                            this.DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Total":
                            this.DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "TaxAmt":
                            this.DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "Net.Amt":
                            this.DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(cmdText);
                            break;

                        case "ExDt":
                            this.DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            cmdText = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='10' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(cmdText);
                            break;
                    }
                }
            }
            // Second pass: the width batch is built from every column the grid holds, hidden ones
            // included, not only those in the checklist.
            widthSql = "";
            // Column order in the batch follows DGV_Purchase.Columns. Each column's Name is used
            // as ColName, so it must match the config rows written in the first pass.
            for (int j = 0; j < this.DGV_Purchase.Columns.Count; j++)
            {
                string[] strArray;
                // Width is read as set at this moment, after any visibility changes above; hiding
                // a column does not change its Width value.
                int width = Convert.ToInt32(this.DGV_Purchase.Columns[j].Width);
                // The first statement starts the string and each later one is appended after it.
                // Every statement ends with ';', so the whole string runs as one batch. Example:
                // widths 40 and 200 for ColumnSlNo and ColumnPrdName give "update config set
                // clmSize='40',...ColName='ColumnSlNo';update config set
                // clmSize='200',...ColName='ColumnPrdName';".
                if (widthSql == "")
                {
                    strArray = new string[] { "update config set clmSize='", width.ToString(), "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='10' and ColName='", this.DGV_Purchase.Columns[j].Name, "';" };
                    widthSql = string.Concat(strArray);
                }
                else
                {
                    strArray = new string[] { widthSql, "update config set clmSize='", width.ToString(), "',usrdt=getdate() where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='10' and ColName='", this.DGV_Purchase.Columns[j].Name, "';" };
                    widthSql = string.Concat(strArray);
                }
            }
            // Sends all width updates in one QueryExec call; with a grid of zero columns the
            // string passed is still empty.
            GlobalClass.QueryExec(widthSql);
            // Called only after both the visibility updates and the width batch have been issued.
            this.SetClmWidth();
            // Hides PanelChkLDgv once both passes are done; it is not hidden if an earlier step
            // throws.
            this.PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// GlobalClass.LockCharacter receives every key first; only Enter goes on to the duplicate
        /// check. The lookup is limited to invoices whose fn_sysid equals this form's Fn_sysid, so
        /// the same number under another fn_sysid does not count as a duplicate.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                DataTable dataTable = new DataTable();
                // The query uses parameters, so the typed bill number is passed as a value rather
                // than joined into the SQL. SqlDataAdapter.Fill opens and closes the connection
                // itself when it is closed.
                SqlDataAdapter adapter = new SqlDataAdapter("select invno from invmaster where invno=@invno and fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@invno", this.txtBillNo.Text.Trim());
                // Fn_sysid is passed as trimmed text, so the comparison uses its string form.
                adapter.SelectCommand.Parameters.AddWithValue("@fnsysid", this.Fn_sysid.ToString().Trim());
                adapter.Fill(dataTable);
                // Any matching row counts as a duplicate; the row contents are not read.
                if (dataTable.Rows.Count > 0)
                {
                    // Yes keeps the typed number and moves on through navi; No clears the box and
                    // sends focus straight to the bill date.
                    if (MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The same key event and the bill date box are passed to navi, as in the
                        // no-duplicate path below.
                        GlobalClass.navi(e, this.txtBillDt);
                    }
                    else
                    {
                        // The number is cleared but focus still moves on, so the user can leave
                        // the bill number empty and continue.
                        this.txtBillNo.Text = "";
                        this.txtBillDt.Focus();
                    }
                }
                else
                {
                    // No existing invoice matched, so the number is accepted as typed and focus
                    // advances to the bill date.
                    GlobalClass.navi(e, this.txtBillDt);
                }
            }
        }

        /// <summary>
        /// Only Enter reacts here; every other key is left to the control's default handling.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.AddNewPurRow();
            }
        }

        /// <summary>
        /// Same behaviour as the bill date box: Enter opens a product row in the grid.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.AddNewPurRow();
            }
        }

        /// <summary>
        /// Shared by both date boxes. It unlocks the grid, then starts entry on the last row's
        /// product-name cell and hands over to PurRtnRow.
        /// </summary>
        private void AddNewPurRow()
        {
            // With AllowUserToAddRows true, the grid keeps an editable new row at the end, so once
            // it is enabled Rows.Count is usually at least 1.
            this.DGV_Purchase.AllowUserToAddRows = true;
            this.DGV_Purchase.Enabled = true;
            // If the grid still has no rows, the method only enables the grid and leaves focus and
            // current cell as they are.
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                this.DGV_Purchase.Focus();
                // Targets the last row, which is the new-row placeholder when adding is allowed.
                // Example: 3 filled rows plus the placeholder give Count 4 and RIndex 3.
                this.RIndex = this.DGV_Purchase.Rows.Count - 1;
                // The column is found by name, so its position in the grid can change without
                // breaking this lookup.
                this.CIndex = this.DGV_Purchase.Columns["ColumnPrdName"].Index;
                // Setting CurrentCell moves the grid's selection and edit position to the
                // product-name cell of that row.
                this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[this.RIndex].Cells[this.CIndex];
                // PurRtnRow is called only after RIndex, CIndex and CurrentCell are updated, and
                // stypeG is set to 4 only after it returns.
                this.PurRtnRow();
                this.stypeG = 4;
                // The product-name text box is sized to match DGV_Prd's width each time a row is
                // started.
                this.txt_prdName.Width = this.DGV_Prd.Width;
            }
        }

        /// <summary>
        /// Every key is passed to navi with the party name box as the target; the card-type and
        /// sale-type combos both lead there.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPartyName);
        }

        /// <summary>
        /// Same target as cmbcrd, so either combo moves on to the party name.
        /// </summary>
        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPartyName);
        }

        /// <summary>
        /// Each time any row is entered, every row is renumbered from 1 in grid order, so numbering
        /// follows deletions and reordering. Example: after the second of four rows is deleted, the
        /// remaining three read 1, 2, 3. The work grows with the row count on every row entry.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
            {
                this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = i + 1;
            }
        }
    }
}
