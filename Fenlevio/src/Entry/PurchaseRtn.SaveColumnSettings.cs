/*
 * Lets the user choose which columns of the DGV_Purchase grid are shown, saves that choice and the
 * widths of the shown columns in the config table, and drives the Enter-key flow through the bill
 * number, bill date and receive date boxes. The save handler walks the checklist chklPrdLis
 * against its checked indices. For each caption it shows or hides the matching grid column and
 * writes active=1 or 0 to the config row keyed by branch, vctype '5' and column name. It then
 * sends the widths of all visible columns in one batch. The bill number handler looks for the same
 * number in invmaster before the cursor moves on, and the receive date handler calls AddNewPurRow
 * on Enter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Runs when the save menu item is clicked. One pass over the checklist makes the grid and
        /// the config rows match exactly the items checked at that moment. The width batch runs
        /// after the visibility pass, so it sees the new visibility. At the end the checklist panel
        /// PanelChkLDgv is hidden.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // t counts how many checked entries have been consumed and indexes CheckedIndices. r
            // is the item index of the next checked entry and n its caption. per carries each SQL
            // statement, and m and ss hold a column's width and name in the width loop.
            String per, value; int t = 0, g = 0; string ss = ""; int r = -1; string n = ""; int m = 0;
            // Each item is visited once, and its index i is compared with r, the next checked
            // index. Example: items 0 to 3 with items 1 and 3 checked; i=0 reads r=1, so item 0 is
            // hidden; i=1 matches r=1, so it is shown and t becomes 1; i=2 reads r=3, so item 2 is
            // hidden; i=3 matches, so it is shown and t becomes 2. The walk relies on
            // CheckedIndices listing checked items in ascending index order.
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {

                if (i == chklPrdLis.Items.Count)
                {
                    break;
                }
                // Once every checked entry has been consumed, t equals CheckedIndices.Count and
                // the indexer throws. The empty catch then leaves r at the last checked index,
                // which is below i from then on, so every remaining item takes the hide branch. If
                // nothing is checked, r stays -1 and every item is hidden.
                try
                {
                    // The same checked entry is reread on each pass until i reaches it, because t
                    // only advances in the show branch.
                    r = chklPrdLis.CheckedIndices[t];
                    n = chklPrdLis.Items[chklPrdLis.CheckedIndices[t]].ToString();
                }
                catch 
                {
                }

                // i equals r only when the current item is the next checked one, and n already
                // holds its caption from the try block.
                if (i == r)
                {
                    // Each case maps a checklist caption to a grid column name, shows that column
                    // and sets active=1 on the config row whose brnid is the current branch, whose
                    // vctype is '5' and whose ColName is that column name. usrdt is stamped with
                    // the server's getdate(). A caption that matches no case changes neither the
                    // grid nor the database. Every column name used here must exist in
                    // DGV_Purchase.Columns for the Visible assignment to work.
                    switch (n)
                    {
                        // A string switch compares ordinally, so captions must equal the item text
                        // character for character, including case, spaces and punctuation. For
                        // example, "S Rate" has a space and "Disc%" keeps its percent sign.
                        case "Sl.No":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSlNo"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSlNo'"; GlobalClass.QueryExec(per);
                            break;
                        case "Product Name":
                            ((DataGridView)DGV_Purchase).Columns["ColumnPrdName"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdName'"; GlobalClass.QueryExec(per);
                            break;
                        case "Pack":
                            ((DataGridView)DGV_Purchase).Columns["ColPrdPack"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColPrdPack'"; GlobalClass.QueryExec(per);
                            break;
                        case "Product Code":
                            ((DataGridView)DGV_Purchase).Columns["ColumnPrdCode"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'"; GlobalClass.QueryExec(per);
                            break;
                        case "Type":
                            ((DataGridView)DGV_Purchase).Columns["ColumnType"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'"; GlobalClass.QueryExec(per);
                            break;
                        case "HSN":
                            ((DataGridView)DGV_Purchase).Columns["ColumnHSNCode"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'"; GlobalClass.QueryExec(per);
                            break;
                        case "Size":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSize"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSize'"; GlobalClass.QueryExec(per);
                            break;
                        case "Mark":
                            ((DataGridView)DGV_Purchase).Columns["ColumnMark"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMark'"; GlobalClass.QueryExec(per);
                            break;
                        case "P.Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnPRate"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "MRP":
                            ((DataGridView)DGV_Purchase).Columns["ColumnMRP"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMRP'"; GlobalClass.QueryExec(per);
                            break;
                        case "S Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnReRate"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnReRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "Stock Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnStkRate"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnStkRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "Tran Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTrRate"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTrRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "Rate1":
                            ((DataGridView)DGV_Purchase).Columns["ColumnRate1"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate1'"; GlobalClass.QueryExec(per);
                            break;
                        case "Rate2":
                            ((DataGridView)DGV_Purchase).Columns["ColumnRate2"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate2'"; GlobalClass.QueryExec(per);
                            break;
                        case "Rate3":
                            ((DataGridView)DGV_Purchase).Columns["ColumnRate3"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate3'"; GlobalClass.QueryExec(per);
                            break;
                        case "Qnty":
                            ((DataGridView)DGV_Purchase).Columns["ColumnQnty"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnQnty'"; GlobalClass.QueryExec(per);
                            break;
                        // Free, Sh.Q and Sh.F also write the caption itself into DisName, so their
                        // config rows store the label shown in the checklist. The other cases
                        // leave DisName as it is.
                        case "Free":
                            ((DataGridView)DGV_Purchase).Columns["ColumnFree"].Visible = true;
                            per = "update config set active=1,DisName='" + n + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnFree'"; GlobalClass.QueryExec(per);
                            break;
                        case "Sh.Q":
                            ((DataGridView)DGV_Purchase).Columns["Colshq"].Visible = true;
                            per = "update config set active=1,DisName='" + n + "', usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colshq'"; GlobalClass.QueryExec(per);
                            break;
                        case "Sh.F":
                            ((DataGridView)DGV_Purchase).Columns["ColshF"].Visible = true;
                            per = "update config set active=1,DisName='" + n + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colShF'"; GlobalClass.QueryExec(per);
                            break;
                        case "Disc%":
                            ((DataGridView)DGV_Purchase).Columns["ColumnDiscp"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscp'"; GlobalClass.QueryExec(per);
                            break;
                        case "Bar.Disc%":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSDisc"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSDisc'"; GlobalClass.QueryExec(per);
                            break;
                        case "Disc.Amt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnDiscAmt"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscAmt'"; GlobalClass.QueryExec(per);
                            break;
                        case "P.Tax":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTaxType"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'"; GlobalClass.QueryExec(per);
                            break;
                        case "S.Tax":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSTax"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSTax'"; GlobalClass.QueryExec(per);
                            break;
                        case "No.BarCd":
                            ((DataGridView)DGV_Purchase).Columns["ColumnNB"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNB'"; GlobalClass.QueryExec(per);
                            break;
                        case "Total":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTotal"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTotal'"; GlobalClass.QueryExec(per);
                            break;
                        case "TaxAmt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTaxAmt"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxAmt'"; GlobalClass.QueryExec(per);
                            break;
                        case "Net.Amt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnNetAmt"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNetAmt'"; GlobalClass.QueryExec(per);
                            break;
                        case "ExDt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnExDt"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnExDt'"; GlobalClass.QueryExec(per);
                            break;
                        case "Unit":
                            ((DataGridView)DGV_Purchase).Columns["ColUnit"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColUnit'"; GlobalClass.QueryExec(per);
                            break;
                        case "CGST":
                            ((DataGridView)DGV_Purchase).Columns["ColumnCgst"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCgst'"; GlobalClass.QueryExec(per);
                            break;
                        case "SGST":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSgst"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSgst'"; GlobalClass.QueryExec(per);
                            break;
                        case "IGST":
                            ((DataGridView)DGV_Purchase).Columns["ColumnIgst"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnIgst'"; GlobalClass.QueryExec(per);
                            break;
                        case "CESS":
                            ((DataGridView)DGV_Purchase).Columns["ColumnCess"].Visible = true;
                            per = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCess'"; GlobalClass.QueryExec(per);
                            break;
                    }
                    // t advances after every checked item, whether or not its caption matched a
                    // case, so the next pass reads the following checked index. Without this step
                    // r would stay on the same index and every later item would be hidden.
                    t++;
                }
                else
                {
                    // The hide branch rereads the caption by i, because n still holds the caption
                    // of the next checked item fetched in the try block.
                    n = chklPrdLis.Items[i].ToString();
                    // Mirrors the show cases with Visible=false and active=0, and keys each config
                    // row the same way by branch, vctype '5' and column name.
                    switch (n)
                    {
                        case "Sl.No":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSlNo"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSlNo'"; GlobalClass.QueryExec(per);
                            break;
                        case "Product Name":
                            ((DataGridView)DGV_Purchase).Columns["ColumnPrdName"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdName'"; GlobalClass.QueryExec(per);
                            break;
                        case "Pack":
                            ((DataGridView)DGV_Purchase).Columns["ColPrdPack"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColPrdPack'"; GlobalClass.QueryExec(per);
                            break;
                        case "Product Code":
                            ((DataGridView)DGV_Purchase).Columns["ColumnPrdCode"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'"; GlobalClass.QueryExec(per);
                            break;
                        case "Type":
                            ((DataGridView)DGV_Purchase).Columns["ColumnType"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'"; GlobalClass.QueryExec(per);
                            break;
                        case "HSN":
                            ((DataGridView)DGV_Purchase).Columns["ColumnHSNCode"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'"; GlobalClass.QueryExec(per);
                            break;
                        case "Size":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSize"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSize'"; GlobalClass.QueryExec(per);
                            break;
                        case "Mark":
                            ((DataGridView)DGV_Purchase).Columns["ColumnMark"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMark'"; GlobalClass.QueryExec(per);
                            break;
                        case "P.Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnPRate"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "MRP":
                            ((DataGridView)DGV_Purchase).Columns["ColumnMRP"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMRP'"; GlobalClass.QueryExec(per);
                            break;
                        case "S Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnReRate"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnReRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "Stock Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnStkRate"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnStkRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "Tran Rate":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTrRate"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTrRate'"; GlobalClass.QueryExec(per);
                            break;
                        case "Rate1":
                            ((DataGridView)DGV_Purchase).Columns["ColumnRate1"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate1'"; GlobalClass.QueryExec(per);
                            break;
                        case "Rate2":
                            ((DataGridView)DGV_Purchase).Columns["ColumnRate2"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate2'"; GlobalClass.QueryExec(per);
                            break;
                        case "Rate3":
                            ((DataGridView)DGV_Purchase).Columns["ColumnRate3"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate3'"; GlobalClass.QueryExec(per);
                            break;
                        case "Qnty":
                            ((DataGridView)DGV_Purchase).Columns["ColumnQnty"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnQnty'"; GlobalClass.QueryExec(per);
                            break;
                        // In this branch Free leaves DisName untouched, while Sh.Q and Sh.F below
                        // still write their caption into disname.
                        case "Free":
                            ((DataGridView)DGV_Purchase).Columns["ColumnFree"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnFree'"; GlobalClass.QueryExec(per);
                            break;
                        case "Sh.Q":
                            ((DataGridView)DGV_Purchase).Columns["Colshq"].Visible = false;
                            per = "update config set active=0,disname='" + n + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colshq'"; GlobalClass.QueryExec(per);

                            break;
                        case "Sh.F":
                            ((DataGridView)DGV_Purchase).Columns["ColshF"].Visible = false;
                            per = "update config set active=0,disname='" + n + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colShF'"; GlobalClass.QueryExec(per);

                            break;
                        case "Disc%":
                            ((DataGridView)DGV_Purchase).Columns["ColumnDiscp"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscp'"; GlobalClass.QueryExec(per);
                            break;
                        case "Bar.Disc%":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSDisc"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSDisc'"; GlobalClass.QueryExec(per);
                            break;
                        case "Disc.Amt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnDiscAmt"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscAmt'"; GlobalClass.QueryExec(per);
                            break;
                        case "P.Tax":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTaxType"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'"; GlobalClass.QueryExec(per);
                            break;
                        case "S.Tax":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSTax"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSTax'"; GlobalClass.QueryExec(per);
                            break;
                        case "No.BarCd":
                            ((DataGridView)DGV_Purchase).Columns["ColumnNB"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNB'"; GlobalClass.QueryExec(per);
                            break;
                        case "Total":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTotal"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTotal'"; GlobalClass.QueryExec(per);
                            break;
                        case "TaxAmt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnTaxAmt"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxAmt'"; GlobalClass.QueryExec(per);
                            break;
                        case "Net.Amt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnNetAmt"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNetAmt'"; GlobalClass.QueryExec(per);
                            break;
                        case "ExDt":
                            ((DataGridView)DGV_Purchase).Columns["ColumnExDt"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnExDt'"; GlobalClass.QueryExec(per);
                            break;
                        case "Unit":
                            ((DataGridView)DGV_Purchase).Columns["ColUnit"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColUnit'"; GlobalClass.QueryExec(per);
                            break;
                        case "CGST":
                            ((DataGridView)DGV_Purchase).Columns["ColumnCgst"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCgst'"; GlobalClass.QueryExec(per);
                            break;
                        case "SGST":
                            ((DataGridView)DGV_Purchase).Columns["ColumnSgst"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSgst'"; GlobalClass.QueryExec(per); break;
                        case "IGST":
                            ((DataGridView)DGV_Purchase).Columns["ColumnIgst"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnIgst'"; GlobalClass.QueryExec(per); break;
                        case "CESS":
                            ((DataGridView)DGV_Purchase).Columns["ColumnCess"].Visible = false;
                            per = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCess'"; GlobalClass.QueryExec(per);
                            break;
                    }
                }
            }
            // per is reset so that the width loop can tell its first statement from the ones
            // appended after it.
            per = "";
            // Builds one batch with one update statement per visible grid column, each ending in a
            // semicolon, so all the widths go to the database in a single QueryExec call. Hidden
            // columns are skipped, so their stored clmSize stays as it was.
            for (g = 0; g < DGV_Purchase.Columns.Count; g++)
            {

                if (DGV_Purchase.Columns[g].Visible == true)
                {
                    // Width is the column's current width in pixels, including any resizing the
                    // user has done, and it is written into clmSize as a quoted value. Example: a
                    // visible ColumnQnty 80 pixels wide adds clmSize='80' for
                    // ColName='ColumnQnty'.
                    m = Convert.ToInt32(DGV_Purchase.Columns[g].Width);
                    ss = DGV_Purchase.Columns[g].Name.ToString();
                    if (per == "")
                    {
                        per = "update config set clmSize='" + m + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='" + DGV_Purchase.Columns[g].Name + "';";
                    }
                    else
                    {
                        per = per + "update config set clmSize='" + m + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='" + DGV_Purchase.Columns[g].Name + "';";
                    }
                }

            }

            // The whole width batch runs in one call after the loop. If no column is visible, per
            // is still empty at this point.
            GlobalClass.QueryExec(per);
            // SetClmWidth is called only after the new widths have been written, and the checklist
            // panel is hidden last.
            SetClmWidth();
            ((Control)PanelChkLDgv).Visible = false;
        }

        /// <summary>
        /// Handles keys in the bill number box. LockCharacter receives every keystroke first, and
        /// only Enter goes on to the duplicate check. A number counts as a duplicate only when
        /// invmaster holds the same trimmed bill number with the same Fn_sysid and the same
        /// GlobalClass.GlobalAcYear. The same number under another year or another sysid passes
        /// without a prompt.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // '\r' is the character that the Enter key produces in a KeyPress event.
            if (e.KeyChar == '\r')
            {
                DataTable instrument = new DataTable();
                // The lookup is parameterized, and each Enter creates a fresh DataTable and
                // adapter, so rows from an earlier lookup never carry over. Fill opens the shared
                // GlobalClassSqlSev.Sqlcon connection itself if it is closed, and closes it again
                // afterward. Example: typing " 1024 " and pressing Enter searches for invno
                // '1024'.
                SqlDataAdapter da_ins = new SqlDataAdapter("select * from invmaster where invno=@invno and fn_sysid=@sysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                da_ins.SelectCommand.Parameters.AddWithValue("@invno", ((Control)txtBillNo).Text.Trim());
                da_ins.SelectCommand.Parameters.AddWithValue("@sysid", Fn_sysid.ToString().Trim());
                // Concatenating with an empty string passes the year as a string parameter,
                // whatever type GlobalAcYear has.
                da_ins.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                da_ins.Fill(instrument);
                // Any matching row counts as a duplicate; only the row count decides, and none of
                // the row's values are read.
                if (instrument.Rows.Count > 0)
                {
                    // Yes keeps the duplicate number and moves on to the bill date through navi.
                    // No clears the box and puts focus back in it so that a new number can be
                    // typed.
                    if (MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GlobalClass.navi(e, txtBillDt);
                    }
                    else
                    {
                        ((Control)txtBillNo).Text = "";
                        ((Control)txtBillNo).Focus();
                    }
                }
                else
                {
                    // With no matching row, Enter moves straight on to the bill date.
                    GlobalClass.navi(e, txtBillDt);
                }
            }
        }

        /// <summary>
        /// Passes every keystroke to navi with txtReceDt as the next field. The bill number
        /// handler, by contrast, calls navi only after its Enter check.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtReceDt);
        }

        /// <summary>
        /// Enter in the receive date box calls AddNewPurRow. Other keys are not marked handled, so
        /// the text box processes them normally.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
                if (e.KeyChar == '\r')
                {
                    AddNewPurRow();
                }
        }
    }



}
