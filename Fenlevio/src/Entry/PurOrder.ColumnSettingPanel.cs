/*
 * Supports the purchase order form's column-setting panel and its grid. It rebuilds the stored
 * column layout for the current branch, closes the panel, and lets the user drag the panel by its
 * header. It also sets letter casing in grid cells while they are edited, and exports the open
 * order's lines to a CSV file. Dragging works through the Dragging flag and dragposition:
 * mouse-down sets them, mouse-move reads and updates them, and mouse-up clears the flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio.Properties;
using System.Data.SqlClient;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        private static int flag = 0;
        private delegate void MyDelegate();

        /// <summary>
        /// Runs as one batch: it deletes every config row with vctype 17 for this branch, then
        /// inserts the default rows. Each row sets a column name, caption, active flag, width,
        /// display order and lock flag. Only Sl.No, Product Name, Pack and MRP are inserted as
        /// active, and only Sl.No and Product Name as locked.
        /// </summary>
        private void ReSetPurOrdClmSetting()
        {
            String ReSetGridordSql = "delete from config where vctype=17 and brnid=@brnid;" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColPrdPack','Pack',1,@brnid,'40',3,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnSize','Size',0,@brnid,'40',6,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnMark','Mark',0,@brnid,'40',7,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnMRP','MRP',1,@brnid,'28.16603',9,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnReRate','S Rate',0,@brnid,'28.16603',10,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',11,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',12,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnRate1','Rate1',0,@brnid,'28.16603',13,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (17,'ColumnRate2','Rate2',0,@brnid,'28.16603',14,0);";
            var sqlc = new SqlCommand(ReSetGridordSql, GlobalClassSqlSev.Sqlcon);
            // A null branch id is sent as an empty string, so the parameter always carries a
            // value.
            sqlc.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
            sqlc.ExecuteNonQuery();
        }

        private void btnClmSetClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// The grid reuses one editing TextBox across columns. Casing is therefore set on every
        /// edit: Type, Size and Mark get upper case, and other text columns are reset to normal so
        /// upper case does not carry over.
        /// </summary>
        private void DGV_PurOrd_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_PurOrd.CurrentCell.ColumnIndex == DGV_PurOrd.Columns["ColumnType"].Index
                || DGV_PurOrd.CurrentCell.ColumnIndex == DGV_PurOrd.Columns["ColumnSize"].Index
                || DGV_PurOrd.CurrentCell.ColumnIndex == DGV_PurOrd.Columns["ColumnMark"].Index) 
            {
                TextBox txt=e.Control as TextBox;
                txt.CharacterCasing = CharacterCasing.Upper;
            }
            else if (e.Control is TextBox)
            {
                ((TextBox)e.Control).CharacterCasing = CharacterCasing.Normal;
            }
        }

        /// <summary>
        /// The inner joins keep only order lines whose product exists in stockinfo and whose stock
        /// group exists in stkgroup. Rows are filtered by OrdIdGlobal and the current branch.
        /// </summary>
        private void btnOrderFile_Click(object sender, EventArgs e)
        {

            SqlDataAdapter sda = new SqlDataAdapter("select stockinfo.prdname ProductName,stockinfo.prdpack Pack,OrderTran.Qty " +
            "from OrderMast,OrderTran,stockinfo,stkgroup where " +
            " OrderTran.OrdId=OrderMast.Ordid and stockinfo.sysprd = OrderTran.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid " +
            "and OrderTran.OrdId=@ordid and OrderTran.brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@ordid", (object)OrdIdGlobal ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
            DataTable dtitem = new DataTable();
            sda.Fill(dtitem);
            // Writes the product name, pack and quantity with a header row to Order.csv on the
            // user's desktop, separated by commas.
            GlobalClass.DtToTxtFileWithHeader(dtitem, Environment.GetFolderPath(Environment.SpecialFolder.Desktop)+"\\Order.csv", ",");
        }

        private void panelClmSetting_MouseDown(object sender, MouseEventArgs e)
        {
                Dragging = true;
                dragposition = Cursor.Position;
        }

        private void panelClmSetting_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelClmSetting_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Adds the cursor's movement since the last event to the panel's position. For
                // example, X 100 with the previous cursor at 500 and the current cursor at 510
                // gives 110.
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Resets the reference point so each move adds only the newest step and not the
                // whole drag again.
                dragposition = Cursor.Position;
            }
        }
    }
}
