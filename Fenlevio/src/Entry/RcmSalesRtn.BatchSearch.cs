/*
 * Lets the user pick a batch for the current sales-return row. Pressing Enter in the batch search
 * box copies the selected batch grid row into the current row of DGV_Purchase, tags that row with
 * a return-type code and colour, hides the filter panel and hands focus back to the purchase grid.
 * Entering any cell of the batch grid sends focus straight back to the search box, so typing and
 * Enter keep going through txtSrchBatch_KeyPress.
 */
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        private void txtSrchBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key ('\r') commits a choice; other keys are left to the text box as
            // normal typing.
            if (e.KeyChar == '\r')
            {
                // With no batch rows there is nothing to copy, so Enter does nothing and the panel
                // stays open.
                if (this.DgvBatch.Rows.Count > 0)
                {
                    this.DgvBatch.Focus();
                    DataView dataView = this.dvFilterBatch;
                    // Each batch column is copied as a string into the matching purchase column,
                    // whatever its original type, always taking the batch grid's current row as
                    // the source.
                    this.DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = (object)this.DgvBatch.CurrentRow.Cells["stkgrpid"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = (object)this.DgvBatch.CurrentRow.Cells["batchno"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = (object)this.DgvBatch.CurrentRow.Cells["stkrate"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = (object)this.DgvBatch.CurrentRow.Cells["trnrate"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = (object)this.DgvBatch.CurrentRow.Cells["retrate"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = (object)this.DgvBatch.CurrentRow.Cells["rate1"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = (object)this.DgvBatch.CurrentRow.Cells["rate2"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = (object)this.DgvBatch.CurrentRow.Cells["batchno"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = (object)this.DgvBatch.CurrentRow.Cells["mrp"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = (object)this.DgvBatch.CurrentRow.Cells["dper"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSqPer"].Value = (object)this.DgvBatch.CurrentRow.Cells["sqper"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = (object)this.DgvBatch.CurrentRow.Cells["Size"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = (object)this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = (object)this.DgvBatch.CurrentRow.Cells["expmnth"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = (object)this.DgvBatch.CurrentRow.Cells["invno"].Value.ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = (object)this.DgvBatch.CurrentRow.Cells["invdt"].Value.ToString();
                    // The type code follows GlobalStypeString: "Saleable Returns" gives 8 with a
                    // purple row, "Defective Returns" gives 11 with a light pink row, and any
                    // other value leaves ColSType and the row colour unchanged.
                    if (this.GlobalStypeString == "Saleable Returns")
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (object)8.ToString();
                        this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                    }
                    else if (this.GlobalStypeString == "Defective Returns")
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (object)11.ToString();
                        this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                    // The purchase grid is re-enabled before Focus is called because a disabled
                    // control cannot take focus; the cursor then lands on ColumnType, which now
                    // holds the batch number.
                    this.panelFilterInv.Visible = false;
                    this.DGV_Purchase.Enabled = true;
                    this.DGV_Purchase.Focus();
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnType"];
                }
            }
        }

        private void DgvBatch_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Sending focus back on every cell entry keeps keystrokes reaching
            // txtSrchBatch_KeyPress even after the user clicks into the batch grid.
            this.txtSrchBatch.Focus();
        }
        private void DGV_Purchase_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }


        private delegate void MyDelegate();
    }
}
