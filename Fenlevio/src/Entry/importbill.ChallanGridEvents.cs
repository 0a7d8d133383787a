/*
 * Builds and styles the challan detail grid from the invoice rows ticked in dgvChallanInv, and
 * pairs those detail rows with rows of dgvPrdFetch. The checked Sysno values are joined into
 * SelectSysno, used as a RowFilter on DvAllChallan, and the filtered view becomes dgvChallanDtls'
 * data source. In "Replaceitems" mode each detail row is also marked settled or not, and the two
 * totals are shown in panelChalnDown. Cell formatting then links matching detail and fetched rows
 * by copying sysrec and batchid into the fetched row, and removing every detail row clears those
 * links again.
 */
#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
#endregion

namespace Fenlevio.Entry
{
    public partial class importbill : Form
    {
        #region OtherEvents
        /// <summary>
        /// Runs on each row paint of dgvChallanInv but rescans every row, so the filter and the
        /// detail grid are rebuilt from the whole grid each time, not just from the painted row.
        /// </summary>
        private void dgvChallanInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int i;
            // SelectSysno must hold "0" before this loop; it then grows into a list such as "0" ->
            // "12" -> "12,15" when rows with Sysno 12 and 15 are ticked.
            for (i = 0; i < dgvChallanInv.Rows.Count; i++)
            {
                object check = dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value;
                if (check != null && check.ToString() == "1")
                {
                    string rowSysno = dgvChallanInv.Rows[i].Cells["Sysno"].Value.ToString();
                    if (SelectSysno == "0")
                        SelectSysno = rowSysno;
                    else
                        SelectSysno = SelectSysno + "," + rowSysno;
                }
            }

            // Unbinding first makes the grid take the filtered view afresh, so the grid is cleared
            // if neither mode below applies.
            dgvChallanDtls.DataSource = null;
            if (AddItems == "Challanitems")
            {
                // With nothing ticked SelectSysno is still "0", so the filter becomes "sysno in
                // (0)" and the grid ends up with no rows unless a row has sysno 0.
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                // Reset so the next paint starts the list again from "0" instead of appending to
                // this one.
                SelectSysno = "0";
            }
            else if (AddItems == "Replaceitems")
            {
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                SelectSysno = "0";

                decimal settled = 0;
                decimal nonSettled = 0;
                // A detail row counts as settled when chladjsysid is neither null, "0" nor empty.
                // Its check is set to 1, it turns light green and its amt is added to settled;
                // otherwise it is unchecked, white, and its amt is added to nonSettled.
                for (i = 0; i < dgvChallanDtls.Rows.Count; i++)
                {
                    DataGridViewRow row = dgvChallanDtls.Rows[i];
                    object adjId = row.Cells["chladjsysid"].Value;
                    if (adjId != null && adjId.ToString() != "0" && adjId.ToString() != "")
                    {
                        row.Cells["ColChalDtlsCheck"].Value = 1;
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                        settled += Convert.ToDecimal(row.Cells["amt"].Value);
                    }
                    else
                    {
                        row.Cells["ColChalDtlsCheck"].Value = 0;
                        row.DefaultCellStyle.BackColor = Color.White;
                        nonSettled += Convert.ToDecimal(row.Cells["amt"].Value);
                    }
                }
                // Each total is rounded to two places through the format string and parsed back,
                // so 12.345 appears as 12.35.
                panelChalnDown.Text = "Settlement amount : " + Convert.ToDecimal(string.Format("{0:0.00}", settled)).ToString()
                    + ", Nonsettlement amount : " + Convert.ToDecimal(string.Format("{0:0.00}", nonSettled)).ToString();
            }

            // Column setup runs only when rows exist, because with no rows the headers are hidden
            // instead.
            if (dgvChallanDtls.Rows.Count > 0)
            {
                dgvChallanDtls.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvChallanDtls.Columns["sysprd"].Visible = false;
                dgvChallanDtls.Columns["batchid"].Visible = false;
                dgvChallanDtls.ColumnHeadersVisible = true;
                dgvChallanDtls.Columns["sysrec"].Visible = false;
                dgvChallanDtls.Columns["sysno"].Visible = false;
                dgvChallanDtls.Columns["chladjsysid"].Visible = false;
                dgvChallanDtls.Columns["Name"].Visible = false;
                dgvChallanDtls.Columns["Town"].Visible = false;
                dgvChallanDtls.Columns["Invno"].Visible = false;
                dgvChallanDtls.Columns["Invdt"].Visible = false;

                dgvChallanDtls.Columns["PrdName"].HeaderText = "Products";
                dgvChallanDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvChallanDtls.Columns["Batchno"].HeaderText = "Batch";
                dgvChallanDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvChallanDtls.Columns["Qty"].HeaderText = "Qty";
                dgvChallanDtls.Columns["Free"].HeaderText = "Free";
                dgvChallanDtls.Columns["Mrp"].HeaderText = "MRP";

                dgvChallanDtls.Columns["PrdName"].ReadOnly = true;
                dgvChallanDtls.Columns["Prdpack"].ReadOnly = true;
                dgvChallanDtls.Columns["Qty"].ReadOnly = true;
                dgvChallanDtls.Columns["free"].ReadOnly = true;
                dgvChallanDtls.Columns["expmnth"].ReadOnly = true;
                dgvChallanDtls.Columns["mrp"].ReadOnly = true;
                dgvChallanDtls.Columns["Batchno"].ReadOnly = true;

                dgvChallanDtls.Columns["PrdName"].Width = 150;
                dgvChallanDtls.Columns["Prdpack"].Width = 60;
                dgvChallanDtls.Columns["Qty"].Width = 60;
                dgvChallanDtls.Columns["free"].Width = 40;
                dgvChallanDtls.Columns["expmnth"].Width = 40;
                dgvChallanDtls.Columns["mrp"].Width = 80;
                dgvChallanDtls.Columns["Batchno"].Width = 100;

                // invamt, prate and amt are checked with Contains since the bound view may not
                // carry them, while the other named columns are assumed present.
                if (dgvChallanDtls.Columns.Contains("invamt"))
                {
                    dgvChallanDtls.Columns["invamt"].Width = 80;
                    dgvChallanDtls.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Format = "#########.";
                dgvChallanDtls.Columns["Free"].DefaultCellStyle.Format = "#########.";
                dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvChallanDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvChallanDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                if (dgvChallanDtls.Columns.Contains("prate"))
                {
                    dgvChallanDtls.Columns["prate"].Width = 60;
                    dgvChallanDtls.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (dgvChallanDtls.Columns.Contains("amt"))
                {
                    dgvChallanDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            else
            {
                dgvChallanDtls.ColumnHeadersVisible = false;
            }
        }

        private void dgvChallanInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving the current cell off the checkbox column ends the cell edit, so the ticked
            // value is committed to the cell before the next paint reads ColChalCheck.
            if (dgvChallanInv.CurrentCell.ColumnIndex == dgvChallanInv.Columns["ColChalCheck"].Index)
            {
                dgvChallanInv.CurrentCell = dgvChallanInv.CurrentRow.Cells["invdt"];
            }
        }

        /// <summary>
        /// Has no body, so painting dgvChallanDtls rows does no extra work here.
        /// </summary>
        private void dgvChallanDtls_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void dgvChallanDtls_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Only when the last detail row is gone are all fetched rows made white and their
            // challan links reset to "0", which makes them free to match again.
            if (dgvChallanDtls.Rows.Count == 0)
            {
                for (int i = 0; i < dgvPrdFetch.Rows.Count; i++)
                {
                    dgvPrdFetch.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dgvPrdFetch.Rows[i].Cells["clmChlanSysrec"].Value = "0";
                    dgvPrdFetch.Rows[i].Cells["clmBatchid"].Value = "0";
                }
            }
        }

        /// <summary>
        /// Rescans every detail and fetched row on each formatting call, so links are made as soon
        /// as the grid is drawn.
        /// </summary>
        private void dgvChallanDtls_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            for (int i = 0; i < dgvChallanDtls.Rows.Count; i++)
            {
                DataGridViewRow dtlRow = dgvChallanDtls.Rows[i];
                for (int p = 0; p < dgvPrdFetch.Rows.Count; p++)
                {
                    DataGridViewRow fetchRow = dgvPrdFetch.Rows[p];
                    // Fetched rows with no clmSysPrd value are skipped, which covers rows with
                    // nothing entered yet.
                    if (fetchRow.Cells["clmSysPrd"].Value == null)
                        continue;

                    // A pair must have neither row light yellow and must agree on product, MRP,
                    // expiry, Qty and Free. Since a match paints both rows light yellow, each
                    // detail row and each fetched row is linked at most once.
                    bool matches = fetchRow.DefaultCellStyle.BackColor != Color.LightYellow
                        && dtlRow.DefaultCellStyle.BackColor != Color.LightYellow
                        && dtlRow.Cells["sysprd"].Value.ToString().Trim() == fetchRow.Cells["clmSysPrd"].Value.ToString().Trim()
                        && dtlRow.Cells["mrp"].Value.ToString().Trim() == Convert.ToString(fetchRow.Cells["mrp"].Value).Trim()
                        && dtlRow.Cells["expmnth"].Value.ToString() == Convert.ToString(fetchRow.Cells["expmnth"].Value)
                        && dtlRow.Cells["Qty"].Value.ToString() == Convert.ToString(fetchRow.Cells["Qty"].Value)
                        && dtlRow.Cells["Free"].Value.ToString() == Convert.ToString(fetchRow.Cells["Free"].Value);

                    if (matches)
                    {
                        dtlRow.DefaultCellStyle.BackColor = Color.LightYellow;
                        fetchRow.DefaultCellStyle.BackColor = Color.LightYellow;
                        // The fetched row keeps the detail row's sysrec and batchid, which is the
                        // link that dgvChallanDtls_RowsRemoved resets to "0".
                        fetchRow.Cells["clmChlanSysrec"].Value = dtlRow.Cells["sysrec"].Value.ToString();
                        fetchRow.Cells["clmBatchid"].Value = dtlRow.Cells["batchid"].Value.ToString();
                        // Stops at the first match so one detail row never claims two fetched
                        // rows.
                        break;
                    }
                }

                // Only the Free cell is tinted: light green when it holds a value other than "0",
                // white otherwise.
                if (dtlRow.Cells["Free"].Value != null && dtlRow.Cells["Free"].Value.ToString() != "0")
                    dtlRow.Cells["Free"].Style.BackColor = Color.LightGreen;
                else
                    dtlRow.Cells["Free"].Style.BackColor = Color.White;
            }
        }

        private void dgvCust_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void cmbInvFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the only choice that calls SuplName and shows cmbSuplName; every other
            // index hides it again.
            if (cmbInvFormat.SelectedIndex == 2)
            {
                SuplName();
                cmbSuplName.Visible = true;
            }
            else
            {
                cmbSuplName.Visible = false;
            }
        }
        #endregion
    }
}
