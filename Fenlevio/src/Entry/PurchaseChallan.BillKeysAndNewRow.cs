/*
 * Saves which purchase-grid columns are shown and how wide they are, checks a typed bill number
 * against stored invoices, chains Enter-key movement across the header fields, and opens the
 * product grid for entry. The column save reads the checklist chklPrdLis, shows or hides the
 * matching DGV_Purchase column, and writes the same state to config rows filtered by the current
 * branch and vctype 15. It then writes every column's width in one batch. Header entry runs from
 * bill number to bill date to receive date, and Enter on the receive date calls AddNewPurRow,
 * which stores the target cell in the form-level fields RIndex and CIndex. The serial-number
 * column is renumbered each time a grid row is entered.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {

        #region toolstrip

        /// <summary>
        /// Walks every entry of chklPrdLis in order. A checked entry shows its grid column and sets
        /// active=1 on the config row with the same ColName; an unchecked entry hides it and sets
        /// active=0. After the loop, every column width is saved, SetClmWidth runs, and the
        /// checklist panel is closed.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // L0 counts how many checked entries have been matched so far, and L1 holds the list
            // index of the L0-th checked entry. L1 starts at -1 so that no index matches it until
            // a checked index has been read.
            Int32 L0 = 0, L1 = -1, L2 = 0;
            // sGB holds the label of the entry being handled, cn holds one visibility update, and
            // Q1 and Q2 build the batch of width updates.
            string sGB = "", Q1 = "", Q2 = "", cn = "";
            Int32 W1 = 0;
            Int32 Irow = 0;

            // Pairs the loop index with the checked indices in step. With entries A, B and C where
            // only B is checked, CheckedIndices is [1]. At i=0, L1 is 1, so A is hidden. At i=1
            // there is a match, B is shown and L0 becomes 1. At i=2, CheckedIndices[1] throws, L1
            // stays 1, and C is hidden.
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {
                if (i == chklPrdLis.Items.Count)
                {
                    break;
                }

                // Once L0 passes the last checked index, the indexing throws and the empty catch
                // swallows it, so L1 and sGB keep their last values. Because that L1 is below
                // every later i, all remaining entries go to the hide branch. If nothing is
                // checked, the first read throws, L1 stays -1, and every entry is hidden.
                try
                {
                    L1 = chklPrdLis.CheckedIndices[L0];
                    sGB = chklPrdLis.Items[(chklPrdLis.CheckedIndices[L0])].ToString();
                }
                catch
                {
                }
                // A match means entry i is the next checked entry, and sGB already holds its label
                // from the read above.
                if (i == L1)
                {
                    // The label text must equal a case exactly, including dots, spaces and case. A
                    // label that matches no case changes neither the grid nor the config table.
                    switch (sGB)
                    {
                        // Each case pairs one grid column name with the config row of the same
                        // ColName and runs its update immediately, so there is one QueryExec call
                        // per recognised entry rather than one for the whole list.
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
                            // The row is found by branch id, voucher type 15 and column name;
                            // usrdt is stamped with the database server's getdate().
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(cn);

                            break;
                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnType'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(cn);
                            break;

                        // Besides turning the row on, Free, Sh.Q and Sh.F store the checklist
                        // label itself as DisName.
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = true;
                            cn = "update config set active=1,DisName='" + sGB.ToString() + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(cn);
                            break;

                        // The config row is addressed as 'colshq' while the grid column is looked
                        // up as "Colshq"; the grid lookup and the SQL compare use separate
                        // strings.
                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = true;
                            cn = "update config set active=1,DisName='" + sGB.ToString() + "', usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='colshq'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = true;
                            cn = "update config set active=1,DisName='" + sGB.ToString() + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='colshf'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColUnit'";
                            GlobalClass.QueryExec(cn);
                            break;
                        // P.Tax and Tax Type both drive ColumnTaxType and the same config row.
                        // Whichever of the two comes later in the checklist decides the final
                        // visibility and active flag.
                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(cn);
                            break;
                        // S.Tax has its own column, ColumnSTaxid, separate from the P.Tax column.
                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTaxid"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSTaxid'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "HSN":
                            DGV_Purchase.Columns["ColumnHsnCode"].Visible = true;
                            cn = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnHsnCode'";
                            GlobalClass.QueryExec(cn);
                            break;
                    }

                    // L0 advances only after a match, so the next iteration's try block reads the
                    // following checked index.
                    L0 = L0 + 1;
                }
                else
                {
                    // The label is re-read from entry i because sGB still holds the label of the
                    // next checked entry that the try block fetched.
                    sGB = chklPrdLis.Items[i].ToString();

                    // This mirrors the checked switch case for case, with Visible=false and
                    // active=0.
                    switch (sGB)
                    {
                        case "Sl.No":
                            DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSlNo'";
                            GlobalClass.QueryExec(cn);
                            break;


                        case "Product Name":
                            DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnPrdName'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Pack":
                            DGV_Purchase.Columns["ColPrdPack"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColPrdPack'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Product Code":
                            DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnPrdCode'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Type":
                            DGV_Purchase.Columns["ColumnType"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnType'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Size":
                            DGV_Purchase.Columns["ColumnSize"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSize'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Mark":
                            DGV_Purchase.Columns["ColumnMark"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnMark'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "P.Rate":
                            DGV_Purchase.Columns["ColumnPRate"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnPRate'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "MRP":
                            DGV_Purchase.Columns["ColumnMRP"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnMRP'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "S Rate":
                            DGV_Purchase.Columns["ColumnReRate"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnReRate'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Stock Rate":
                            DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnStkRate'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Tran Rate":
                            DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTrRate'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Rate1":
                            DGV_Purchase.Columns["ColumnRate1"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnRate1'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Rate2":
                            DGV_Purchase.Columns["ColumnRate2"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnRate2'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Rate3":
                            DGV_Purchase.Columns["ColumnRate3"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnRate3'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Qnty":
                            DGV_Purchase.Columns["ColumnQnty"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnQnty'";
                            GlobalClass.QueryExec(cn);
                            break;

                        // Unchecking Free only clears active and leaves its stored DisName as it
                        // was, whereas Sh.Q and Sh.F below rewrite disname even when turned off.
                        case "Free":
                            DGV_Purchase.Columns["ColumnFree"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnFree'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Sh.Q":
                            DGV_Purchase.Columns["Colshq"].Visible = false;
                            cn = "update config set active=0,disname='" + sGB.ToString() + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='colshq'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Sh.F":
                            DGV_Purchase.Columns["Colshf"].Visible = false;
                            cn = "update config set active=0,disname='" + sGB.ToString() + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='colshf'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Disc%":
                            DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnDiscp'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Bar.Disc%":
                            DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSDisc'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Disc.Amt":
                            DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnDiscAmt'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Tax Type":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "No.BarCd":
                            DGV_Purchase.Columns["ColumnNB"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnNB'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Total":
                            DGV_Purchase.Columns["ColumnTotal"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTotal'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "TaxAmt":
                            DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTaxAmt'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "Net.Amt":
                            DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnNetAmt'";
                            GlobalClass.QueryExec(cn);
                            break;

                        case "ExDt":
                            DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnExDt'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "Unit":
                            DGV_Purchase.Columns["ColUnit"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColUnit'";
                            GlobalClass.QueryExec(cn);
                            break;
                        // Same shared-column case as the checked branch; P.Tax and Tax Type both
                        // hide ColumnTaxType.
                        case "P.Tax":
                            DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnTaxType'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "S.Tax":
                            DGV_Purchase.Columns["ColumnSTaxid"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnSTaxid'";
                            GlobalClass.QueryExec(cn);
                            break;
                        case "HSN":
                            DGV_Purchase.Columns["ColumnHsnCode"].Visible = false;
                            cn = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='ColumnHsnCode'";
                            GlobalClass.QueryExec(cn);
                            break;
                    }
                }

            }

            // Q1 is cleared here because the loop below tests it for "" to tell the first
            // statement from the rest.
            Q1 = "";
            // Covers every column in the grid, not only those listed in the checklist. A column
            // with no config row for this branch and vctype matches nothing and changes no row.
            for (Irow = 0; Irow < DGV_Purchase.Columns.Count; Irow++)
            {
                W1 = Convert.ToInt32(DGV_Purchase.Columns[Irow].Width);
                if (Q1 == "")
                {
                    // Each statement ends with a semicolon so that concatenation forms a single
                    // batch. For two columns of widths 80 and 120, Q1 becomes "update config set
                    // clmSize='80',... ColName='ColumnSlNo';update config set clmSize='120',...;".
                    Q1 = "update config set clmSize='" + W1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='" + DGV_Purchase.Columns[Irow].Name + "';";
                }
                else
                {
                    Q2 = "update config set clmSize='" + W1 + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='15' and ColName='" + DGV_Purchase.Columns[Irow].Name + "';";
                    Q1 = Q1 + Q2;
                }
            }

            // The whole width batch goes to the database in one call, after all the per-entry
            // visibility updates have run.
            GlobalClass.QueryExec(Q1);
            // SetClmWidth runs only after both the visibility flags and the widths have been
            // written.
            SetClmWidth();
            // Closes the checklist panel once saving is done.
            PanelChkLDgv.Visible = false;
        }

        #endregion

        /// <summary>
        /// On Enter, checks whether the typed bill number already exists in invmaster for this
        /// fn_sysid and accounting year, then moves on or clears the box depending on the user's
        /// answer.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter receives every key, before the Enter test below.
            GlobalClass.LockCharacter(e);

            // Only Enter (character 13) triggers the lookup; other keys do nothing further here.
            if (e.KeyChar == 13)
            {
                DataTable dt = new DataTable();
                SqlDataAdapter oda;
                // The values are passed as parameters. A match needs the same invno, fn_sysid and
                // acyear, so the same bill number in another accounting year or under another
                // fn_sysid is not reported.
                oda = new SqlDataAdapter("select * from invmaster where invno=@invno and fn_sysid=@fn_sysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                // The number is trimmed first, so " 123 " is looked up as "123".
                oda.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
                oda.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid.ToString().Trim());
                oda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                // Fill opens the connection if it is closed and returns it to closed afterwards.
                oda.Fill(dt);

                // Any matching row at all counts as a duplicate; the number of matches is not
                // used.
                if (dt.Rows.Count > 0)
                {
                    // Yes keeps the duplicate number and passes the key event and the bill-date
                    // box to GlobalClass.navi.
                    if (MessageBox.Show(" Do You Want To Save Duplicate Bill No ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GlobalClass.navi(e, txtBillDt);
                    }
                    else
                    {
                        // No empties the box and returns focus to it so that a new number can be
                        // typed.
                        txtBillNo.Text = "";
                        txtBillNo.Focus();
                    }
                }
                else
                {
                    // With no match, the key event and the bill-date box go straight to
                    // GlobalClass.navi.
                    GlobalClass.navi(e, txtBillDt);
                }

            }
        }

        /// <summary>
        /// Passes the key event and the receive-date box to GlobalClass.navi, making the receive
        /// date the step after the bill date.
        /// </summary>
        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtReceDt);
        }

        /// <summary>
        /// The receive date is the last header step; Enter here opens the grid for product entry.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts row entry; other keys pass through unchanged.
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Makes the purchase grid editable and places the current cell on the product-name cell of
        /// its last row, which with AllowUserToAddRows on is the new-row placeholder.
        /// </summary>
        private void AddNewPurRow()
        {
            // Adding rows is enabled before the row count is read, so the placeholder row is
            // included in that count.
            DGV_Purchase.AllowUserToAddRows = true;
            DGV_Purchase.Enabled = true;
            // With no rows at all, nothing else happens and RIndex and CIndex keep their earlier
            // values.
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.Focus();
                // RIndex is the last row. With three entered rows plus the placeholder, Rows.Count
                // is 4 and RIndex is 3.
                RIndex = DGV_Purchase.Rows.Count - 1;
                // The column index is looked up by name, so it still holds if the columns are
                // reordered or some are hidden by the column settings.
                CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];

                // Sizes txt_prdName to match the width of the DGV_Prd grid.
                txt_prdName.Width = DGV_Prd.Width;

                // PurStypeRow runs after RIndex and the current cell have been set.
                PurStypeRow();

                // When UniquePurchaseBatch is on and sysnoGlobal is not "0", the Size cell of the
                // row being entered is prefilled with sysnoGlobal as text.
                if (GlobalClass.UniquePurchaseBatch == true)
                {
                    if (sysnoGlobal.ToString() != "0")
                        DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value = sysnoGlobal.ToString();
                }
            }
        }

        /// <summary>
        /// Enter handling from this combo goes to the party-name box.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        /// <summary>
        /// Uses the same next control as cmbcrd, so either combo leads to the party name.
        /// </summary>
        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        /// <summary>
        /// Renumbers the serial column for the whole grid each time any row is entered, so the
        /// numbers stay in order after rows are added or removed.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int Irows = 0; Irows < DGV_Purchase.Rows.Count; Irows++)
            {
                // The numbering is 1-based and follows the grid's row order. With three rows,
                // ColumnSlNo becomes 1, 2 and 3, and the placeholder row is numbered too.
                DGV_Purchase.Rows[Irows].Cells["ColumnSlNo"].Value = Irows + 1;
            }
        }
    }
}
