/*
 * Lets the purchase-entry form save which grid columns are shown, and moves keyboard flow from the
 * bill header into the item grid. The save handler walks the checked list of column labels in step
 * with its checked indices. For each label it recognises, it sets the visibility of the matching
 * DGV_Purchase column and adds an update to one batch of config statements. That batch goes to
 * GlobalClass.QueryExec and, without its usrdt assignments, to the local SQLite connection con.
 * The bill-number box checks invmaster for the typed number before passing the key on, and the
 * receive-date box opens the grid through AddNewPurRow. FetchPRD binds a sorted view of
 * GlobalDataTable.ProductPurchase to DGV_Prd, and row entry keeps the serial-number column
 * renumbered.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Saves the column layout. Each item in chklPrdLis is visited once, in list order. A
        /// recognised label sets its DGV_Purchase column's Visible flag and appends an update of
        /// the matching config row: active=1 if the item is checked, 0 if not. Nothing is written
        /// until the whole list has been walked, so the grid changes at once while the database
        /// gets one batch at the end.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gathers every update statement, each ending in a semicolon; it stays empty when no
            // label matches a switch case.
            string qry = "";
            // Position in CheckedIndices of the next checked item not yet handled; it advances
            // only when that item is reached.
            int j = 0;
            // List index of that next checked item, or -1 when nothing is checked at all.
            int k = 0;
            // Label being handled: taken from the checked item in the try block, or from item l in
            // the unchecked branch.
            string s = "";
            int l = 0;
            // The walk relies on CheckedIndices being in ascending index order, so checked items
            // are met in the same order as l climbs. Example: labels Sl.No, MRP and Total with
            // only MRP checked, so CheckedIndices is [1]. At l=0, k=1, so Sl.No is hidden. At l=1,
            // k matches, so MRP is shown and j becomes 1. At l=2, CheckedIndices[1] does not
            // exist, k stays 1 and Total is hidden.
            while (l < chklPrdLis.Items.Count)
            {
                if (l == chklPrdLis.Items.Count)
                {
                    break;
                }
                try
                {
                    // Reading past the last checked index throws, and that is how the loop learns
                    // that every remaining item is unchecked.
                    k = chklPrdLis.CheckedIndices[j];
                    s = chklPrdLis.Items[chklPrdLis.CheckedIndices[j]].ToString();
                }
                catch { if (j == 0) k = -1; }
                // l equals k only when item l is the next checked one, so this branch shows the
                // column and writes active=1.
                if (l == k)
                {
                    // Labels must match these cases exactly, including case and punctuation. A
                    // label with no case changes neither the grid nor the batch, but j still
                    // advances past it.
                    switch (s)
                    {
                        case "Sl.No":
                            // Each case pairs a label with a grid column and with the config row
                            // whose ColName names that column, limited to the current branch and
                            // vctype 5. usrdt is stamped with getdate(), which is stripped again
                            // before the local SQLite run.
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSlNo';";
                            break;

                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnPrdName';";
                            break;

                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColPrdPack';";
                            break;

                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnPrdCode';";
                            break;

                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnType';";
                            break;

                        case "HSN":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnHSNCode';";
                            break;

                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSize';";
                            break;

                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnMark';";
                            break;

                        case "B.Rack":
                            DGV_Purchase.Columns["ColBRack"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColBRack';";
                            break;

                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnPRate';";
                            break;

                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnMRP';";
                            break;

                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnReRate';";
                            break;

                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnStkRate';";
                            break;

                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTrRate';";
                            break;

                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnRate1';";
                            break;

                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnRate2';";
                            break;

                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnRate3';";
                            break;

                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnQnty';";
                            break;

                        // Free, Sh.Q and Sh.F also store the label text itself in DisName, so this
                        // statement sets DisName='Free'.
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            qry += "update config set active=1,DisName='" + s + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnFree';";
                            break;

                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = true;
                            qry += "update config set active=1,DisName='" + s + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='colshq';";
                            break;

                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = true;
                            qry += "update config set active=1,DisName='" + s + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='colshf';";
                            break;

                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnDiscp';";
                            break;

                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSDisc';";
                            break;

                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnDiscAmt';";
                            break;

                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTaxType';";
                            break;

                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTax"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSTax';";
                            break;

                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnNB';";
                            break;

                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTotal';";
                            break;

                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTaxAmt';";
                            break;

                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnNetAmt';";
                            break;

                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnExDt';";
                            break;

                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColUnit';";
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnCgst';";
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSgst';";
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnIgst';";
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = true;
                            qry += "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnCess';";
                            break;
                    }
                    // Marks this checked entry as handled, so the next pass reads the following
                    // checked index.
                    j++;
                }
                else
                {
                    // Item l is unchecked, so its own label is read here. s may still hold a
                    // checked label left by the try block, and that label must not be used for
                    // this item.
                    s = chklPrdLis.Items[l].ToString();
                    // Follows the checked switch with Visible=false and active=0, so an unchecked
                    // column is hidden in the grid and stored as inactive.
                    switch (s)
                    {
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSlNo';";
                            break;

                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnPrdName';";
                            break;

                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColPrdPack';";
                            break;

                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnPrdCode';";
                            break;

                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnType';";
                            break;

                        case "HSN":
                            DGV_Purchase.Columns["ColumnHSNCode"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnHSNCode';";
                            break;

                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSize';";
                            break;

                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnMark';";
                            break;

                        case "B.Rack":
                            DGV_Purchase.Columns["ColBRack"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColBRack';";
                            break;

                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnPRate';";
                            break;

                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnMRP';";
                            break;

                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnReRate';";
                            break;

                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnStkRate';";
                            break;

                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTrRate';";
                            break;

                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnRate1';";
                            break;

                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnRate2';";
                            break;

                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnRate3';";
                            break;

                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnQnty';";
                            break;

                        // Hiding Free resets only active and leaves DisName as it is; of the
                        // unchecked cases, only Sh.Q and Sh.F below write DisName.
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnFree';";
                            break;

                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = false;
                            qry += "update config set active=0,disname='" + s + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='colshq';";
                            break;

                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = false;
                            qry += "update config set active=0,disname='" + s + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='colshf';";
                            break;

                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnDiscp';";
                            break;

                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSDisc';";
                            break;

                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnDiscAmt';";
                            break;

                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTaxType';";
                            break;

                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTax"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSTax';";
                            break;

                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnNB';";
                            break;

                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTotal';";
                            break;

                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnTaxAmt';";
                            break;

                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnNetAmt';";
                            break;

                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnExDt';";
                            break;

                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColUnit';";
                            break;
                        case "CGST":
                            DGV_Purchase.Columns["ColumnCgst"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnCgst';";
                            break;
                        case "SGST":
                            DGV_Purchase.Columns["ColumnSgst"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnSgst';";
                            break;
                        case "IGST":
                            DGV_Purchase.Columns["ColumnIgst"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnIgst';";
                            break;
                        case "CESS":
                            DGV_Purchase.Columns["ColumnCess"].Visible = false;
                            qry += "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and ColName='ColumnCess';";
                            break;
                    }
                }
                // Advances once per item, checked or not, so each label adds at most one statement
                // to the batch.
                l++;
            }
            // The full batch, getdate() included, is handed to GlobalClass.QueryExec together with
            // two text-file names.
            GlobalClass.QueryExec(qry, "Purcolsave.txt", "Purcolsrv.txt");
            // The same batch runs on the local SQLite connection with every ",usrdt=getdate()"
            // removed, because SQLite has no getdate() function. The removal also works for the
            // DisName statements, because in each statement usrdt comes after a comma.
            using (SQLiteCommand myCommand = new SQLiteCommand(qry.Replace(",usrdt=getdate()", ""), con))
            {
                myCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// On Enter, looks the bill number up in invmaster for this Fn_sysid before moving on, so
        /// reusing a number needs the user's consent.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applied to every keystroke, before the Enter check below.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)13)
            {
                DataTable aa = new DataTable();
                // The typed number is trimmed and its single quotes are doubled so it stays inside
                // the SQL literal; for example, O'12 becomes O''12. Only rows with the same
                // Fn_sysid count as matches.
                SQLiteDataAdapter ad = new SQLiteDataAdapter("select * from invmaster where invno='" + txtBillNo.Text.Trim().Replace("'", "''") + "' and fn_sysid='" + Fn_sysid.ToString().Trim() + "'", con);
                ad.Fill(aa);
                // Any matching row means this number is already in use for this Fn_sysid.
                if (aa.Rows.Count > 0)
                {
                    // Yes keeps the number and passes the key event and the bill-date box to
                    // GlobalClass.navi. No clears the box and keeps focus on it so a new number
                    // can be typed.
                    if (MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
                    // A number with no match goes straight on to the bill date with no prompt.
                    GlobalClass.navi(e, txtBillDt);
                }
            }
        }

        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The receive-date box is handed to GlobalClass.navi as the next stop after the bill
            // date.
            GlobalClass.navi(e, txtReceDt);
        }

        /// <summary>
        /// Enter on the receive date is what opens the item grid for entry; other keys are ignored
        /// here.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Opens the purchase grid for editing and places the cursor on the product-name cell of
        /// the last row.
        /// </summary>
        private void AddNewPurRow()
        {
            // Allowing added rows gives the grid its trailing new row, which the last-row index
            // below then lands on.
            DGV_Purchase.AllowUserToAddRows = true;
            DGV_Purchase.Enabled = true;
            // With no rows there is no cell to select, so the grid is only enabled and no panel
            // sizing happens.
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();
                // The chosen row and column are stored in the form fields RIndex and CIndex rather
                // than in locals, then used to set CurrentCell.
                RIndex = DGV_Purchase.Rows.Count - 1;
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                // The product panel matches the grid's height and takes half its width; for
                // example, a 900-pixel-wide grid gives a 450-pixel panel.
                PanelPrd.Height = DGV_Purchase.Height;
                if (GlobalClass.AlowFarma)
                {
                    PanelPrd.Width = DGV_Purchase.Width / 2;
                }
                else
                {
                    PanelPrd.Width = DGV_Purchase.Width / 2;
                }
                // The product search box is kept as wide as DGV_Prd.
                txt_prdName.Width = DGV_Prd.Width;
            }
        }

        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both combo boxes pass their key events, with txtPartyName as the target, to
            // GlobalClass.navi.
            GlobalClass.navi(e, txtPartyName);
        }

        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        /// <summary>
        /// Renumbers ColumnSlNo as 1, 2, 3 and so on from the top each time a row is entered, so
        /// the numbers stay consecutive after rows are added or removed. The empty catch swallows
        /// any exception from the loop, so row entry is not interrupted.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    // The row count includes the trailing new row when adding rows is allowed, so
                    // that row gets a number too; for example, two filled rows plus the new row
                    // get 1, 2 and 3.
                    DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = i+1;  
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the product picker. It binds a view of the shared purchase product table to
        /// DGV_Prd and, if that view has rows, selects the first one and calls CallPrdDtsl.
        /// </summary>
        public void FetchPRD()
        {
            // A DataView sorts without reordering GlobalDataTable.ProductPurchase itself, so other
            // code using that table sees its own row order.
            DataView adrow = new DataView(GlobalDataTable.ProductPurchase);
            // Sorting needs a column named Product, and the row selected below is the first
            // product in that order.
            adrow.Sort = "Product";
            DGV_Prd.DataSource = adrow;
            txt_prdName.Focus();

            if (DGV_Prd.Rows.Count > 0)
            {
                showPrdTablePur(DGV_Prd);
                // CurrentCell is set before CallPrdDtsl runs, so the call sees the first sorted
                // row as current.
                DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["Product"];
                CallPrdDtsl();
            }
            else
            {
                // With no products to list, the panel is still made visible.
                PanelPrd.Visible = true;
            }
            // GlobalClass.SetRowIndex is reset to 0 whether or not any products were found.
            GlobalClass.SetRowIndex = 0;
        }

        public void FetchBatchNo(int sysprd)
        {
            DataTable dt2 = new DataTable();
            // Selects batch numbers from batchinfo for product sysprd within the current branch
            // and accounting year, and fills them into the local table dt2.
            SQLiteDataAdapter ad2 = new SQLiteDataAdapter("select batchno from batchinfo where brnid='" + GlobalClass.GlobalBrID + "' and sysprd='" + sysprd + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "'", con);
            ad2.Fill(dt2);
        }
    }
}
