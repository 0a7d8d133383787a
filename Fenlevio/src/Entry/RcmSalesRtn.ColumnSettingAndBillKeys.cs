/*
 * Saves which columns of the DGV_Purchase grid are shown and how wide they are, and handles
 * keyboard entry of the bill header fields. The save handler goes through the chklPrdLis checklist
 * alongside its checked indices. For each item it shows or hides the matching grid column and
 * writes active=1 or active=0 to that column's config row for the current branch and vctype '9'.
 * It then stores the width of every visible column in clmSize in one batch, calls SetClmWidth and
 * hides the settings panel. The key handlers pass Enter from the bill number to the bill date,
 * then the receive date, then into the grid, where AddNewPurRow puts the cursor on the product
 * name cell of the last row; a bill number is first checked against invmaster for the same
 * Fn_sysid, and the user is asked before a duplicate is kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Each list item counts as either checked or unchecked, so every save rewrites the
        /// visibility of every listed column, not just the changed ones, and then rewrites the
        /// stored widths of all visible columns. The grid and the config table are updated together
        /// for each item, so they stay in step for every item whose text has a case below.
        /// </summary>
        private void saveToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // Reused for each single-row config update; each case builds a new statement and runs
            // it at once.
            string query = "";
            // f counts how many checked items have been consumed so far. f2 holds the list index
            // of the next checked item (-1 until one is found), and m is compared against it.
            int f = 0,f2=-1;
            // Text of the item being handled; in the checked branch it is read from the checked
            // item, which at that point is the same item as Items[m].
            string rowClm = "";
            // m walks every list item in order, checked or not, so the checked indices are met in
            // ascending order, which the pairing of f and f2 depends on.
            int m=0;
             // Example with items A, B, C, D where B and D are checked (CheckedIndices 1 and 3):
             // m=0 reads f2=1, no match, A is hidden; m=1 matches, B is shown and f becomes 1; m=2
             // reads f2=3, no match, C is hidden; m=3 matches, D is shown and f becomes 2.
             for (m = 0; m < chklPrdLis.Items.Count; m++)
            {
                if (m == chklPrdLis.Items.Count)
                { break; }
                try
                {
                    // Once f reaches the number of checked items, this indexer throws and the
                    // empty catch keeps f2 and rowClm from the last successful read; that f2 is
                    // already below m, so every later item falls to the unchecked branch. With
                    // nothing checked, f2 stays -1 and every item is hidden.
                    f2 = chklPrdLis.CheckedIndices[f];

                    rowClm = chklPrdLis.Items[chklPrdLis.CheckedIndices[f]].ToString();
                  
                }
                catch { }
                // A match means item m is the next checked item, so its column is shown and its
                // config row activated.
                if (m == f2)
                {
                    switch (rowClm)
                    {
                      
                        // Case labels must equal the list item text exactly; a checked item whose
                        // text has no label changes nothing here but still advances f below.
                        case "Sl.No":
                            // Columns are looked up by their Name, which must match a column of
                            // DGV_Purchase for the Visible assignment to work.
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            // Only the active flag and the usrdt stamp change. The row is found by
                            // branch id, vctype '9' and the grid column name, so the update
                            // affects nothing unless such a config row already exists.
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSlNo'";
                            // Runs at once, inside the loop, so a save issues one statement for
                            // each listed item plus one width batch at the end.
                            GlobalClass.QueryExec(query);
                            break;

                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColUnit'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnType'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnType'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            // Besides activating the column, this case and the checked Sh.Q and
                            // Sh.F cases also store the item text as DisName.
                            query = "update config set active=1,DisName='" + rowClm + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = true;
                            query = "update config set active=1,DisName='"+rowClm+"', usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='colshq'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = true;
                            query = "update config set active=1,DisName='" + rowClm + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='colshf'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = true;
                            query = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(query);
                            break;
                    }
                    // Advanced after every checked item, whether or not a case matched, so the
                    // next pass reads the following entry of CheckedIndices.
                    f = f + 1;
                }
                else
                {
                    // Read again from the list, because rowClm may still hold the text of the next
                    // checked item read in the try block above.
                    rowClm = chklPrdLis.Items[m].ToString();
                    // Mirrors the checked branch with Visible=false and active=0 for the same grid
                    // and config column names.
                    switch (rowClm)
                    {
                       
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColUnit'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnType'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnType'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = false;
                            // The unchecked Sh.Q and Sh.F cases also write the item text into
                            // disname, while the unchecked Free case sets only active and usrdt.
                            query = "update config set active=0,disname='" + rowClm + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='colshq'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = false;
                            query = "update config set active=0,disname='" + rowClm + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='colshf'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(query);
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = false;
                            query = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(query);
                            break;
                    }
                }
            }
            // q1 collects one update for each visible column, each ending in a semicolon, so all
            // widths go to the database in a single QueryExec call.
            string q1 = "";
            int dvSize=0;
            // Covers every grid column, including ones the checklist does not offer; columns that
            // are hidden at this point keep whatever clmSize is already stored.
            for (int i = 0; i < DGV_Purchase.Columns.Count; i++)
            {
                if (DGV_Purchase.Columns[i].Visible == true)
                {
                    // Width is the column's current width, including any resizing done by the user
                    // before saving.
                    dvSize =Convert.ToInt32(DGV_Purchase.Columns[i].Width);
                    // Example: visible columns ColumnSlNo 40 wide and ColumnPrdName 200 wide give
                    // two statements, the first setting clmSize '40' where ColName='ColumnSlNo'
                    // and the second '200' where ColName='ColumnPrdName', joined in one string.
                    if (q1 == "")
                        q1 = "update config set clmSize='" + dvSize + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='" + DGV_Purchase.Columns[i].Name + "';";
                    else
                        q1 = q1 + "update config set clmSize='" + dvSize + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='9' and ColName='" + DGV_Purchase.Columns[i].Name + "';";
                }
            }
            // Runs after the visibility loop, so the set of columns whose widths are written
            // reflects the choices just saved.
            GlobalClass.QueryExec(q1);
            // Called only after both the visibility and the width updates have been sent.
            SetClmWidth();
            // Closes the column settings panel once saving is done.
            PanelChkLDgv.Visible = false;
            
        }

        /// <summary>
        /// Handles keys in the bill number box: every key first goes to GlobalClass.LockCharacter,
        /// and only Enter triggers the duplicate check.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // (char)13 is Enter; other keys skip the lookup entirely.
            if (e.KeyChar == (char)13)
            {
                // A new table on each Enter press, so rows from an earlier check never carry over.
                DataTable dt = new DataTable();
                // The trimmed bill number and Fn_sysid are passed as parameters, so a number
                // counts as a duplicate only within the same Fn_sysid.
                SqlDataAdapter sd = new SqlDataAdapter("select invno from invmaster where invno=@invno and fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
                sd.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
                sd.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString().Trim());
                // SqlDataAdapter.Fill opens the connection itself if it is closed and closes it
                // again afterwards.
                sd.Fill(dt);
                // Any returned row means the bill number is already in use.
                if (dt.Rows.Count > 0)
                {
                    // Yes keeps the number and continues exactly as for an unused number; No
                    // discards it.
                    if (MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GlobalClass.navi(e, txtBillDt);
                    }
                    else
                    {
                        // The box is emptied and focus moves straight to the bill date, without
                        // going through navi.
                        txtBillNo.Text = "";
                        txtBillDt.Focus();
                    }
                }
                else
                {
                    // An unused number moves on to the bill date in the same way as a confirmed
                    // duplicate.
                    GlobalClass.navi(e, txtBillDt);
                }
            }
        }
        /// <summary>
        /// Every key typed in the bill date is passed to GlobalClass.navi, with the receive date as
        /// the next control.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e,txtReceDt);
        }

        /// <summary>
        /// Enter in the receive date is the last header step and moves entry into the grid; other
        /// keys are not handled here.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                AddNewPurRow();
            }
        }
        /// <summary>
        /// Opens the grid for entry and puts the cursor on the product name cell of the last row,
        /// which while AllowUserToAddRows is true is the grid's new-row placeholder.
        /// </summary>
        private void AddNewPurRow()
        {
            // Set before Rows.Count is read below, so the new-row placeholder is included in the
            // count.
            DGV_Purchase.AllowUserToAddRows = true;
            // Enabled must be true before the Focus call below, since a disabled control cannot
            // take focus.
            DGV_Purchase.Enabled = true;
            // If the grid reports no rows, only the two settings above are applied and focus stays
            // where it was.
            if 
            (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();
                // RIndex and CIndex are form fields, not locals, so they still hold the chosen
                // cell after this method returns.
                RIndex = DGV_Purchase.Rows.Count - 1;
                // Found by column name, so the index is right wherever ColumnPrdName sits in the
                // column order.
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                // DataGridView throws if CurrentCell is set to a cell in a hidden column, so
                // ColumnPrdName has to be visible when this runs; hiding Product Name in the
                // column settings affects this step.
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                // Only this row's default style changes; other rows keep their colours.
                DGV_Purchase.Rows[RIndex].DefaultCellStyle.BackColor = Color.Pink;
                // PanelPrd is given the grid's height and a fixed width of 455, and txt_prdName
                // below is widened to match DGV_Prd.
                PanelPrd.Height = DGV_Purchase.Height;
                PanelPrd.Width = 455;
                stypeG = 6;
                txt_prdName.Width = DGV_Prd.Width;
            }
        
             
        }
        /// <summary>
        /// Every key typed in the cmbcrd combo box is passed to GlobalClass.navi, with the party
        /// name box as the next control.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }
        /// <summary>
        /// Sends keys to GlobalClass.navi with the same next control, txtPartyName, as cmbcrd
        /// above.
        /// </summary>
        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }
    }
}
