/*
 * Saves the purchase grid's column layout for the current branch from a checked list of column
 * labels, then applies it. It first clears the order and lock values of every voucher-type-5
 * config row for the branch. It then walks the list in item order, showing or hiding each matched
 * grid column and writing its active flag and display index, plus its label when the item is
 * checked. Only after visibility is settled does it batch one width update per visible column. It
 * then reapplies widths through one of two paths chosen by the Comptype setting, stores the right
 * panel width and closes the settings panel.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are the checked state of chklPrdLis,
        /// the grid's current visibility, order and widths, nmWidth, and GlobalClass.GlobalBrID,
        /// which scopes every statement to one branch. All config writes target rows with vctype 5
        /// for that branch.
        /// </summary>
        private void clmSettingSave()
        {

            // settingcopy holds the text of every statement this method sends. Each assignment
            // replaces the previous statement, except in the width loop, which appends.
            string settingcopy = "";
            // This reset runs before any per-column update. Rows whose label is matched by no case
            // below, or that have no item in the list, keep clmord and clmlck at 0 rather than an
            // older value. Rows matched below get clmord overwritten with the column's current
            // display index.
            settingcopy = "update config set clmord=0,clmlck=0 where vctype=5 and brnid='" + GlobalClass.GlobalBrID + "';";
            // Executed on its own before the loop, so the reset is in place when each per-column
            // statement runs.
            GlobalClass.QueryExec(settingcopy);

            // i is the position in CheckedIndices of the next checked item still to be handled. It
            // advances only when an item is handled as checked.
            int i = 0;
            // j holds the list index of the next checked item. Starting at -1 means that when
            // nothing is checked it never equals any k4, so every item goes to the unchecked
            // branch.
            int j = -1;
            // j1 is the label being switched on. In the checked branch it comes from the checked
            // item; in the unchecked branch it is re-read from Items[k4].
            string j1 = "";
            // wv receives each visible column's width in the second loop.
            Int32 wv;
            // Walks every list item once in list order, pairing it with CheckedIndices, which
            // holds checked positions in ascending order. Example with five items and items 1 and
            // 3 checked: k4=0 sees j=1 and hides; k4=1 matches and shows, and i becomes 1; k4=2
            // sees j=3 and hides; k4=3 shows, and i becomes 2; k4=4 finds no third checked index,
            // j stays 3, and item 4 is hidden.
            for (int k4 = 0; k4 < chklPrdLis.Items.Count; k4++)
            {
                // Once i runs past the last checked index, the indexer throws and the empty catch
                // leaves j and j1 at their last values. Because that j is below every later k4,
                // the remaining items fall into the unchecked branch.
                try
                {
                    // CheckedIndices[i] is the list position of the (i+1)th checked item. With
                    // items 1 and 3 checked, i=0 gives 1 and i=1 gives 3.
                    j = chklPrdLis.CheckedIndices[i];
                    // The label is taken from the next checked item, not from k4, so it is k4's
                    // own label only when the comparison below succeeds.
                    j1 = chklPrdLis.Items[chklPrdLis.CheckedIndices[i]].ToString();

                }
                catch (Exception)
                {
                }

                // An item is treated as checked only when its own index is the next one in
                // CheckedIndices. This relies on k4 and CheckedIndices both rising in step.
                if (k4 == j)
                {
                    // Each case maps one list label to one grid column name and makes that column
                    // visible. It stores active=1, the column's current DisplayIndex as clmord and
                    // the label as DisName. A label that no case names changes nothing here, yet i
                    // still advances below, so the pairing stays aligned.
                    switch (j1)
                    {
                        // Labels are matched exactly, case and punctuation included, so "Sl.No"
                        // and "Sl No" are different strings. An unmatched spelling leaves its
                        // column and row untouched.
                        case "Sl.No":

                            // Visibility is set before DisplayIndex is read in the next line. It
                            // is also set before the width loop, which writes widths only for
                            // columns that end up visible.
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            // The update is keyed on branch, vctype 5 and ColName, so it touches
                            // only this column's row. If no such row exists, the statement matches
                            // nothing and no row is added.
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSlNo"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // DisName is the list text itself. A renamed list item matches a case only
                        // if that case's label is renamed too.
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPrdName"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColPrdPack"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // "Serial.No" writes to the same ColumnPrdCode column and row as "Product
                        // Code". When both labels are in the list, the one later in list order
                        // decides the final visibility and active flag. DisName keeps whichever of
                        // them was last stored while checked.
                        case "Serial.No":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // "Type", "Batch" and "Model.No" all drive ColumnType. Example: with
                        // "Batch" checked at index 5 and "Model.No" unchecked at index 6,
                        // ColumnType is shown and then hidden. It ends with active=0 and DisName
                        // still "Batch".
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Model.No":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "HSN":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // "HSN" and "HSN Code" both drive ColumnHSNCode, so the same last-in-list
                        // rule applies to them.
                        case "HSN Code":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSize"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnMark"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // Each rate label has its own grid column and config row, so checking one
                        // leaves the others alone.
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnPRate"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnMRP"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Margin%":
                            DGV_Purchase.Columns["ColumnMargin"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnMargin"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMargin'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // "S Rate" maps to ColumnReRate; the label and the column name differ, so
                        // trace by the case label.
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnReRate"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnStkRate"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTrRate"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRate1"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRate2"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnRate3"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // Qnty and Free have separate rows. List order fixes the order in which
                        // their statements run, but each statement touches only its own row.
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnQnty"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnFree"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["Colshq"].DisplayIndex + "',DisName='" + j1 + "', usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colshq'";
                            GlobalClass.QueryExec(settingcopy);
                            break;

                        case "Sh.F":

                            DGV_Purchase.Columns["ColshF"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColshF"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colShF'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnDiscp"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSDisc"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnDiscAmt"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // "P.Tax" and "Tax Type" both drive ColumnTaxType under the same
                        // last-in-list rule.
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTax"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSTax"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSTax'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnNB"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTotal"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnTaxAmt"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnNetAmt"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnExDt"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColUnit"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColUnit'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // CGST, SGST, IGST and CESS each have their own column and row, so any
                        // combination of them can be shown.
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnCgst"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnSgst"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnIgst"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = true;
                            settingcopy = "update config set active=1,clmord='" + DGV_Purchase.Columns["ColumnCess"].DisplayIndex + "',DisName='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                    }
                    // Advances to the next checked position once a checked item is handled,
                    // whether or not its label matched a case. The next comparison then uses the
                    // following checked index.
                    i += 1;

                }
                else
                {
                    // The try block filled j1 with the label of the next checked item, or left it
                    // over from an earlier one. It must be replaced by this item's own label
                    // before switching.
                    j1 = chklPrdLis.Items[k4].ToString();
                    // Mirrors the checked cases with the same label-to-column mapping, but sets
                    // Visible to false and active=0. Apart from Sh.Q and Sh.F, DisName is not
                    // written here, so the stored label stays as it was.
                    switch (j1)
                    {

                        // Hidden columns still get clmord from their current DisplayIndex, which
                        // replaces the 0 set by the reset, so a hidden column's row still records
                        // its position.
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSlNo"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPrdName"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColPrdPack"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // Like its checked counterpart, this hides ColumnPrdCode. If "Product
                        // Code" is checked and this label comes later in the list, the column ends
                        // hidden.
                        case "Serial.No":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPrdCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;

                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Batch":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Model.No":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;

                        // Hiding through either HSN label hides ColumnHSNCode for both.
                        case "HSN":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "HSN Code":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnHSNCode"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnHSNCode'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSize"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnMark"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnPRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnMRP"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Margin%":
                            DGV_Purchase.Columns["ColumnMargin"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnMargin"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnMargin'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnReRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnStkRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTrRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRate1"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRate2"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnRate3"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnQnty"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnFree"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Sh.Q":
                            DGV_Purchase.Columns["colShq"].Visible = false;
                            // Unlike the other unchecked cases, Sh.Q and Sh.F also write the label
                            // into disname. Their stored label is refreshed whether they are
                            // checked or not.
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["colShq"].DisplayIndex + "',disname='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colshq'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["colShF"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["colShF"].DisplayIndex + "',disname='" + j1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='colShF'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnDiscp"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSDisc"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnDiscAmt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // If either tax label is unchecked and comes after the other, which is
                        // checked, ColumnTaxType ends hidden.
                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTaxType"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTax"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSTax"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSTax'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnNB"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTotal"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnTaxAmt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnNetAmt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnExDt"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColUnit"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColUnit'";
                            GlobalClass.QueryExec(settingcopy);
                            break;

                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnCgst"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCgst'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnSgst"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnSgst'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnIgst"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnIgst'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                        // This is the last mapped label. Any other label is skipped in both
                        // branches.
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = false;
                            settingcopy = "update config set active=0,clmord='" + DGV_Purchase.Columns["ColumnCess"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='ColumnCess'";
                            GlobalClass.QueryExec(settingcopy);
                            break;
                    }
                }
            }

            // Cleared so the width loop can tell its first statement, which starts the text, from
            // later ones, which are appended.
            settingcopy = "";
            // Runs over every grid column, not just those named in the list, so columns made
            // visible by other code also get their width saved.
            for (int vs = 0; vs < DGV_Purchase.Columns.Count; vs++)
            {
                // Hidden columns are skipped and their stored clmSize is left unchanged. This is
                // why the visibility loop must finish first.
                if (DGV_Purchase.Columns[vs].Visible)
                {
                    // Width is read as shown at the moment of saving, including any resizing by
                    // the user.
                    wv = Convert.ToInt32(DGV_Purchase.Columns[vs].Width);
                    string cq1 = DGV_Purchase.Columns[vs].Name.ToString();
                    if (settingcopy == "")
                    {
                        // Each statement ends with ';' so the whole batch can be sent as one text.
                        // Example: visible ColumnSlNo at 40 and ColumnPrdName at 180 give two
                        // update statements joined end to end, executed in the single QueryExec
                        // call below.
                        settingcopy = "update config set clmSize='" + wv + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='" + DGV_Purchase.Columns[vs].Name + "';";
                    }
                    else
                    {
                        // Later statements are appended in grid column collection order, not
                        // display order.
                        settingcopy = settingcopy + "update config set clmSize='" + wv + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='5' and ColName='" + DGV_Purchase.Columns[vs].Name + "';";

                    }

                }
            }
            // One call sends the whole batch. When no column is visible, the text is still empty
            // at this point.
            GlobalClass.QueryExec(settingcopy);

            // Comptype is read with "Retailer" as the fallback, so an unset value takes the first
            // path. The else-if reads the same setting again and is true exactly when this test is
            // false.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // Called only after the width batch has been sent.
                SetClmWidth();

            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
               
                // These two calls run in this order, and only when Comptype equals "GarmentOnline"
                // under C#'s ordinal, case-sensitive string comparison.
                GetOnlineAmcAcyear();
                SetClmWidthSqlite();
            }
            // The panel width comes from the decimal Value through Convert.ToInt32, which rounds
            // to the nearest integer and sends halves to the even neighbour. For example, 250.5
            // becomes 250 and 251.5 becomes 252. The result is stored under sname
            // PurchaseRightPanelWidth for this branch.
            settingcopy = "update prjset set paths='" + Convert.ToInt32(nmWidth.Value) + "' where sname='PurchaseRightPanelWidth' and brnid='" + GlobalClass.GlobalBrID + "'";
            // This statement runs on GlobalClassSqlSev.Sqlcon directly rather than through
            // GlobalClass.QueryExec. ExecuteNonQuery throws if that connection is not open; the
            // lines below then do not run and the settings panel stays visible.
            SqlCommand da = new SqlCommand(settingcopy, GlobalClassSqlSev.Sqlcon);
            da.ExecuteNonQuery();
            // The static copy is changed only after the row has been written, so a failed write
            // leaves the in-memory value as it was.
            GlobalClass.PurchaseRightPanelWidth = Convert.ToInt32(nmWidth.Value);
            // Only the width follows the setting; the height is fixed at 376.
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth, 376);
            // Focus moves to the grid before the settings panel is hidden.
            DGV_Purchase.Focus();


            // Hiding the panel is the last step, so the panel closes only when every earlier
            // statement has finished without throwing.
            PanelChkLDgv.Visible = false;
        }
    }
}
