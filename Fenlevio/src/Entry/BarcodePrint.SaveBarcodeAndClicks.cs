/*
 * Pushes price edits from the BarcodePrint grids to the server database, sometimes to a local
 * SQLite store, and to the in-memory ProductSale table. It also fills that table for barcode
 * lookup. btnBarRateChan_Click reads every row of DGV_InvTrn, builds one batchinfo script and one
 * prdpos script, runs them, copies the new rates into GlobalDataTable.ProductSale and empties the
 * grid. DGV_InvDetails_CellEndEdit writes a single discount change as soon as it is made.
 * txtBarCodeFind_Enter fills ProductSale from vprdpos for the current accounting year when the
 * search box gets focus while the table is empty; batches not loaded there are not touched by the
 * cache update in btnBarRateChan_Click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using Fenlevio;
using Fenlevio.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {




        /// <summary>
        /// Applies the purchase rate, MRP, retail rate and sale discount of each DGV_InvTrn row to
        /// its batch. Every cell is read with Value.ToString(), so all five cells of each row must
        /// hold a value. An exception from ExecuteNonQuery leaves the handler before the cache
        /// update and the grid clear.
        /// </summary>
        private void btnBarRateChan_Click(object sender, EventArgs e)
        {
            string batchinfoSql = "";
            string prdposSql = "";
            int rowNo = 0;
            object[] sqlParts;
            SqlCommand sqlCommand;
            Finisar.SQLite.SQLiteConnection sqlConnection;
            Finisar.SQLite.SQLiteCommand cmd;
            DataRow[] cachedRows;
            // Each grid row adds one statement to each script, in grid order.
            while (rowNo < this.DGV_InvTrn.Rows.Count)
            {
                string newPRate = SqlText(this.DGV_InvTrn.Rows[rowNo].Cells["ColumnPRate2"].Value.ToString());
                string newMrp = SqlText(this.DGV_InvTrn.Rows[rowNo].Cells["ColumnMRP2"].Value.ToString());
                string newRetRate = SqlText(this.DGV_InvTrn.Rows[rowNo].Cells["ColumnReRate2"].Value.ToString());
                string newSalDis = SqlText(this.DGV_InvTrn.Rows[rowNo].Cells["ColumnDiscp2"].Value.ToString());
                string rowBatchId = SqlText(this.DGV_InvTrn.Rows[rowNo].Cells["ColumnBatchId2"].Value.ToString());
                // Both branches build the same statement; this one starts each script and the else
                // branch appends to it. With two rows, the server script is two update statements,
                // each ending in ';', sent as one command.
                if (batchinfoSql == "")
                {
                    // batchinfoSql is only ever batchinfo updates and is the only script the server
                    // receives.
                    sqlParts = new object[]
                    {
                        "update batchinfo set mrp='",
                        newMrp,
                        "',PRate='",
                        newPRate,
                        "',retrate='",
                        newRetRate,
                        "',saldis='",
                        newSalDis,
                        "' where batchid='",
                        rowBatchId,
                        "' and brnid='",
                        GlobalClass.GlobalBrID,
                        "';"
                    };
                    batchinfoSql = string.Concat(sqlParts);
                    // prdposSql holds the prdpos updates, which are sent only to the local SQLite
                    // store.
                    sqlParts = new object[]
                    {
                        "update Prdpos set mrp='",
                        newMrp,
                        "',PRate='",
                        newPRate,
                        "',retrate='",
                        newRetRate,
                        "',saldis='",
                        newSalDis,
                        "' where batchid='",
                        rowBatchId,
                        "' and brnid='",
                        GlobalClass.GlobalBrID,
                        "';"
                    };
                    prdposSql = string.Concat(sqlParts);
                }
                else
                {
                    sqlParts = new object[]
                    {
                        batchinfoSql,
                        "update batchinfo set mrp='",
                        newMrp,
                        "',PRate='",
                        newPRate,
                        "',retrate='",
                        newRetRate,
                        "',saldis='",
                        newSalDis,
                        "' where batchid='",
                        rowBatchId,
                        "' and brnid='",
                        GlobalClass.GlobalBrID,
                        "';"
                    };
                    batchinfoSql = string.Concat(sqlParts);
                    sqlParts = new object[]
                    {
                        prdposSql,
                        "update prdpos set  mrp='",
                        newMrp,
                        "',PRate='",
                        newPRate,
                        "',retrate='",
                        newRetRate,
                        "',saldis='",
                        newSalDis,
                        "' where batchid='",
                        rowBatchId,
                        "' and brnid='",
                        GlobalClass.GlobalBrID,
                        "';"
                    };
                    prdposSql = string.Concat(sqlParts);
                }
                rowNo++;
            }
            // An empty grid leaves batchinfoSql empty, so no connection is opened and the cache is
            // untouched.
            if (batchinfoSql != "")
            {
                GlobalClassSqlSev.OpenSqlCon();
                sqlCommand = new SqlCommand(batchinfoSql, GlobalClassSqlSev.Sqlcon);
                sqlCommand.ExecuteNonQuery();
                // The local SQLite copy is written only when the Comptype setting is anything
                // other than GarmentOnline.
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                {
                    sqlConnection = GlobalClassSqliteCon.SqliteConStrLoc(GlobalClass.ActualPathForApp("Fenlevio.qb"));
                    // The connection is opened only when its state reads Closed, so a connection
                    // that is already open is reused as is.
                    if (sqlConnection.State.ToString() == "Closed")
                    {
                        sqlConnection.Open();
                    }
                    // SQLite receives the batchinfo updates followed by the prdpos updates as one
                    // command text.
                    cmd = new Finisar.SQLite.SQLiteCommand(batchinfoSql + prdposSql, sqlConnection);
                    cmd.ExecuteNonQuery();
                }
                batchinfoSql = "";
                prdposSql = "";
                rowNo = 0;
                // rowNo is reset so this second pass walks the same grid rows again, now to sync
                // the cached ProductSale table.
                while (rowNo < this.DGV_InvTrn.Rows.Count)
                {
                    string rowBatchId = SqlText(this.DGV_InvTrn.Rows[rowNo].Cells["ColumnBatchId2"].Value.ToString());
                    // Only the first cached row for a batch changes, and only PRate, MRP and
                    // RetRate; the sale discount is not copied. The raw cell text is stored, not
                    // the SqlText result. If ProductSale was never filled, nothing matches and
                    // nothing changes.
                    cachedRows = GlobalDataTable.ProductSale.Select("batchid ='" + rowBatchId + "'");
                    if (cachedRows.Length > 0)
                    {
                        cachedRows[0]["PRate"] = this.DGV_InvTrn.Rows[rowNo].Cells["ColumnPRate2"].Value.ToString();
                        cachedRows[0]["MRP"] = this.DGV_InvTrn.Rows[rowNo].Cells["ColumnMRP2"].Value.ToString();
                        cachedRows[0]["RetRate"] = this.DGV_InvTrn.Rows[rowNo].Cells["ColumnReRate2"].Value.ToString();
                    }
                    rowNo++;
                }
            }
            // The grid is cleared whether or not any update ran, including when it was already
            // empty.
            this.DGV_InvTrn.Rows.Clear();
        }

        private void btnSaveBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves a sale-discount edit at once, matched on both batch id and sysprd. It uses
        /// GlobalClassSqlSev.Sqlcon without opening it, so that connection must already be open.
        /// </summary>
        private void DGV_InvDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits to any other column of DGV_InvDetails are ignored here.
            if (this.DGV_InvDetails.CurrentCell == this.DGV_InvDetails.CurrentRow.Cells["ColumnSalDis"])
            {
                // Rows whose batch id is null or empty are skipped, so no update runs without a
                // batch key.
                if (this.DGV_InvDetails.CurrentRow.Cells["ColumnBatchId1"].Value != null && this.DGV_InvDetails.CurrentRow.Cells["ColumnBatchId1"].Value.ToString() != "")
                {
                    string cmdtext = "update batchinfo set saldis='" + SqlText(this.DGV_InvDetails.CurrentRow.Cells["ColumnSalDis"].Value.ToString()) + "' where batchid ='" + SqlText(this.DGV_InvDetails.CurrentRow.Cells["ColumnBatchId1"].Value.ToString()) + "' and sysprd='" + SqlText(this.DGV_InvDetails.CurrentRow.Cells["ColumnSysprd1"].Value.ToString()) + "';";
                    SqlCommand sqlCommand = new SqlCommand(cmdtext, GlobalClassSqlSev.Sqlcon);
                    sqlCommand.ExecuteNonQuery();
                    // Unlike btnBarRateChan_Click, the SQLite write happens only when Comptype is
                    // GarmentOnline, and it goes through SqliteConStr rather than the path-based
                    // SqliteConStrLoc.
                    if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                    {
                        Finisar.SQLite.SQLiteConnection sqliteCon = GlobalClassSqliteCon.SqliteConStr();
                        // cmdtext still holds the batchinfo statement, so SQLite runs both the
                        // batchinfo and the prdpos update.
                        cmdtext = cmdtext + "update prdpos set saldis='" + SqlText(this.DGV_InvDetails.CurrentRow.Cells["ColumnSalDis"].Value.ToString()) + "' where batchid ='" + SqlText(this.DGV_InvDetails.CurrentRow.Cells["ColumnBatchId1"].Value.ToString()) + "' and sysprd='" + SqlText(this.DGV_InvDetails.CurrentRow.Cells["ColumnSysprd1"].Value.ToString()) + "';";
                        Finisar.SQLite.SQLiteCommand cmd = new Finisar.SQLite.SQLiteCommand(cmdtext, sqliteCon);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }


        /// <summary>
        /// The query runs only while ProductSale has no rows, so later entries to the search box
        /// reuse the cached data.
        /// </summary>
        private void txtBarCodeFind_Enter(object sender, EventArgs e)
        {
            if (GlobalDataTable.ProductSale.Rows.Count == 0)
            {
                GlobalDataTable.ProductSale.Rows.Clear();
                // The length of GlobalClass.QntyDecPp gives the decimal places for clstk and
                // opstk; a length of 3 yields round(clstk,3). Prices are rounded to 2 places, and
                // the aliases PRate, MRP and RetRate match the columns btnBarRateChan_Click writes
                // back into this table.
                SqlDataAdapter adapter = new SqlDataAdapter("select round(retrate,2) as retrate,prdname,saldis,Hsncode,batchno,unqbarcd,barcode,prdbarcd,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(clstk," + GlobalClass.QntyDecPp.Length.ToString() + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length.ToString() + ") as opstk,purdis,cldfstk,box,unitid from vprdpos where acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                // The accounting year is passed as a string parameter rather than joined into the
                // query text.
                adapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                adapter.Fill(GlobalDataTable.ProductSale);
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Right-click switches the caption between Preview and &amp;Print, where the ampersand
        /// makes P the keyboard access key; any caption other than Preview becomes Preview. Left
        /// and middle clicks leave it unchanged.
        /// </summary>
        private void btnAdjPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.btnAdjPrint.Text != "Preview")
                {
                    this.btnAdjPrint.Text = "Preview";
                }
                else
                {
                    this.btnAdjPrint.Text = "&Print";
                }
            }
        }
        private static int flag = 0;
        private void DGV_InvDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
        }

        private void panelDetailsTop_Click(object sender, EventArgs e)
        {
        }

        private void DGV_Batch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DGV_InvDetailsAdj_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtEnterBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            if (this.txtEnterBarcode.Text.Trim() != "")
            {
            }
        }

        private delegate void MyDelegate();
    }
}
