/*
 * Event handlers for the purchase challan form. They open a grid row's product for editing, move
 * focus on Enter between the MRP fields, and colour and total the invoice grid after binding. They
 * also show or hide the batch column-setting panel and rebuild the stored column layout for
 * voucher type 15 for the current branch. The reset deletes that branch's rows, inserts a fixed
 * default set and then calls SetClmWidth.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.Editors;
using MySql.Data.MySqlClient;
using Ionic.Zip;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The product panel is shown first, and then the selected row's product key is read
            // into sysprdGlobal before PrdEditData runs.
            DisplayProductInfoPanel();
            // Depends on DGV_Purchase having a current row whose ColumnSysprd cell holds an
            // integer. With no current row, or a null cell, this line throws before PrdEditData is
            // reached.
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();
        }

        private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter. It collapses the formula panel before passing the event and
            // txtUBarcode to GlobalClass.navi, so with cmbMRt the Enter chain runs cmbMRt, then
            // txtMrp, then txtUBarcode.
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = false;
                GlobalClass.navi(e, txtUBarcode);
            }
        }

        private void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtMrp);
            }
        }

        private void DGV_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The total is cleared on every binding pass, so rebinding the grid recomputes
            // TotAmtSum instead of adding onto the previous sum.
            TotAmtSum = 0M;
            if (DGV_Invoice.Rows.Count > 0 && DGV_Invoice.Columns.Count > 0)
            {
                foreach (DataGridViewRow dr in DGV_Invoice.Rows)
                {
                    // Only rows whose sysnotrn holds an empty string are highlighted. A null cell
                    // fails the first test, so that row keeps its default colour.
                    if (dr.Cells["sysnotrn"].Value != null && dr.Cells["sysnotrn"].Value.ToString() == "")
                    {
                        DGV_Invoice.Rows[dr.Index].DefaultCellStyle.BackColor = Color.GreenYellow;
                    }
                    // Each non-null Bill Amount is added to TotAmtSum. For example, rows of 100.50
                    // and 200 leave TotAmtSum at 300.50.
                    if (dr.Cells["Bill Amount"].Value != null)
                    {
                        TotAmtSum += Convert.ToDecimal(dr.Cells["Bill Amount"].Value);
                    }

                    // Every row is expected to have a Type value. Exactly "Cash" turns the cell
                    // salmon, and any other text, including different casing, turns it light sky
                    // blue.
                    if (dr.Cells["Type"].Value.ToString() == "Cash")
                    {
                        dr.Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        dr.Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click changes the menu. It shows the batch column-setting item and
            // hides btnAddGodown, and a left-click leaves both as they were.
            if (e.Button == MouseButtons.Right)
            {
                columnSettingForBatchToolStripMenuItem.Visible = true;
                btnAddGodown.Visible = false;
            }
        }

        private void cancelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Hides the column panel and the save menu but leaves chkltBatch's visibility
            // unchanged.
            panelClStBatch.Visible = false;
            cMenuSave.Visible = false;
        }

        private void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BringToFront lifts the panel above sibling controls, so it is not hidden behind the
            // grid it configures.
            panelClStBatch.Visible = true;
            chkltBatch.Visible = true;
            panelClStBatch.BringToFront();
        }

        private void btnCls_Click(object sender, EventArgs e)
        {
            // Unlike the cancel menu item, this also hides chkltBatch and leaves cMenuSave as it
            // is.
            panelClStBatch.Visible = false;
            chkltBatch.Visible = false;
        }

        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the column-setting panel is the only shown way to restore the
            // default purchase layout.
            ReSetPurClmSetting();
        }

        /// <summary>
        /// Replaces the stored layout for voucher type 15 in the current branch with 35 default
        /// column rows in one batched command, then calls SetClmWidth.
        /// </summary>
        private void ReSetPurClmSetting()
        {
            // The leading delete removes every existing type-15 row for the branch, so running the
            // reset again does not duplicate entries. Each insert stores a grid column name, a
            // display caption, an active flag, a width, a position (clmord 1 to 35, matching the
            // insert order) and a clmlck flag. Most widths are quoted text, while TaxAmt and
            // Net.Amt pass the bare number 40.
            string ins = ("delete from config where vctype=15 and brnid=@brnid;"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnSlNo','Sl.No',1,@brnid,'30',1,1);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColPrdPack','Pack',1,@brnid,'50',3,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnType','Batch',1,@brnid,'40',5,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnSize','Size',0,@brnid,'40',6,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnMark','Mark',0,@brnid,'40',7,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnPRate','P.Rate',1,@brnid,'50',8,1);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnMRP','MRP',1,@brnid,'28.16603',9,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnReRate','S Rate',0,@brnid,'28.16603',10,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',11,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',12,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnRate1','Rate1',0,@brnid,'28.16603',13,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnRate2','Rate2',0,@brnid,'28.16603',14,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnRate3','Rate3',0,@brnid,'28.16603',15,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnQnty','Qnty',1,@brnid,'40',16,1);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnFree','Free',1,@brnid,'40',17,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColShq','Sh.Q',0,@brnid,'28.16603',18,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColShF','Sh.F',0,@brnid,'28.16603',19,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnDiscp','Disc%',1,@brnid,'28.16603',20,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',21,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',22,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnTaxType','P.Tax',1,@brnid,'60',23,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (15,'ColumnTaxAmt','TaxAmt',0,@brnid,40,24,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (15,'ColumnNetAmt','Net.Amt',0,@brnid,40,25,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnNB','No.BarCd',0,@brnid,'40',26,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnTotal','Total',1,@brnid,'40',27,1);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnExDt','ExDt',1,@brnid,'40',28,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColUnit','Unit',1,@brnid,'40',29,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnSTaxid','S.Tax',0,@brnid,'60',30,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnHsnCode','HSN',1,@brnid,'60',31,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnCgst','CGST',1,@brnid,'60',32,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnSgst','SGST',1,@brnid,'60',33,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnIgst','IGST',0,@brnid,'60',34,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (15,'ColumnCess','CESS',0,@brnid,'60',35,0);");
            // Runs on the shared GlobalClassSqlSev.Sqlcon connection, which must already be open
            // for ExecuteNonQuery to succeed. All statements go to the server as one batch with a
            // single parameter.
            SqlCommand icmd = new SqlCommand(ins, GlobalClassSqlSev.Sqlcon);
            // The same @brnid value is used by the delete and by all 35 inserts, so the reset only
            // touches the current branch's rows.
            icmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            icmd.ExecuteNonQuery();

            // SetClmWidth is called only after the batch has finished, so it runs once the new
            // layout rows are in the table.
            SetClmWidth();
        }
    }
}
