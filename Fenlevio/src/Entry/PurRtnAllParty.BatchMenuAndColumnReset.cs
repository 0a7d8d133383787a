/*
 * Handles Enter-key hops between the rate, MRP and barcode entry fields, totals and colours the
 * invoice grid after each data binding, and shows or hides the batch column-settings panel and its
 * context menu item. Double-clicking the column-settings panel rebuilds this branch's default
 * batch column layout in the config table and then calls SetClmWidth. ReSetPurRtnClmSetting runs
 * first, so SetClmWidth is called only after the config rows have been replaced.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Enter in txtMrp is the second step of the chain cmbMRt → txtMrp → txtUBarcode.
        /// </summary>
        private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13)
            {
                // The formula panel is collapsed before the key event and txtUBarcode go to
                // GlobalClass.navi, so the panel is closed whenever the user leaves the MRP field
                // with Enter.
                exPanFormula.Expanded = false;
                GlobalClass.navi(e, txtUBarcode);
            }
        }

        /// <summary>
        /// Only Enter (char 13) moves on. Other keys fall through untouched, so normal typing in
        /// the combo still works.
        /// </summary>
        private void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtMrp);
            }
        }

        private void DGV_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The total is reset on every binding completion so that a re-bind does not add to the
            // previous sum. An empty grid leaves it at 0.
            TotAmtSum = new decimal(0);
            if (DGV_Invoice.Rows.Count > 0 && DGV_Invoice.Columns.Count > 0)
            {
                foreach (DataGridViewRow dataGridViewRow in (IEnumerable)DGV_Invoice.Rows)
                {
                    // Cells holding null are skipped. For example, rows with Bill Amount 100.50,
                    // null and 200 give TotAmtSum = 300.50.
                    if (dataGridViewRow.Cells["Bill Amount"].Value != null)
                        TotAmtSum += Convert.ToDecimal(dataGridViewRow.Cells["Bill Amount"].Value);
                    // Convert.ToString turns a null Type into an empty string, so that row gets
                    // the blue colour. The comparison with "Cash" is exact and case-sensitive.
                    if (Convert.ToString(dataGridViewRow.Cells["Type"].Value) == "Cash")
                        dataGridViewRow.Cells["Type"].Style.BackColor = Color.Salmon;
                    else
                        dataGridViewRow.Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                }
            }
        }

        private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click reveals the batch column-setting menu item and hides
            // btnAddGodown. Other buttons leave the menu as it was.
            if (e.Button != MouseButtons.Right)
                return;
            columnSettingForBatchToolStripMenuItem.Visible = true;
            btnAddGodown.Visible = false;
        }

        /// <summary>
        /// Hides the batch settings panel together with cMenuSave, so neither stays visible after a
        /// cancel.
        /// </summary>
        private void cancelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            panelClStBatch.Visible = false;
            cMenuSave.Visible = false;
        }

        private void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BringToFront keeps the panel from opening hidden behind other controls on the form.
            panelClStBatch.Visible = true;
            chkltBatch.Visible = true;
            panelClStBatch.BringToFront();
        }

        private void btnCls_Click(object sender, EventArgs e)
        {
            // The check list is hidden along with the panel.
            // columnSettingForBatchToolStripMenuItem_Click makes both visible again.
            panelClStBatch.Visible = false;
            chkltBatch.Visible = false;
        }

        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            ReSetPurRtnClmSetting();
            SetClmWidth();
        }

        private void ReSetPurRtnClmSetting()
        {
            // A single batch deletes every vctype 10 row for the branch and then inserts the
            // default set, so repeated resets never pile up duplicate rows. Each row carries a
            // column name, display text, active flag (1 or 0), width and display order. The order
            // values run from 1 to 33 with 9 unused. Every lock flag is 0.
            SqlCommand sqlCommand = new SqlCommand("delete from config where vctype=10 and brnid=@brnid;" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnSlNo','Sl.No',1,@brnid,'20',1,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColPrdPack','Pack',1,@brnid,'50',3,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColUnit','Unit',0,@brnid,'40',4,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnPrdCode','Product Code',0,@brnid,'40',5,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnType','Batch',1,@brnid,'40',6,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnSize','Size',0,@brnid,'40',7,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnMark','Mark',0,@brnid,'40',8,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnMRP','MRP',1,@brnid,'28.16603',10,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnPRate','P.Rate',1,@brnid,'40',11,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnRetRate','S Rate',0,@brnid,'28.16603',12,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',13,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',14,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnRate1','Rate1',0,@brnid,'28.16603',15,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnRate2','Rate2',0,@brnid,'28.16603',16,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnRate3','Rate3',0,@brnid,'28.16603',17,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnQnty','Qnty',1,@brnid,'20',18,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnFree','Free',0,@brnid,'20',19,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColShq','Sh.Q',0,@brnid,'28.16603',20,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColShF','Sh.F',0,@brnid,'28.16603',21,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnDiscp','Disc%',1,@brnid,'40',22,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',23,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',24,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnTaxType','Tax Type',0,@brnid,'60',25,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColumnTaxAmt','TaxAmt',0,@brnid,40,26,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (10,'ColumnNetAmt','Net.Amt',0,@brnid,40,27,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnNB','No.BarCd',0,@brnid,'40',28,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnTotal','Total',1,@brnid,'40',29,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColumnExDt','ExDt',1,@brnid,'40',30,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColParty','PartyName',1,@brnid,'100',31,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColBillNo','Bill.No',1,@brnid,'40',32,0);" + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (10,'ColBillDate','Bill.Date',1,@brnid,'40',33,0);", GlobalClassSqlSev.Sqlcon);
            // The same @brnid value scopes both the delete and all of the inserts, so other
            // branches' layouts are untouched.
            sqlCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            // This runs on the shared connection GlobalClassSqlSev.Sqlcon. ExecuteNonQuery throws
            // if that connection is not open, and in that case SetClmWidth is never reached.
            sqlCommand.ExecuteNonQuery();
        }
    }
}
