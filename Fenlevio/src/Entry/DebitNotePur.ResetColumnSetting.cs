/*
 * Restores the default grid column layout for vctype 21 on the current branch. One batched SQL
 * text first removes that branch's existing config rows for vctype 21, then inserts a fixed list
 * of rows that give each column its name, caption, active flag, width, position and lock flag. The
 * batch runs on the shared connection GlobalClassSqlSev.Sqlcon, and SetClmWidth is called only
 * after the batch has finished. The fields add DotNetBar grid columns to the partial form class,
 * and their names match several ColName values written by the reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Masked text box column whose name matches the 'ColumnExDt' row, which the reset writes
        /// as inactive with width 40 and order 32.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        /// <summary>
        /// Numeric input columns for rates, the SqPer and SqAmt values, the Bar.Disc% value and the
        /// tax parts, each named to match a ColName value inserted by ReSetPurRtnClmSetting.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSqPer;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSqAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnIgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCess;
        /// <summary>
        /// Integer input columns. ColumnNB matches the 'ColumnNB' row, which the reset writes with
        /// the caption No.BarCd.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Free;

        /// <summary>
        /// Replaces this branch's vctype 21 column settings with the built-in defaults and then
        /// calls SetClmWidth, so the reset and the width step always run in that order.
        /// </summary>
        private void ReSetPurRtnClmSetting()
        {
            // The delete comes before the inserts so that a reset replaces the branch's rows
            // instead of adding to them. For example, running it twice still leaves one
            // 'ColumnSlNo' row: visible (active 1), width '20', order 1 and locked (clmlck 1).
            // Only the delete and the inserts are filtered or tagged by @brnid, so rows for other
            // branches and other vctype values stay untouched. Most clmsize values are quoted text
            // such as '28.16603', while the TaxAmt and Net.Amt rows pass the number 40 unquoted
            // under the column name CLMSIZE.
            string sql = "delete from config where vctype=21 and brnid=@brnid;" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnPrdName','Product Name',1,@brnid,'200',2,1);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColPrdPack','Pack',1,@brnid,'50',3,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColUnit','Unit',0,@brnid,'40',3,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnBarcode','BarCode',0,@brnid,'40',5,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnType','Batch',1,@brnid,'40',6,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnSize','Size',0,@brnid,'40',7,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnMark','Mark',0,@brnid,'40',8,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnPRate','P.Rate',1,@brnid,'28.16603',9,1);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnMRP','MRP',1,@brnid,'28.16603',10,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnPRate','P.Rate',1,@brnid,'28.16603',11,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnReRate','S Rate',0,@brnid,'28.16603',12,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',13,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',14,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnRate1','Rate1',0,@brnid,'28.16603',15,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnRate2','Rate2',0,@brnid,'28.16603',16,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnRate3','Rate3',0,@brnid,'28.16603',17,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnQnty','Qnty',1,@brnid,'20',18,1);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnFree','Free',0,@brnid,'20',19,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColShq','Sh.Q',0,@brnid,'28.16603',20,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColShF','Sh.F',0,@brnid,'28.16603',21,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnDiscp','Disc%',1,@brnid,'28.16603',22,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',23,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',24,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnSqPer','SqPer%',1,@brnid,'28.16603',25,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnSqAmt','SqAmt',1,@brnid,'28.16603',26,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnTaxType','Tax Type',1,@brnid,'60',27,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (21,'ColumnTaxAmt','TaxAmt',0,@brnid,40,28,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (21,'ColumnNetAmt','Net.Amt',0,@brnid,40,29,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnNB','No.BarCd',0,@brnid,'40',30,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnTotal','Total',1,@brnid,'40',31,1);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnExDt','ExDt',0,@brnid,'40',32,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnCgst','CGST',1,@brnid,'60',33,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnSgst','SGST',1,@brnid,'60',34,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnIgst','IGST',0,@brnid,'60',35,0);" +
              "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (21,'ColumnCess','CESS',0,@brnid,'60',36,0);";

            // The command borrows the shared connection. ExecuteNonQuery throws an
            // InvalidOperationException if that connection is not open when the reset runs.
            SqlCommand cmd = new SqlCommand(sql, GlobalClassSqlSev.Sqlcon); ;
            // The branch id is converted to a string and bound once. The delete and every insert
            // all read this single @brnid parameter, so every new row is written under the same
            // branch that was just cleared.
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? string.Empty);
            // The whole delete-and-insert script goes to the server in one call. If SQL Server
            // raises an error, a SqlException comes out of this call and SetClmWidth on the next
            // line is not reached.
            cmd.ExecuteNonQuery();
            // Runs only after the config rows for this branch have been rewritten.
            SetClmWidth();
        }
    }
}
