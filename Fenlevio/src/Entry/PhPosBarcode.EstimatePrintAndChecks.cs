/*
 * Reads and updates the sale grid DGV_Sale and queries SQL Server through the shared
 * GlobalClassSqlSev.Sqlcon connection. EstBillPrint scans the rows to raise the estbil flag.
 * HidenShortExp looks for stocked batches of the current row's product that expire before that
 * row's batch and lists them in a panel docked at the bottom. ChkBatchId adds a unit to sale lines
 * that already hold a scanned batch and recalculates their tax. DispStaxId loads a stock group's
 * tax id into the form's dtSTaxId table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;


namespace Fenlevio.Entry 

{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Sets estbil to true when any row has box value "5" and a nonzero quantity. When no row
        /// matches, the flag keeps its existing value.
        /// </summary>
        private void EstBillPrint()
        {
            if (DGV_Sale.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DGV_Sale.Rows)
                {
                    if (row.Cells["ColBox"].Value.ToString() == "5" && row.Cells["Colqnty"].Value != null && Convert.ToDecimal(row.Cells["Colqnty"].Value) != 0)
                    {
                        estbil = true;
                        // One matching row is enough, so the scan stops at the first one.
                        break;
                    }
                }
            }
        }
        private void HidenShortExp()
        {
            if (DGV_Sale.Rows.Count > 0)
            {
                if (DGV_Sale.CurrentRow.Cells["ColExDt"].Value != null)
                {
                    // The expiry cell is expected in a five-character "MM/YY" form. For example,
                    // "07/25" becomes "07/01/25", the first of that month, which is then compared
                    // against expdt.
                    if (DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString().Length == 5)
                    {
                        string sExdt = "" + DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString().Substring(0, 2) + "/01/" + DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString().Substring(3, 2) + "";
                        // Only batches of the same product and accounting year that still have
                        // closing stock and expire earlier than the current line are returned.
                        SqlCommand cmdPrd = new SqlCommand("select batchno,Barcode,expmnth,Mrp,clstk from batchinfo where sysprd=@sysprd and acyear=@acyear and expdt < @expdt and clstk>0", GlobalClassSqlSev.Sqlcon);
                        cmdPrd.Parameters.AddWithValue("@sysprd", DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString());
                        cmdPrd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        cmdPrd.Parameters.AddWithValue("@expdt", sExdt);
                        SqlDataAdapter Adapprd = new SqlDataAdapter(cmdPrd);
                        DataTable dtExprd = new DataTable();
                        Adapprd.Fill(dtExprd);
                        if (dtExprd.Rows.Count > 0)
                        {
                            // A non-empty result is shown in the bottom panel. An empty result
                            // hides the panel and unbinds the grid.
                            PanelHideShortExp.Dock = DockStyle.Bottom;
                            PanelHideShortExp.Visible = true;
                            DgvHideShortExp.DataSource = dtExprd;
                        }
                        else
                        {
                            PanelHideShortExp.Visible = false;
                            DgvHideShortExp.DataSource = null;
                        }
                        // This checks the grid's rows, not the query result; when no
                        // shorter-expiry batch is found, the grid has already been cleared
                        // above.
                        if (DgvHideShortExp.Rows.Count > 0)
                        {
                            DgvHideShortExp.Columns["Batchno"].HeaderText = "Batch.No";
                            DgvHideShortExp.Columns["Expmnth"].HeaderText = "Exp";
                            DgvHideShortExp.Columns["clstk"].HeaderText = "Stock";
                            DgvHideShortExp.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            // Closing stock is shown right-aligned with three decimals.
                            DgvHideShortExp.Columns["clstk"].DefaultCellStyle.Format = "######.000";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when at least one row holds Batchid with sale type "1". The loop does not
        /// break, so each such row is incremented by its ColUnit value. For example, quantity 2
        /// with unit 1 becomes 3.
        /// </summary>
        public bool ChkBatchId(string Batchid)
        {
            bool flg = false;
            int i = 0;
            int j = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DGV_Sale.Rows)
                {
                    j = row.Index;

                    if (row.Cells["ColBatchID"].Value.ToString().Equals(Batchid) && row.Cells["ColSType"].Value != null && row.Cells["ColSType"].Value.ToString() == "1")
                    {
                        DGV_Sale.Rows[j].Cells["ColQnty"].Value = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value) + Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColUnit"].Value);
                        bool chkexp = CheckExpiry(j);
                        if (chkexp == false)
                        {
                            // If CheckExpiry rejects the row, its quantity is set back to "0" and
                            // focus returns to the barcode box.
                            DGV_Sale.Rows[j].Cells["ColQnty"].Value = "0";
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                        }
                        txtBarcdPrd.Text = "";
                        // The look-up ends here, as GetDataFromBatchInfo ends it for a new line: its search text goes with the box's.
                        gbstr = "";
                        BarSearch = 0;
                        // Moves the cursor to the matched row's quantity cell and makes it
                        // editable so the user can change the amount directly.
                        DGV_Sale.CurrentCell = DGV_Sale.Rows[j].Cells["ColQnty"];
                        DGV_Sale.Rows[j].Cells["ColQnty"].ReadOnly = false;
						flgTax = 1;
                        // flgTax is set to 1 before TaxCalculation runs for row j.
                        TaxCalculation(j);
                        i = 1;
                        flg = true;
                    }
                }
                if (i == 0)
                {
                    flg = false;
                }
            }
            else
            {
                flg = false;
            }
            return flg;
        }
        private void DispStaxId(string stkgrpid)
        {
            SqlCommand cmdSty = new SqlCommand("select staxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
            // A null group id is sent as DBNull. Under SQL Server's usual NULL comparison rules,
            // the equality test then matches no rows and dtSTaxId ends up empty.
            cmdSty.Parameters.AddWithValue("@stkgrpid", (object)stkgrpid ?? DBNull.Value);
            SqlDataAdapter Adapsty = new SqlDataAdapter(cmdSty);
            // Each call replaces dtSTaxId with a new table, so any earlier result is discarded.
            dtSTaxId = new DataTable(); Adapsty.Fill(dtSTaxId);
        }
    }
}
