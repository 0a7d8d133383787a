/*
 * Lets the user pick which columns of the DGV_PurOrd grid are shown, and stores each choice in the
 * config table for the current branch under vctype '17'. On save it also stores the widths of the
 * visible columns, keyed by grid column name. It moves focus into a new entry row when Enter is
 * pressed in the date boxes, and keeps the serial-number column numbered from 1. It loads products
 * for the branch into DGV_Prd for lookup, and runs a batch-number query for a product. All SQL
 * runs on the shared GlobalClassSqlSev.Sqlcon connection and uses GlobalClass.GlobalBrID and
 * GlobalClass.GlobalAcYear as filters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;


namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        /// <summary>
        /// Walks every item in the chklPrdLis checklist. Each checked item shows its grid column
        /// and sets active=1 in config, and each unchecked item hides its column and sets active=0.
        /// It then saves the rounded FillWeight of every visible column and hides the panel.
        /// ExecuteNonQuery needs Sqlcon to be open already. The statements run one by one with no
        /// transaction, so if one throws, the updates before it stay applied, and neither the later
        /// updates nor the width pass nor the panel hiding happen.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reused for the SQL text of every statement below.
            string str = "";
            // jj is the position in CheckedIndices of the next checked item expected. ij is the
            // item index found there. Starting ij at -1 means no item counts as checked until a
            // checked index has been read.
            int jj = 0;
            int ij = -1;
            // Label of the current checked item. The unchecked branch reads its own label again,
            // because this value can belong to a later checked item.
            string nodelist = "";

            SqlCommand scmd = new SqlCommand();
            // CheckedIndices lists checked items in ascending item order, so one cursor (jj) can
            // move through it in step with inc. Example with 5 items and items 1 and 3 checked:
            // inc 0 reads ij=1 and goes to else; inc 1 matches and jj becomes 1; inc 2 reads ij=3
            // and goes to else; inc 3 matches and jj becomes 2; inc 4 throws below.
            for (int inc = 0; inc < this.chklPrdLis.Items.Count; inc++)
            {
                try
                {
                    // Once every checked index has been used, or when nothing is checked,
                    // CheckedIndices[jj] is out of range. The empty catch then leaves ij at its
                    // last value, which is below inc (or -1), so all remaining items take the
                    // unchecked branch.
                    ij = chklPrdLis.CheckedIndices[jj];
                    nodelist = this.chklPrdLis.Items[chklPrdLis.CheckedIndices[jj]].ToString();
                }
                catch { }

                // The current item is the next checked one only when its index equals the checked
                // index just read.
                if (inc == ij)
                {

                    // Matches on the visible checklist text. A label with no case here changes
                    // nothing, but jj still moves on below, so the cursor stays in step.
                    switch (nodelist)
                    {
                        case "Sl.No":
                            this.DGV_PurOrd.Columns["ColumnSlNo"].Visible = true;

                            // Only brnid is a parameter; vctype and ColName are literals. If the
                            // branch has no config row for this column, the UPDATE affects zero
                            // rows without error, and the choice is not stored.
                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnSlNo" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            // The branch id is sent as a string parameter, so SQL Server converts
                            // it when it compares it with brnid.
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Product Name":
                            this.DGV_PurOrd.Columns["ColumnPrdName"].Visible = true;
                            
                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnPrdName" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        // This label maps to ColPrdPack, not a "Column" name. The config ColName
                        // has to equal the grid column's Name, because the width pass below
                        // matches rows by Columns[i].Name.
                        case "Pack":
                            this.DGV_PurOrd.Columns["ColPrdPack"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColPrdPack" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Product Code":
                            this.DGV_PurOrd.Columns["ColumnPrdCode"].Visible = true;
                            
                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnPrdCode" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        // For "Type", only the config row is updated; the grid column's visibility
                        // is not changed here.
                        case "Type":
                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnType" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "Size":
                            this.DGV_PurOrd.Columns["ColumnSize"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnSize" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "Mark":
                            this.DGV_PurOrd.Columns["ColumnMark"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnMark" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        // Like "Type", "Pur Rate" only updates the config row (ColumnPRate) and
                        // leaves the grid alone.
                        case "Pur Rate":
                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnPRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "MRP":
                            this.DGV_PurOrd.Columns["ColumnMRP"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnMRP" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        // The "S Rate" label maps to ColumnReRate in both the grid and config.
                        case "S Rate":
                            this.DGV_PurOrd.Columns["ColumnReRate"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnReRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Stock Rate":
                            this.DGV_PurOrd.Columns["ColumnStkRate"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnStkRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Transfer Rate":
                            this.DGV_PurOrd.Columns["ColumnTrRate"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTrRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "Rate1":
                            this.DGV_PurOrd.Columns["ColumnRate1"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnRate1" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Rate2":
                            this.DGV_PurOrd.Columns["ColumnRate2"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnRate2" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Qnty":
                            this.DGV_PurOrd.Columns["ColumnQnty"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnQnty" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "Free":
                            this.DGV_PurOrd.Columns["ColumnFree"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnFree" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        // "Disc%" maps to ColumnDiscp, while "Bar.Disc%" below maps to
                        // ColumnSDisc.
                        case "Disc%":
                            this.DGV_PurOrd.Columns["ColumnDiscp"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnDiscp" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Bar.Disc%":
                            this.DGV_PurOrd.Columns["ColumnSDisc"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnSDisc" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Disc.Amt":
                            this.DGV_PurOrd.Columns["ColumnDiscAmt"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnDiscAmt" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "Tax Type":
                            this.DGV_PurOrd.Columns["ColumnTaxType"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTaxType" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        // "No.BarCd" maps to ColumnNB.
                        case "No.BarCd":
                            this.DGV_PurOrd.Columns["ColumnNB"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnNB" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Total":
                            this.DGV_PurOrd.Columns["ColumnTotal"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTotal" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "TaxAmt":
                            this.DGV_PurOrd.Columns["ColumnTaxAmt"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTaxAmt" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        // Last label handled for checked items. The unchecked switch below has to
                        // keep the same label-to-column map, or show and hide will act on
                        // different columns.
                        case "Net.Amt":
                            this.DGV_PurOrd.Columns["ColumnNetAmt"].Visible = true;

                            str = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnNetAmt" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;
                    }

                    // Advanced only when a checked item was consumed, so the next iteration reads
                    // the next checked index.
                    jj = jj + 1;
                }
                else
                {
                    // Reads the label by inc directly, because nodelist from the try block may
                    // hold the text of a later checked item, or of the last one.
                    nodelist = this.chklPrdLis.Items[inc].ToString();

                    // Mirrors the checked switch: hides the column and stores active=0 for the
                    // same ColName.
                    switch (nodelist)
                    {
                        // If two checklist items had the same label, both would reach the same
                        // case in item order, and the later item's state would win.
                        case "Sl.No":
                            this.DGV_PurOrd.Columns["ColumnSlNo"].Visible = false;
                            
                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnSlNo" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Product Name":
                            this.DGV_PurOrd.Columns["ColumnPrdName"].Visible = false;
                            
                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnPrdName" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "Pack":
                            this.DGV_PurOrd.Columns["ColPrdPack"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColPrdPack" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        case "Product Code":
                            this.DGV_PurOrd.Columns["ColumnPrdCode"].Visible = false;
                            
                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnPrdCode" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();

                            break;

                        // As in the checked switch, "Type" only writes active=0 to config.
                        case "Type":

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnType" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Size":
                            this.DGV_PurOrd.Columns["ColumnSize"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnSize" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Mark":
                            this.DGV_PurOrd.Columns["ColumnMark"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnMark" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        // "Pur Rate" likewise only writes active=0 for ColumnPRate.
                        case "Pur Rate":

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnPRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "MRP":
                            this.DGV_PurOrd.Columns["ColumnMRP"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnMRP" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "S Rate":
                            this.DGV_PurOrd.Columns["ColumnReRate"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnReRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Stock Rate":
                            this.DGV_PurOrd.Columns["ColumnStkRate"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnStkRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Transfer Rate":
                            this.DGV_PurOrd.Columns["ColumnTrRate"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTrRate" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Rate1":
                            this.DGV_PurOrd.Columns["ColumnRate1"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnRate1" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Rate2":
                            this.DGV_PurOrd.Columns["ColumnRate2"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnRate2" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Qnty":
                            this.DGV_PurOrd.Columns["ColumnQnty"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnQnty" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Free":
                            this.DGV_PurOrd.Columns["ColumnFree"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnFree" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Disc%":
                            this.DGV_PurOrd.Columns["ColumnDiscp"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnDiscp" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Bar.Disc%":
                            this.DGV_PurOrd.Columns["ColumnSDisc"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnSDisc" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Disc.Amt":
                            this.DGV_PurOrd.Columns["ColumnDiscAmt"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnDiscAmt" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Tax Type":
                            this.DGV_PurOrd.Columns["ColumnTaxType"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTaxType" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "No.BarCd":
                            this.DGV_PurOrd.Columns["ColumnNB"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnNB" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "Total":
                            this.DGV_PurOrd.Columns["ColumnTotal"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTotal" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        case "TaxAmt":
                            this.DGV_PurOrd.Columns["ColumnTaxAmt"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnTaxAmt" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;

                        // Last label handled for unchecked items.
                        case "Net.Amt":
                            this.DGV_PurOrd.Columns["ColumnNetAmt"].Visible = false;

                            str = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName='" + "ColumnNetAmt" + "'";
                            scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                            scmd.ExecuteNonQuery();
                            break;
                    }
                }
            }

            // The width pass runs after the visibility pass, so it sees the columns exactly as
            // just shown or hidden.
            int clWd =0;
            for (int i = 0; i < this.DGV_PurOrd.Columns.Count; i++)
            {
                // Only visible columns are written. Hidden columns keep whatever clmSize they
                // already had in config.
                if (this.DGV_PurOrd.Columns[i].Visible)
                {
                    // FillWeight is a float, and Convert.ToInt32 rounds it to the nearest integer,
                    // with halves going to the even number. For example, 37.6 becomes 38 and 42.5
                    // becomes 42.
                    clWd=Convert.ToInt32(this.DGV_PurOrd.Columns[i].FillWeight);

                    // Here ColName is a parameter holding the grid column's Name. A visible column
                    // with no matching config row for this branch and vctype '17' updates nothing.
                    str = "update config set clmSize=@clmSize,usrdt=getdate() where brnid=@brnid and vctype='" + "17" + "' and ColName=@colName";
                    scmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                    scmd.Parameters.AddWithValue("@clmSize", clWd.ToString());
                    scmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    scmd.Parameters.AddWithValue("@colName", this.DGV_PurOrd.Columns[i].Name ?? "");
                    scmd.ExecuteNonQuery();
                }
            }
            
            // Hidden only after both passes finish without an exception.
            this.PanelChkLDgv.Visible = false;

        }

        /// <summary>
        /// Enter (character 13) in the bill date box moves entry into the grid.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Same Enter handling for the receive date box.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Puts the current cell on the grid's new-entry row, in the product-name column. It also
        /// sizes the product lookup panel against the grid.
        /// </summary>
        private void AddNewPurRow()
        {
            // With AllowUserToAddRows on, the grid keeps an empty new-row placeholder at the end,
            // and Rows.Count includes it.
            this.DGV_PurOrd.AllowUserToAddRows = true;

            // Guards the index maths below. A grid with columns and AllowUserToAddRows on normally
            // has at least the placeholder row.
            if (this.DGV_PurOrd.Rows.Count > 0)
            {
                this.DGV_PurOrd.Focus();

                // Points at the last row, which is the placeholder. Example: 3 entered rows plus
                // the placeholder give Count 4, so RIndex = 3. RIndex and CIndex are not locals,
                // so the position stays on the form after this returns.
                RIndex = this.DGV_PurOrd.Rows.Count - 1;
                CIndex = this.DGV_PurOrd.Columns["ColumnPrdName"].Index;
                // DataGridView refuses an invisible cell as the current cell and throws
                // InvalidOperationException, so ColumnPrdName must be visible when this runs.
                this.DGV_PurOrd.CurrentCell = this.DGV_PurOrd.Rows[RIndex].Cells[CIndex];
                
                // The lookup panel matches the grid's height and is a third of its width, using
                // integer division: a grid 901 pixels wide gives a panel 300 wide.
                this.PanelPrd.Height = this.DGV_PurOrd.Height;
                this.PanelPrd.Width = this.DGV_PurOrd.Width / 3;
                // The product-name box is made as wide as the DGV_Prd lookup grid.
                this.txt_prdName.Width = this.DGV_Prd.Width;
            }
        }

        /// <summary>
        /// Both combo boxes pass their key events, together with txtPartyName, to GlobalClass.navi.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPartyName);
        }

        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPartyName);
        }

        /// <summary>
        /// Rewrites the serial number of every row as its position plus one each time a row is
        /// entered. For example, after a row is removed from the middle of 4 rows, the 3 left are
        /// numbered 1, 2, 3 again. The work grows with the number of rows on every row change.
        /// </summary>
        private void DGV_PurOrd_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The loop covers Rows.Count, so the new-row placeholder is included when
                // AllowUserToAddRows is on.
                for (int i = 0; i < this.DGV_PurOrd.Rows.Count; i++)
                {
                    // Any exception ends the loop through the empty catch, and rows after the
                    // failing one keep their old numbers.
                    this.DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value = (i + 1);
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads up to GlobalClass.RowFilterRange products for the current branch into DGV_Prd. It
        /// then puts focus on the name box and selects the first product, or hides the grid when
        /// nothing came back.
        /// </summary>
        public void FetchPRD()
        {
            DataTable dt = new DataTable();
            // The row limit is converted with Convert.ToInt32 and joined into the SQL text, so a
            // value that cannot convert throws before the query runs. batchinfo is left-joined for
            // the current year, and none of its columns are selected. The GROUP BY lists every
            // selected non-constant column, so a product with several batches in that year still
            // yields one row. opstk and clstk are the constant string '0'. Rates, discounts and
            // MRP are rounded to 2 decimals.
            SqlDataAdapter sqladap = new SqlDataAdapter("select top " + Convert.ToInt32(GlobalClass.RowFilterRange) + " vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid as staxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo on batchinfo.acyear = @acyear and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid=@brnid group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            // The year filter sits in the join condition, not in WHERE, so products with no batch
            // for that year still appear.
            sqladap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            sqladap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            sqladap.Fill(dt);

            // Binding replaces the grid's earlier rows; the result columns take the aliases from
            // the SELECT, such as 'Product' and 'Pur Rate'.
            this.DGV_Prd.DataSource = dt;
            this.txt_prdName.Focus();

            // Called after binding, so it runs with the new rows already in DGV_Prd.
            showPrdTablePur();

            // The "Product" column comes from the alias in the query; renaming that alias would
            // break this cell lookup.
            if (this.DGV_Prd.Rows.Count > 0)
                this.DGV_Prd.CurrentCell = this.DGV_Prd.Rows[0].Cells["Product"];
            else
                this.DGV_Prd.Visible = false;

            // Resets the shared GlobalClass.SetRowIndex to 0 after each load, matching the first
            // row selected above.
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Queries the batch numbers recorded in batchinfo for one product id (sysprd), in the
        /// current branch and accounting year.
        /// </summary>
        public void FetchBatchNo(int sysprd)
        {
            DataTable dt = new DataTable();
            // All three filters are parameters. A product with no batches in that branch and year
            // gives an empty table, not an error.
            SqlDataAdapter sqladap = new SqlDataAdapter("select batchno from batchinfo where brnid=@brnid and sysprd=@sysprd and batchinfo.acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            sqladap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            // The integer product id is sent as a string parameter, so SQL Server converts it when
            // comparing it with sysprd.
            sqladap.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd.ToString());
            sqladap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            sqladap.Fill(dt);
        }
    }
}
