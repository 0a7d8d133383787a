/*
 * Holds event handlers for the sales-return form's batch column-setting panel, its right-click
 * menu, Enter-key moves between the rate and barcode boxes, and the invoice grid's total and type
 * colouring. A right-click on the batch grid shows the column-setting menu item, which opens
 * panelClStBatch with its checklist; the close button or cancel item hides the panel again.
 * Double-clicking panelClmSet rewrites the stored column layout for the current branch through the
 * shared SQL connection. DGV_Invoice_DataBindingComplete rebuilds TotAmtSum from the bound rows
 * each time binding finishes.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using System;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Hides both the panel and its checklist, undoing what the column-setting menu item shows.
        /// </summary>
        private void btnCls_Click(object sender, EventArgs e)
        {
            this.panelClStBatch.Visible = false;
            this.chkltBatch.Visible = false;
        }

        /// <summary>
        /// Hides the panel and cMenuSave but leaves chkltBatch's visibility unchanged, unlike
        /// btnCls_Click.
        /// </summary>
        private void cancelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.panelClStBatch.Visible = false;
            this.cMenuSave.Visible = false;
        }

        private void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives in KeyPress as '\r'; only that key hands the event and txtMrp on to
            // GlobalClass.navi, and other keys pass through untouched.
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, this.txtMrp);
            }
        }

        /// <summary>
        /// Makes the panel and its checklist visible, and BringToFront puts the panel above sibling
        /// controls that overlap it.
        /// </summary>
        private void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.panelClStBatch.Visible = true;
            this.chkltBatch.Visible = true;
            this.panelClStBatch.BringToFront();
        }

        private void DGV_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The total is reset before summing, so each rebind replaces the old total instead of
            // adding to it; with no rows or no columns it stays zero.
            this.TotAmtSum = new decimal(0);
            if ((this.DGV_Invoice.Rows.Count > 0) && (this.DGV_Invoice.Columns.Count > 0))
            {
                foreach (DataGridViewRow row in (IEnumerable) this.DGV_Invoice.Rows)
                {
                    // Rows whose Bill Amount is null add nothing; for example, bound amounts
                    // 100.50, null and 49.50 give TotAmtSum = 150.00.
                    if (row.Cells["Bill Amount"].Value != null)
                    {
                        this.TotAmtSum += Convert.ToDecimal(row.Cells["Bill Amount"].Value);
                    }
                    // The cell is coloured by exact text: "Cash" gets salmon, and any other value,
                    // including differently cased text, gets light sky blue.
                    if (row.Cells["Type"].Value.ToString() == "Cash")
                    {
                        row.Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        row.Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        /// <summary>
        /// A right-click on the batch grid shows the column-setting menu item and hides
        /// btnAddGodown; other mouse buttons change nothing.
        /// </summary>
        private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.columnSettingForBatchToolStripMenuItem.Visible = true;
                this.btnAddGodown.Visible = false;
            }
        }

        /// <summary>
        /// Double-clicking the column-setting panel resets the stored column layout at once, with
        /// no prompt.
        /// </summary>
        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            this.ReSetPurRtnClmSetting();
        }

        /// <summary>
        /// Replaces every config row for vctype 9 in the current branch with a fixed default column
        /// list, all in one command batch.
        /// </summary>
        private void ReSetPurRtnClmSetting()
        {
            // The DELETE runs first, so the INSERTs rebuild the layout from nothing; each row
            // gives the grid column name, its display caption, the active flag, the width as text,
            // the display order and the lock flag.
            string cmdText = "delete from config where vctype=9 and brnid=@brnid;INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColPrdPack','Pack',1,@brnid,'40',3,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColUnit','Unit',1,@brnid,'40',3,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnType','Batch',1,@brnid,'40',5,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnSize','Size',0,@brnid,'40',6,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnMark','Mark',0,@brnid,'40',7,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnPRate','P.Rate',1,@brnid,'28.16603',8,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnMRP','MRP',1,@brnid,'28.16603',9,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnPRate','P.Rate',1,@brnid,'28.16603',9,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnReRate','S Rate',0,@brnid,'28.16603',10,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',11,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',12,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnRate1','Rate1',0,@brnid,'28.16603',13,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnRate2','Rate2',0,@brnid,'28.16603',14,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnRate3','Rate3',0,@brnid,'28.16603',15,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnQnty','Qnty',1,@brnid,'20',16,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnFree','Free',0,@brnid,'20',17,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColShq','Sh.Q',0,@brnid,'28.16603',18,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColShF','Sh.F',0,@brnid,'28.16603',19,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnDiscp','Disc%',1,@brnid,'28.16603',20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',21,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',22,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnSqPer','SqPer%',1,@brnid,'28.16603',20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnSqAmt','SqAmt',1,@brnid,'28.16603',20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnTaxType','Tax Type',1,@brnid,'60',23,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (9,'ColumnTaxAmt','TaxAmt',0,@brnid,40,24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (9,'ColumnNetAmt','Net.Amt',0,@brnid,40,25,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnNB','No.BarCd',0,@brnid,'40',26,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnTotal','Total',1,@brnid,'40',27,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnExDt','ExDt',0,@brnid,'40',28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnCgst','CGST',1,@brnid,'60',32,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnSgst','SGST',1,@brnid,'60',33,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnIgst','IGST',0,@brnid,'60',34,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (9,'ColumnCess','CESS',0,@brnid,'60',35,0);";
            SqlCommand command = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
            // The single @brnid parameter fills every statement in the batch, so the delete and
            // all inserts touch only the GlobalBrID branch; the value is passed as a string.
            command.Parameters.AddWithValue("@brnid", Convert.ToString((object) GlobalClass.GlobalBrID));
            // Runs on the shared GlobalClassSqlSev.Sqlcon, so that connection must already be open
            // when this is called; the returned row count is not used.
            command.ExecuteNonQuery();
        }

        private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the MRP box collapses the formula panel before the event and
                // txtUBarcode go to GlobalClass.navi.
                this.exPanFormula.Expanded = false;
                GlobalClass.navi(e, this.txtUBarcode);
            }
        }
    }
}
