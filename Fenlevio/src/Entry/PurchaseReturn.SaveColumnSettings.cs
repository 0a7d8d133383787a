/*
 * Saves which columns of the DGV_Purchase grid are shown, and how wide they are, based on the
 * ticks in the chklPrdLis checklist. For each checklist item it sets the matching grid column's
 * Visible flag and updates the matching config row's active flag to 1 or 0, scoped to the current
 * branch and vctype 7. It then builds one batch of clmSize updates from the widths of the columns
 * that are now visible and runs it in a single QueryExec call. Finally it calls SetClmWidth and
 * closes the settings panel. The checklist, the grid columns and the config rows are tied together
 * only by the hard-coded item texts and column names in the switch statements.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Menu handler that applies and saves the column choices. It walks every checklist item in
        /// order and pairs it with the checked positions using a cursor, SlCtr, into
        /// CheckedIndices. Each item is shown if its position equals the checked position under the
        /// cursor, and hidden otherwise. Each show or hide is written to the database immediately,
        /// one update per item. The width batch runs only after all items have been handled, so it
        /// reads visibility after this pass.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Holds the SQL text for whichever show or hide update was built most recently. It is
            // rebuilt for each matched item and run at once, so no statement carries over between
            // items.
            string sqlcm = "";
            // Cursor into CheckedIndices, meaning how many checked items have been handled so far.
            // It moves forward only in the show branch, so each checked position is used once.
            int SlCtr = 0;
            // With no items checked, index stays -1 and matches no position, so every item takes
            // the hide branch.
            int index = -1;
            // Text of the item being handled. In the show branch it comes from the checked item
            // under the cursor; in the hide branch it is read again from Items[i].
            string st = "";
            // Width of the current visible column, filled in the width loop further down.
            int wi = 0;
            // Walks items in ascending index order. The cursor pairing works only if
            // CheckedIndices also lists positions in ascending order, so that the next checked
            // position is never behind i. Example with four items where positions 1 and 3 are
            // checked: i=0 sees index 1 and hides item 0. i=1 matches, shows item 1 and moves
            // SlCtr to 1. i=2 sees index 3 and hides item 2. i=3 matches and shows item 3.
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {
                // Once every checked position has been used, CheckedIndices[SlCtr] is past the end
                // and throws. The empty catch swallows that, so index and st keep their last
                // values. Because that last index is now below i, every remaining item falls into
                // the hide branch. Example: three items with only position 0 checked means i=1 and
                // i=2 both throw, index stays 0, and both are hidden.
                try
                {
                    index = chklPrdLis.CheckedIndices[SlCtr];
                    st = chklPrdLis.Items[chklPrdLis.CheckedIndices[SlCtr]].ToString();
                }
                catch { }
                // A match means item i is the checked item under the cursor, so it should be
                // shown. st already holds that item's text from the try block.
                if (i == index)
                {
                    // Picks the grid column and config row from the item's display text. The text
                    // must match a case label exactly, including spacing, dots and percent signs.
                    // Text with no matching case changes nothing, but SlCtr still moves forward
                    // after the switch.
                    switch (st)
                    {
                        // Each case sets the named grid column visible and then sets active=1 and
                        // stamps usrdt with the server time on the config row with the same
                        // ColName. The grid lookup Columns["..."] and the SQL ColName use the same
                        // literal, so renaming a grid column means changing both the show case and
                        // the hide case.
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            // Every show and hide statement is filtered by the current branch id
                            // from GlobalClass.GlobalBrID and by vctype '7'. Only this branch's
                            // settings for this entry type are changed.
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColUnit'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "BarCode":
                            DGV_Purchase.Columns["ColumnBarCode"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnBarCode'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnType'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnType'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnRetRate"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRetRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        // For Free, Sh.Q and Sh.F, the show update also writes the item text, held
                        // in st, into DisName. The other show cases leave DisName unchanged.
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            sqlcm = "update config set active=1,DisName='" + st + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = true;
                            // The grid column is looked up as "Colshq", while the config row is
                            // matched with ColName 'colshq'. These are the exact strings the code
                            // sends to each side.
                            sqlcm = "update config set active=1,DisName='" + st + "', usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='colshq'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        // Same pattern as Sh.Q. The checklist text "Sh.F" becomes the DisName, and
                        // the row is matched by ColName 'colshf'.
                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = true;
                            sqlcm = "update config set active=1,DisName='" + st + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='colshf'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "SqPer%":
                            DGV_Purchase.Columns["ColumnSqPer"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSqPer'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "SqAmt":
                            DGV_Purchase.Columns["ColumnSqAmt"].Visible = true;
                            sqlcm = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSqAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                    }
                    // Moves the cursor to the next checked position. This happens only after a
                    // match, so the next loop pass compares against the following checked item.
                    SlCtr++;
                }
                else
                {
                    // The hide branch reads the item's own text. st may still hold the last
                    // checked item's text from the try block, and using that would hide the wrong
                    // column.
                    st = chklPrdLis.Items[i].ToString();
                    // Mirrors the show switch with the same text-to-column mapping. It sets
                    // Visible to false and active=0, so an unticked item is both hidden in the
                    // grid and saved as inactive.
                    switch (st)
                    {
                        case "Sl.No":
                            // Hiding writes active=0 and a new usrdt. This update does not change
                            // clmSize, so the row keeps whatever width was saved before.
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColUnit'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "BarCode":
                            DGV_Purchase.Columns["ColumnBarCode"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnBarCode'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnType'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnType'";
                            GlobalClass.QueryExec(sqlcm);

                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnRetRate"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRetRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        // In the hide branch, Free does not write DisName; only active and usrdt
                        // change. Sh.Q and Sh.F, below, do write DisName when hidden.
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = false;
                            // Like the show case, this writes the item text into disname while
                            // setting active=0. The config row is matched by lowercase 'colshq',
                            // as in the show branch.
                            sqlcm = "update config set active=0,disname='" + st + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='colshq'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = false;
                            sqlcm = "update config set active=0,disname='" + st + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='colshf'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        case "SqPer%":
                            DGV_Purchase.Columns["ColumnSqPer"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSqPer'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                        // Last mapping in the hide switch. Any checklist item whose text is not
                        // one of these labels is left untouched in both the grid and the config
                        // table.
                        case "SqAmt":
                            DGV_Purchase.Columns["ColumnSqAmt"].Visible = false;
                            sqlcm = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='ColumnSqAmt'";
                            GlobalClass.QueryExec(sqlcm);
                            break;
                    }
                }
            }
            // Collects one clmSize update per visible column, each ending in a semicolon, so all
            // widths go to the database in a single QueryExec call.
            string ProffqURY = "";

            // This loop runs after the checklist pass, so it sees the visibility just applied. It
            // covers every grid column, including ones that no checklist item maps to, as long as
            // they are visible.
            for (int j = 0; j < DGV_Purchase.Columns.Count; j++)
            {
                // Only visible columns have their width saved. Columns hidden in this pass keep
                // the clmSize stored earlier, so if they are shown again, their older saved width
                // is still in the config table.
                if (DGV_Purchase.Columns[j].Visible == true)
                {

                    // The column's current width, which the user may have changed by dragging. It
                    // is written as text inside quotes into clmSize, for example '120' for a
                    // column 120 pixels wide.
                    wi = Convert.ToInt32(DGV_Purchase.Columns[j].Width);
                    if (ProffqURY == "")
                    {
                        // The first visible column starts the batch. Here ColName comes from the
                        // grid column's Name property rather than a literal, so it matches a
                        // config row only if the stored ColName equals that name.
                        ProffqURY = "update config set clmSize='" + wi + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='" + DGV_Purchase.Columns[j].Name + "';";
                    }
                    else
                    {
                        // Every later visible column is appended after the previous statement's
                        // semicolon. Example: two visible columns of widths 40 and 200 produce two
                        // update statements in one string, executed together.
                        ProffqURY = ProffqURY + "update config set clmSize='" + wi + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='7' and ColName='" + DGV_Purchase.Columns[j].Name + "';";
                    }
                }
            }


            // Runs all width updates at once, after every visibility update has already run one by
            // one. If no grid column is visible, the string passed here is empty.
            GlobalClass.QueryExec(ProffqURY);
            // Called after both the visibility writes and the width writes have run. Whatever
            // SetClmWidth reads from config at this point already includes this save.
            SetClmWidth();

            // Closes the column-settings panel that holds the checklist, as the last step once
            // every change has been applied and saved.
            PanelChkLDgv.Visible = false;

        }
    }
}
