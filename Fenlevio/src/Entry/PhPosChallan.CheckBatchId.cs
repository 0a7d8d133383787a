/*
 * Adds one unit to a sale-grid line whose batch is already listed instead of adding a new line,
 * and loads a stock group's tax id into a shared table. ChkBatchId returns false when no row
 * matches; on a match it resets the barcode box and search state, then recalculates that row's
 * tax.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        public bool ChkBatchId(string Batchid)
        {
            bool chk = false;
            int flg = 0;
            int i = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                // The loop doesn't stop at the first match, so every matching row of type 1 gets
                // the increment, and the last match ends up as the current cell.
                foreach (DataGridViewRow row in DGV_Sale.Rows)
                {
                    i = row.Index;
                    if (row.Cells["ColBatchID"].Value.ToString().Equals(Batchid) && row.Cells["ColSType"].Value.ToString() == "1")
                    {
                        // Quantity grows by the row's unit: 2 with a unit of 1 becomes 3.
                        DGV_Sale.Rows[i].Cells["ColQnty"].Value = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColQnty"].Value) + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColUnit"].Value);
                        bool flag = CheckExpiry(i);
                        if (flag == false)
                        {
                            // When CheckExpiry returns false, the quantity drops to 0 rather than
                            // keeping the increment.
                            DGV_Sale.Rows[i].Cells["ColQnty"].Value = "0";
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                        }
                        txtBarcdPrd.Text = "";
                        // The look-up ends here, as GetDataFromBatchInfo ends it for a new line: its search text goes with the box's.
                        gbstr = "";
                        BarSearch = 0;
                        DGV_Sale.CurrentCell = DGV_Sale.Rows[i].Cells["ColQnty"];
                        DGV_Sale.Rows[i].Cells["ColQnty"].ReadOnly = false;
                        flgTax = 1;
                        TaxCalculation(i);
                        flg = 1;
                        chk = true;
                    }
                }
                if (flg == 0)
                {
                    chk = false;
                }
            }
            else
            {
                chk = false;
            }
            return chk;
        }

        void DispStaxId(string stkgrpid)
        {
            SqlDataAdapter da1 = new SqlDataAdapter("select staxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
            // A null group id is sent as an empty string, so the query still runs and dtSTaxId is
            // replaced with a table that may have no rows.
            da1.SelectCommand.Parameters.AddWithValue("@stkgrpid", (object)stkgrpid ?? string.Empty);
            dtSTaxId = new DataTable();
            da1.Fill(dtSTaxId);
        }
    }
}
