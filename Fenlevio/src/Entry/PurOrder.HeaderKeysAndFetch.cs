/*
 * Handles part of the purchase order entry form: saving which grid columns are shown, moving into
 * the item grid on Enter, numbering rows, and loading product and batch lookups from SQL Server.
 * The column-chooser save walks the checklist, shows or hides each DGV_PurOrd column and copies
 * each choice into the config table for the current branch. It then writes the fill weight of
 * every visible column back to the same rows. The header date boxes move focus into the grid
 * through AddNewPurRow, which places the cursor in the product name cell and sizes the product
 * panel. FetchPRD fills DGV_Prd for that panel. Every query uses the shared
 * GlobalClassSqlSev.Sqlcon connection and takes branch and accounting year from GlobalClass, so
 * those must be set first, and ExecuteNonQuery needs the connection already open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Sql;
using System.Diagnostics.Eventing.Reader;
using DevComponents.DotNetBar.Controls;

    namespace Fenlevio.Entry
    {
        public partial class PurOrder : Form
        {
            /// <summary>
            /// Saves the column chooser: each checklist entry becomes a shown or hidden grid column
            /// and an active flag of 1 or 0 in config, and then the sizes of the visible columns
            /// are stored. The config rows are only updated and never inserted, so a column with no
            /// existing row for this branch affects zero rows and its choice is not kept in the
            /// database.
            /// </summary>
            private void saveToolStripMenuItem_Click(object sender, EventArgs e)
            {
                String SqlStr = "";
                // i walks the checklist items, j walks CheckedIndices, and m holds the item index
                // last read from CheckedIndices. Starting m at -1 keeps it from matching item 0
                // before any read succeeds.
                int i = 0, j = 0, m = -1;
                String FilterStr = "";
                int ColxSize = 0;
                // One command variable is replaced for every statement. Each statement gets its
                // own SqlCommand and parameter list, so parameters never carry over between
                // updates.
                SqlCommand cmd = new SqlCommand();

                // CheckedIndices lists checked positions in ascending order, and i also ascends,
                // so one pointer j is enough to test each item. Example with five items and 1 and
                // 3 checked: i=0 reads m=1 and hides item 0; i=1 matches, shows it and moves j to
                // 1; i=2 reads m=3 and hides it; i=3 matches and moves j to 2; i=4 hides item 4.
                for (i = 0; i < chklPrdLis.Items.Count; i++)
                {
                    try
                    {
                        // Once j passes the last checked index, this line throws and the catch
                        // leaves m and FilterStr at their previous values. Because m is then less
                        // than i, all remaining items take the hide branch. When nothing is
                        // checked, the first read throws with m still -1, so no item matches it
                        // and every item, item 0 included, takes the hide branch.
                        m = chklPrdLis.CheckedIndices[j];
                        // FilterStr is the item's display text. The switches below match it
                        // exactly, so the text in the checklist must equal these case labels
                        // character for character.
                        FilterStr = chklPrdLis.Items[chklPrdLis.CheckedIndices[j]].ToString();
                    }
                    catch { }

                    // Equality means item i is the next checked entry, so it takes the show
                    // branch; otherwise it is unchecked and takes the hide branch.
                    if (i == m)
                    {
                        // Text that matches no case does nothing here, but j still advances below,
                        // so the pointer stays aligned with CheckedIndices.
                        switch (FilterStr)
                        {
                            // Each case pairs a checklist label with a grid column name. The same
                            // pairs appear in the hide switch, so adding or renaming a column
                            // means editing both switches with identical names.
                            case "Sl.No":
                                DGV_PurOrd.Columns["ColumnSlNo"].Visible = true;
                                // The config row is found by branch, vctype '17' and the grid
                                // column's Name, and usrdt records the server time of the change.
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnSlNo'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                // The branch id is sent as a string. The same parameter pattern
                                // repeats in every case below.
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Product Name":
                                DGV_PurOrd.Columns["ColumnPrdName"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnPrdName'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break ;
                            case "Pack":
                                DGV_PurOrd.Columns["ColPrdPack"].Visible = true;
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColPrdPack'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Product Code":
                                DGV_PurOrd.Columns["ColumnPrdCode"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnPrdCode'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            // Only the config flag changes for "Type"; no grid column is shown
                            // here.
                            case "Type":
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnType'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Size":
                                DGV_PurOrd.Columns["ColumnSize"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnSize'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Mark":
                                DGV_PurOrd.Columns["ColumnMark"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnMark'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            // As with "Type", "Pur Rate" only sets the flag on ColumnPRate and
                            // leaves grid visibility as it is.
                            case "Pur Rate":
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnPRate'";   
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "MRP":
                                DGV_PurOrd.Columns["ColumnMRP"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnMRP'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Stock Rate":
                                DGV_PurOrd.Columns["ColumnStkRate"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnStkRate'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Transfer Rate":
                                DGV_PurOrd.Columns["ColumnTrRate"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTrRate'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            // The Rate1 and Rate2 cases follow the same pattern, each on its own
                            // grid column.
                            case "Rate1":
                                DGV_PurOrd.Columns["ColumnRate1"].Visible = true;
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnRate1'";
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Rate2":
                                DGV_PurOrd.Columns["ColumnRate2"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnRate2'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Qnty":
                                DGV_PurOrd.Columns["ColumnQnty"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnQnty'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Free":
                                DGV_PurOrd.Columns["ColumnFree"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnFree'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            // The three discount labels map to three different columns: "Disc%" to
                            // ColumnDiscp, "Bar.Disc%" to ColumnSDisc and "Disc.Amt" to
                            // ColumnDiscAmt.
                            case "Disc%":
                                DGV_PurOrd.Columns["ColumnDiscp"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnDiscp'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Bar.Disc%":
                                DGV_PurOrd.Columns["ColumnSDisc"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnSDisc'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Disc.Amt":
                                DGV_PurOrd.Columns["ColumnDiscAmt"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnDiscAmt'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Tax Type":
                                DGV_PurOrd.Columns["ColumnTaxType"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTaxType'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "No.BarCd":
                                DGV_PurOrd.Columns["ColumnNB"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnNB'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Total":
                                DGV_PurOrd.Columns["ColumnTotal"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTotal'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "TaxAmt":
                                DGV_PurOrd.Columns["ColumnTaxAmt"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTaxAmt'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Net.Amt":
                                DGV_PurOrd.Columns["ColumnNetAmt"].Visible = true; 
                                SqlStr = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnNetAmt'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                        }
                        // Advancing j only in the show branch makes the next try block read the
                        // following checked index. Unchecked items do not consume an entry.
                        j++;
                    }
                    else
                    {
                        // Unchecked items are read straight from Items[i], so a value of FilterStr
                        // left over from a failed read never decides what gets hidden.
                        FilterStr = chklPrdLis.Items[i].ToString(); 
                        switch (FilterStr)
                        {
                            // Mirror of the show switch: the grid column is hidden and its config
                            // row gets active=0 for the current branch.
                            case "Sl.No":
                                DGV_PurOrd.Columns["ColumnSlNo"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnSlNo'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Product Name":
                                DGV_PurOrd.Columns["ColumnPrdName"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnPrdName'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Pack":
                                DGV_PurOrd.Columns["ColPrdPack"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColPrdPack'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Product Code":
                                DGV_PurOrd.Columns["ColumnPrdCode"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnPrdCode'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            // "Type" again touches only config here and changes no grid column.
                            case "Type":
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnType'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Size":
                                DGV_PurOrd.Columns["ColumnSize"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnSize'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Mark":
                                DGV_PurOrd.Columns["ColumnMark"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnMark'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            // "Pur Rate" likewise only clears the flag on ColumnPRate.
                            case "Pur Rate":
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnPRate'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "MRP":
                                DGV_PurOrd.Columns["ColumnMRP"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnMRP'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Stock Rate":
                                DGV_PurOrd.Columns["ColumnStkRate"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnStkRate'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Transfer Rate":
                                DGV_PurOrd.Columns["ColumnTrRate"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTrRate'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Rate1":
                                DGV_PurOrd.Columns["ColumnRate1"].Visible = false;
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnRate1'";
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Rate2":
                                DGV_PurOrd.Columns["ColumnRate2"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnRate2'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Qnty":
                                DGV_PurOrd.Columns["ColumnQnty"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnQnty'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Free":
                                DGV_PurOrd.Columns["ColumnFree"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnFree'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Disc%":
                                DGV_PurOrd.Columns["ColumnDiscp"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnDiscp'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Bar.Disc%":
                                DGV_PurOrd.Columns["ColumnSDisc"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnSDisc'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Disc.Amt":
                                DGV_PurOrd.Columns["ColumnDiscAmt"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnDiscAmt'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Tax Type":
                                DGV_PurOrd.Columns["ColumnTaxType"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTaxType'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            // The label "No.BarCd" maps to grid column ColumnNB in both switches.
                            case "No.BarCd":
                                DGV_PurOrd.Columns["ColumnNB"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnNB'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Total":
                                DGV_PurOrd.Columns["ColumnTotal"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTotal'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "TaxAmt":
                                DGV_PurOrd.Columns["ColumnTaxAmt"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnTaxAmt'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                            case "Net.Amt":
                                DGV_PurOrd.Columns["ColumnNetAmt"].Visible = false; 
                                SqlStr = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='17' and ColName='ColumnNetAmt'";       
                                cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                                cmd.ExecuteNonQuery();
                                break;
                        }
                    }
                }

                // This loop runs after the visibility loop, so columns hidden a moment ago are
                // skipped and keep whatever clmSize config already holds.
                for (int cr = 0; cr < DGV_PurOrd.Columns.Count; cr++)
                {
                    if (DGV_PurOrd.Columns[cr].Visible == true)
                    {
                        // Convert.ToInt32 rounds the float FillWeight to the nearest integer, with
                        // ties going to the even value. For example, 85.7 is stored as 86 and 84.5
                        // as 84.
                        ColxSize =  Convert.ToInt32(DGV_PurOrd.Columns[cr].FillWeight);
                        // The column is matched by its Name through @colname. That name must equal
                        // the ColName stored in config, which is why the switch cases use the real
                        // grid column names.
                        SqlStr = "update config set clmSize='" + ColxSize + "'" + ",usrdt=getdate() where brnid=@brnid and vctype='17' and ColName=@colname";
                        cmd = new SqlCommand(SqlStr, GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                        cmd.Parameters.AddWithValue("@colname", DGV_PurOrd.Columns[cr].Name);
                        cmd.ExecuteNonQuery();
                    }
                }

                // The chooser panel is hidden only after every update has run. If any
                // ExecuteNonQuery throws, the method stops early and the panel stays open.
                this.PanelChkLDgv.Visible = false;
            }

            /// <summary>
            /// Key 13 is Enter. It sends the user from the bill date straight into the item grid.
            /// </summary>
            private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == (char)13)
                {
                    this.AddNewPurRow();
                }
            }

            /// <summary>
            /// Same as the bill date box: Enter in the receipt date opens a new item row.
            /// </summary>
            private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == (char)13)
                {
                    this.AddNewPurRow();
                }
            }

            /// <summary>
            /// Turns on the grid's new-row line and moves the cursor there. With AllowUserToAddRows
            /// true, Rows.Count includes that placeholder row, so the last index points at it.
            /// </summary>
            private void AddNewPurRow()
            {
                this.DGV_PurOrd.AllowUserToAddRows = true;
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    this.DGV_PurOrd.Focus();
                    // RIndex and CIndex are form fields set here, so other handlers can read which
                    // cell was chosen.
                    RIndex = this.DGV_PurOrd.Rows.Count - 1;
                    // The column is looked up by name, so if it is reordered the index still
                    // points at the product name cell.
                    CIndex = this.DGV_PurOrd.Columns["ColumnPrdName"].Index;
                    this.DGV_PurOrd.CurrentCell = this.DGV_PurOrd.Rows[RIndex].Cells[CIndex];

                    // The product panel takes the grid's full height and a third of its width. For
                    // example, a 900-pixel grid gives a 300-pixel panel.
                    this.PanelPrd.Height = this.DGV_PurOrd.Height;
                    PanelPrd.Width = DGV_PurOrd.Width / 3;
                    // The search box is kept as wide as the product list grid it sits over.
                    this.txt_prdName.Width = this.DGV_Prd.Width;
                }
            }

            /// <summary>
            /// Both combo handlers pass the key event to GlobalClass.navi with txtPartyName as the
            /// target control.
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
            /// Renumbers every row from 1 each time a row is entered, so the numbers stay in
            /// sequence after rows are added or removed. With four rows, rows 0 to 3 get 1 to 4.
            /// </summary>
            private void DGV_PurOrd_RowEnter(object sender, DataGridViewCellEventArgs e)
            {
                    // Any exception, for example on a missing ColumnSlNo, ends the loop silently.
                    // Rows numbered before the failure keep their new values and the rest keep
                    // their old ones.
                    try
                    {
                        for (int i = 0; i < this.DGV_PurOrd.Rows.Count; i++)
                        {
                            this.DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value = i + 1;

                        }
                    }
                    catch { }

            }

            /// <summary>
            /// Loads the product lookup list for the current branch into DGV_Prd, then moves focus
            /// to the search box and selects the first product row if there is one.
            /// </summary>
            public void FetchPRD()
            {
                DataTable DT = new DataTable();
                // The row cap comes from GlobalClass.RowFilterRange, converted to int and joined
                // into the TOP clause. The left join on batchinfo can give one row per batch, but
                // no batchinfo column is selected and the GROUP BY lists exactly the selected
                // vstkdtl columns. A product with three batches therefore still comes back as one
                // row. opstk and clstk are the constant '0' in every row.
                SqlDataAdapter SQLDA = new SqlDataAdapter("select top " + Convert.ToInt32(GlobalClass.RowFilterRange) + " vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl " +
                    "left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                // The accounting year sits in the join condition rather than the WHERE clause.
                // Products with no batch for that year are still returned, not filtered out.
                SQLDA.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                SQLDA.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                // Fill opens and closes the connection itself if it is closed, and the column
                // aliases become the DataTable column names used below.
                SQLDA.Fill(DT);
                this.DGV_Prd.DataSource = DT;
                this.txt_prdName.Focus();
                this.showPrdTablePur();

                if (this.DGV_Prd.Rows.Count > 0)
                {
                    // The current cell is set by the alias "Product", so renaming that alias in
                    // the query breaks this line.
                    this.DGV_Prd.CurrentCell = this.DGV_Prd.Rows[0].Cells["Product"];
                }
                else
                    this.DGV_Prd.Visible = false;

                // Resets the shared row index in GlobalClass to 0, matching the first-row
                // selection above.
                GlobalClass.SetRowIndex = 0;
            }
            
            /// <summary>
            /// Queries the batch numbers of one product for the current branch and accounting year.
            /// The product id and both GlobalClass values are sent as strings.
            /// </summary>
            public void FetchBatchNo(Int32 sysprd)
            {                  
                DataTable DT = new DataTable();
                SqlDataAdapter SQLDA = new SqlDataAdapter("select batchno from batchinfo where brnid=@brnid and sysprd=@sysprd and batchinfo.acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                SQLDA.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                SQLDA.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd.ToString());
                SQLDA.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                SQLDA.Fill(DT);
            }   

    }

}
