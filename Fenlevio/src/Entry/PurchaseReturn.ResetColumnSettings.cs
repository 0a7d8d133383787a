/*
 * Handles keyboard and mouse events for the purchase-return form's invoice and batch grids, and
 * resets saved column layouts to defaults. Pressing Enter in the rate-type combo moves to the MRP
 * box, and Enter there collapses the formula panel and moves on to the barcode box. After the
 * invoice grid binds, it totals the bill amounts into TotAmtSum and colours each row's
 * payment-type cell. A right-click on the batch grid shows the column-setting menu entry, which
 * opens the column-setting panel. Two reset methods delete and rewrite the branch's config rows,
 * one for vctype 7 and one for vctype 70.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        #region GridView
        /// <summary>
        /// Only Enter (character code 13) acts here. The formula panel is collapsed before control
        /// passes to txtUBarcode, so it is closed once the MRP entry is done. Other keys are not
        /// marked handled, so normal typing reaches the text box.
        /// </summary>
        void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = false;
                GlobalClass.navi(e, txtUBarcode);
            }
        }
        /// <summary>
        /// Enter moves on to the MRP box through the same GlobalClass.navi helper. Other keys fall
        /// through to the combo's default handling.
        /// </summary>
        void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtMrp);
            }
        }

        /// <summary>
        /// Recomputes TotAmtSum from scratch on every bind, and colours the Type cell of each row.
        /// TotAmtSum is zeroed before the loop, so a re-bind never adds to an earlier total. If the
        /// grid has no rows or no columns, the total stays 0.
        /// </summary>
        private void DGV_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            TotAmtSum = 0;
            // The column check matters because the loop reads cells by column name, which needs
            // the "Bill Amount" and "Type" columns to exist.
            if ((DGV_Invoice.Rows.Count > 0) && (DGV_Invoice.Columns.Count > 0))
            {
                foreach (DataGridViewRow dr in DGV_Invoice.Rows)
                {
                    // Null and DBNull bill amounts are skipped rather than counted as zero. For
                    // example, rows holding 100.50, DBNull and 20 give TotAmtSum = 120.50. Any
                    // other value must convert to decimal, or Convert.ToDecimal throws.
                    if (dr.Cells["Bill Amount"].Value != null && dr.Cells["Bill Amount"].Value != DBNull.Value)
                    {
                        TotAmtSum += Convert.ToDecimal(dr.Cells["Bill Amount"].Value);
                    }
                    // The match is exact and case-sensitive: only the string "Cash" gets salmon,
                    // and every other value, "cash" included, gets light sky blue. Because
                    // ToString is called directly, every row needs a non-null Type value.
                    if (dr.Cells["Type"].Value.ToString() == "Cash")
                    {
                        dr.Cells["Type"].Style.BackColor = System.Drawing.Color.Salmon;
                    }
                    else
                    {
                        dr.Cells["Type"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
            }
        }
        #endregion


        #region BatchSetting
        private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button acts. It shows the batch column-setting menu entry and hides
            // btnAddGodown. Other buttons leave both controls as they were.
            if (e.Button == MouseButtons.Right) { columnSettingForBatchToolStripMenuItem.Visible = true; btnAddGodown.Visible = false; }
        }
        /// <summary>
        /// Closes the batch column-setting panel and hides the cMenuSave menu, without writing any
        /// settings.
        /// </summary>
        private void cancelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            panelClStBatch.Visible = false;
            cMenuSave.Visible = false;
        }
        private void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel and its checked list are both made visible, because btnCls hides them
            // separately.
            panelClStBatch.Visible = true;
            chkltBatch.Visible = true;
            // BringToFront draws the panel above any overlapping controls on the form so it can be
            // used.
            panelClStBatch.BringToFront();
        }
        private void btnCls_Click(object sender, EventArgs e)
        {
            // Hides the panel and its checked list but leaves cMenuSave as it is, unlike the
            // cancel menu item.
            panelClStBatch.Visible = false;
            chkltBatch.Visible = false;
        }
        /// <summary>
        /// A double-click on the column-setting panel restores the vctype 7 defaults in the
        /// database, then calls SetClmWidth. It does not touch the vctype 70 batch layout.
        /// </summary>
        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            ReSetPurRtnClmSetting();
            SetClmWidth();
        }
        /// <summary>
        /// Restores the batch-grid column layout (vctype 70) for the current branch by sending one
        /// multi-statement SQL command. Each row gives an internal column name, a display caption,
        /// a visible flag (active), a width (clmsize), a display order (clmord) and a lock flag
        /// (clmlck). The layout differs from vctype 7: it has no ColumnBarcode row, Product Name is
        /// 100.0609 wide instead of 150, and ExDt is hidden.
        /// </summary>
        private void ReSetPurRtnBatchClmSetting()
        {
            string str = "";
            // The delete runs first and is limited to this vctype and branch, so a rerun replaces
            // the rows instead of adding to them, and other branches' settings are kept.
            str += "delete from config where vctype=70 and brnid=@brnid;";
            // Width values are stored as quoted strings, such as '20' here, and clmlck 1 marks
            // this Sl.No column as locked.
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColPrdPack','Pack',1,@brnid,'40',3,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColUnit','Unit',0,@brnid,'40',3,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnType','Batch',1,@brnid,'40',5,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSize','Size',0,@brnid,'40',6,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnMark','Mark',0,@brnid,'40',7,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPRate','P.Rate',1,@brnid,'28.16603',8,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnMRP','MRP',1,@brnid,'28.16603',9,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPRate','P.Rate',1,@brnid,'28.16603',9,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnRetRate','S Rate',0,@brnid,'28.16603',10,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',11,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',12,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnRate1','Rate1',0,@brnid,'28.16603',13,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnRate2','Rate2',0,@brnid,'28.16603',14,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnRate3','Rate3',0,@brnid,'28.16603',15,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnQnty','Qnty',1,@brnid,'20',16,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnFree','Free',0,@brnid,'20',17,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColShq','Sh.Q',0,@brnid,'28.16603',18,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColShF','Sh.F',0,@brnid,'28.16603',19,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnDiscp','Disc%',1,@brnid,'28.16603',20,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',21,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',22,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSqPer','SqPer%',1,@brnid,'28.16603',20,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSqAmt','SqAmt',1,@brnid,'28.16603',20,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnTaxType','Tax Type',1,@brnid,'60',23,0);";
            // This row and the next give clmsize as an unquoted number (40) instead of a quoted
            // string, leaving the type conversion to the database.
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (70,'ColumnTaxAmt','TaxAmt',0,@brnid,40,24,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (70,'ColumnNetAmt','Net.Amt',0,@brnid,40,25,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnNB','No.BarCd',0,@brnid,'40',26,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnTotal','Total',1,@brnid,'40',27,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnExDt','ExDt',0,@brnid,'40',28,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnCgst','CGST',1,@brnid,'60',32,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSgst','SGST',1,@brnid,'60',33,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnIgst','IGST',0,@brnid,'60',34,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnCess','CESS',0,@brnid,'60',35,0);";
            // The command runs on the shared GlobalClassSqlSev.Sqlcon connection, which has to be
            // open already, because ExecuteNonQuery does not open it.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(str, GlobalClassSqlSev.Sqlcon);
            // The branch id is sent as a string, and the one parameter is used by the delete and
            // by every insert. For example, GlobalBrID 3 becomes "3", so rows with vctype 70 and
            // brnid '3' are replaced.
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();
        }
        private void ReSetPurRtnClmSetting()
        {
            string str = "";
            // Only vctype 7 rows for this branch are removed. The vctype 70 batch rows and other
            // branches are left as they are.
            str += "delete from config where vctype=7 and brnid=@brnid;";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnPrdName','Product Name',1,@brnid,'150',2,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColPrdPack','Pack',1,@brnid,'45',3,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColUnit','Unit',0,@brnid,'40',3,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);";
            // ColumnBarcode appears only in this layout, and is hidden by default (active 0).
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnBarcode','BarCode',0,@brnid,'40',5,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnType','Batch',1,@brnid,'40',6,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnSize','Size',0,@brnid,'40',7,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnMark','Mark',0,@brnid,'40',8,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnPRate','P.Rate',1,@brnid,'28.16603',9,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnMRP','MRP',1,@brnid,'28.16603',10,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnPRate','P.Rate',1,@brnid,'28.16603',11,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnRetRate','S Rate',0,@brnid,'28.16603',12,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',13,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',14,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnRate1','Rate1',0,@brnid,'28.16603',15,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnRate2','Rate2',0,@brnid,'28.16603',16,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnRate3','Rate3',0,@brnid,'28.16603',17,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnQnty','Qnty',1,@brnid,'20',18,1);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnFree','Free',0,@brnid,'20',19,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColShq','Sh.Q',0,@brnid,'28.16603',20,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColShF','Sh.F',0,@brnid,'28.16603',21,0);";

            // Disc% is given a width of 40 here, while the batch layout uses 28.16603.
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnDiscp','Disc%',1,@brnid,'40',22,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',23,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',24,0);";

            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnSqPer','SqPer%',1,@brnid,'28.16603',25,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnSqAmt','SqAmt',1,@brnid,'28.16603',26,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnTaxType','Tax Type',1,@brnid,'60',27,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (7,'ColumnTaxAmt','TaxAmt',0,@brnid,40,28,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (7,'ColumnNetAmt','Net.Amt',0,@brnid,40,29,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnNB','No.BarCd',0,@brnid,'40',30,0);";

            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnTotal','Total',1,@brnid,'40',31,1);";
            // ExDt starts visible in this layout (active 1), while the batch layout starts it
            // hidden.
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnExDt','ExDt',1,@brnid,'40',32,0);";
            // The tax columns are 50 wide here, compared with 60 in the batch layout. CGST and
            // SGST start visible, and IGST and CESS start hidden.
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnCgst','CGST',1,@brnid,'50',33,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnSgst','SGST',1,@brnid,'50',34,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnIgst','IGST',0,@brnid,'50',35,0);";
            str += "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (7,'ColumnCess','CESS',0,@brnid,'50',36,0);";

            // The batch runs on the shared open connection with no transaction created in this
            // method.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(str, GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();
        }
        #endregion
    }
}
