/*
 * Rebuilds the purchase grid's column layout for the current branch and handles several grid and
 * menu events. The reset deletes every config row for voucher type 5 and the branch, then inserts
 * a fixed set whose display name, visibility, width, order and lock flag depend on the
 * company-type setting. Only for the "GarmentOnline" type is the result then copied to the local
 * store and the column widths reapplied. Cell-begin-edit saves the pre-edit value and position
 * into form fields for later handlers, and a context-menu item deletes the current row from both
 * the database and the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /* Private / Non Interface Methods.. */
        private void ReSetPurClmSetting()
        {
            // Opens the shared SQL Server connection; the command built below runs on
            // GlobalClassSqlSev.Sqlcon, so this has to happen first.
            GlobalClassSqlSev.OpenSqlCon();
            // Becomes the display name of the ColumnType row: "Batch" by default, "Type" for the
            // garment layout.
            string pcolumn = "Batch";

            // Each of these flags is placed in quotes into the active column of one inserted row,
            // so it must stay "0" or "1". The defaults show ExDt, Unit, Free and Pack, and hide
            // Size, IGST and S Rate.
            string exDt = "1";
            string Unit = "1";
            string size = "0";
            string IGst = "0";
            string SRate = "0";
            string free = "1";
            string Pack = "1";
            // Holds the full SQL batch, built in one of the two branches below.
            string cmd = "";

            // The setting defaults to "Retailer", and only an exact match of "GarmentOnline"
            // selects the garment layout; any other value, including a missing setting, uses the
            // else branch.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // The garment layout flips every default flag: Type replaces Batch, ExDt, Unit,
                // Free and Pack are hidden, and Size, IGST and S Rate are shown.
                pcolumn = "Type"; exDt = "0";
                Unit = "0"; size = "1"; IGst = "1"; SRate = "1"; free = "0"; Pack = "0";
                // The delete runs first in the same batch, so the inserts replace the branch's
                // voucher-type-5 rows instead of adding duplicates. clmord sets the column order,
                // clmsize the width and clmlck the lock flag, which is 1 here for Sl.No, Product
                // Name, MRP, Qnty and Total. In this layout P.Rate comes before MRP (order 10 and
                // 11), and Margin% is inserted inactive.
                cmd = "delete from config where vctype=5 and brnid=@brnid;" +
                        "INSERT INTO config (Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSlNo','Sl.No',1,@brnid,'20',0,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdName','Product Name',1,@brnid,'200',1,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColPrdPack','Pack','"  + Pack+ "',@brnid,'40',2,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColUnit','Unit','"  + Unit+ "',@brnid,'40',3,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnHSNCode','HSN',1,@brnid,'40',4,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnType','" + pcolumn +"',1,@brnid,'60',5,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnExDt','ExDt','"  + exDt+ "',@brnid,'40',6,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCode','Product Code',0,@brnid,'40',7,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSize','Size','" + size + "',@brnid,'40',8,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMark','Mark',0,@brnid,'40',9,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPRate','P.Rate',1,@brnid,'50',10,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMRP','MRP',1,@brnid,'50',11,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMargin','Margin%',0,@brnid,'63',24,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnReRate','S Rate','"+ SRate +"',@brnid,'28.16603',12,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',13,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',14,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate1','Rate1',0,@brnid,'28.16603',15,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate2','Rate2',0,@brnid,'28.16603',16,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate3','Rate3',0,@brnid,'28.16603',17,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnQnty','Qnty',1,@brnid,'20',18,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnFree','Free','"+ free +"',@brnid,'20',19,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShq','Sh.Q',0,@brnid,'28.16603',20,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShF','Sh.F',0,@brnid,'28.16603',21,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscp','Disc%',1,@brnid,'50',22,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',23,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',24,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTaxType','P.Tax',1,@brnid,'60',25,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnTaxAmt','TaxAmt',0,@brnid,40,26,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnNetAmt','Net.Amt',0,@brnid,40,27,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnNB','No.BarCd',0,@brnid,'40',28,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSTax','S.Tax',0,@brnid,'60',29,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCgst','CGST',1,@brnid,'60',30,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSgst','SGST',1,@brnid,'60',31,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnIgst','IGST','" + IGst + "',@brnid,'60',32,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCess','CESS',0,@brnid,'60',33,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTotal','Total',1,@brnid,'70',34,1);";
            }
            else
            {
                // The else layout keeps the default flags. Its SQL differs from the garment batch
                // in three ways: MRP comes before P.Rate (order 10 and 11), Margin% is active, and
                // ColumnType is labelled "Batch".
                pcolumn = "Batch";
                cmd = "delete from config where vctype=5 and brnid=@brnid;" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSlNo','Sl.No',1,@brnid,'20',0,1);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdName','Product Name',1,@brnid,'200',1,1);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColPrdPack','Pack','"  + Pack+ "',@brnid,'40',2,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColUnit','Unit','"  + Unit+ "',@brnid,'40',3,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnHSNCode','HSN',1,@brnid,'40',4,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnType','" + pcolumn + "',1,@brnid,'60',5,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnExDt','ExDt','"  + exDt+ "',@brnid,'40',6,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCode','Product Code',0,@brnid,'40',7,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSize','Size','" + size + "',@brnid,'40',8,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMark','Mark',0,@brnid,'40',9,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMRP','MRP',1,@brnid,'50',10,1);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPRate','P.Rate',1,@brnid,'50',11,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMargin','Margin%',1,@brnid,'63',24,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnReRate','S Rate','"+ SRate +"',@brnid,'28.16603',12,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',13,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',14,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate1','Rate1',0,@brnid,'28.16603',15,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate2','Rate2',0,@brnid,'28.16603',16,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate3','Rate3',0,@brnid,'28.16603',17,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnQnty','Qnty',1,@brnid,'20',18,1);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnFree','Free','"+ free +"',@brnid,'20',19,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShq','Sh.Q',0,@brnid,'28.16603',20,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShF','Sh.F',0,@brnid,'28.16603',21,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscp','Disc%',1,@brnid,'50',22,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',23,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',24,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTaxType','P.Tax',1,@brnid,'60',25,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnTaxAmt','TaxAmt',0,@brnid,40,26,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnNetAmt','Net.Amt',0,@brnid,40,27,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnNB','No.BarCd',0,@brnid,'40',28,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSTax','S.Tax',0,@brnid,'60',29,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCgst','CGST',1,@brnid,'60',30,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSgst','SGST',1,@brnid,'60',31,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnIgst','IGST','" + IGst + "',@brnid,'60',32,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCess','CESS',0,@brnid,'60',33,0);" +
                                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTotal','Total',1,@brnid,'70',34,1);";
            }
            // The whole batch, delete and inserts together, goes to the server in one command on
            // the shared connection.
            System.Data.SqlClient.SqlCommand da = new System.Data.SqlClient.SqlCommand(cmd, GlobalClassSqlSev.Sqlcon);
            // One parameter serves every @brnid in the batch, so the delete and all the inserts
            // target the same branch. Example: with GlobalBrID 3, the value "3" is bound, and only
            // branch 3's type-5 rows are removed and rewritten.
            da.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // The affected-row count is ignored; nothing here checks that the rows were written.
            da.ExecuteNonQuery();
            // The setting is read again with the same default, so this block runs exactly when the
            // garment branch built the SQL.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // Passes voucher type "5" as a string, matching the rows just written to the
                // server.
                GlobalClass.DwnConfigSqliteWithVctype("5");
                // Runs after the download, so any read it makes of the local config sees the new
                // rows; in the retailer case no width refresh happens here.
                SetClmWidthSqlite();
            }
        }


        /* Control event.. */
        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the panel resets the layout at once, with no confirmation, and
            // overwrites any customised column settings for this branch.
            ReSetPurClmSetting();
        }
        private void DGV_Purchase_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The condition rejects only the top-left cell (row 0, column 0). Any other cell in
            // row 0 or column 0 still passes; for example, (row 0, column 3) passes because the
            // column is greater than 0.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                // Cleared first so a value from a previous edit never survives into this one.
                GlbBefCellVal = "";
                // The current cell, not e's indices, supplies the value. A null cell is stored as
                // an empty string, so later comparisons against GlbBefCellVal never see null.
                if (DGV_Purchase.CurrentCell.Value == null)
                {
                    GlbBefCellVal = "";
                }
                else
                {
                    GlbBefCellVal = DGV_Purchase.CurrentCell.Value.ToString();
                }
                // Rowindx and Clmindx are stored alongside the old value so later edit handlers
                // can locate the cell that began editing.
                Rowindx = e.RowIndex;
                Clmindx = e.ColumnIndex;
            }
        }
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // Deletes the invtran rows whose sysrec equals the current row's ColumnId, limited to
            // the current branch. Single quotes in the id are doubled so the value stays inside
            // its SQL string literal; for example, ab'c becomes ab''c. The two file names are
            // passed straight to QueryExec. A null ColumnId value throws on ToString before any
            // delete is sent.
            GlobalClass.QueryExec("delete from invtran where sysrec='" + DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString().Replace("'", "''") + "' and brnid = '" + GlobalClass.GlobalBrID + "'", "DelLoc.txt", "DelSrv.txt");
            // The grid row is removed only after the delete call returns, so if QueryExec throws,
            // the row stays visible.
            DGV_Purchase.Rows.Remove(DGV_Purchase.CurrentRow);
        }
        private void labelX10_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on this label is the only action here that re-enables the save-new
            // button.
            BtnSaveNew.Enabled = true;
        }
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu item only forwards to UpdateGst, which handles the GST update.
            this.UpdateGst();
        }

        /// <summary>
        /// Declares a parameterless, void delegate type nested in the form.
        /// </summary>
        private delegate void MyDelegate();
    }
}
