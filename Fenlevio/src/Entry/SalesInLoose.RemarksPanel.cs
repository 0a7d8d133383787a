/*
 * Handles closing the remarks panel on the sale grid. Cancelling hides the panel and returns focus
 * to the current row at the type, rate or quantity cell, depending on that row's rate and type
 * values, and keeps colindx matching the chosen column. Pressing Enter, or character code 11, in
 * an empty remarks box runs the OK handler.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        private void btnCancelRemark_Click(object sender, EventArgs e)
        {
            PanelRemarks.Visible = false;
            // A zero rate with a blank type selects the type column if it is visible, or else the
            // rate column; if neither is visible, the current cell and colindx stay as they were.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
            {
                if (DGVSaleInv.Columns["ColType"].Visible == true)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                    colindx = DGVSaleInv.Columns["ColType"].Index;
                }
                else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
            }
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
            {
                // The rate is zero but a type is already set, so the rate cell is selected.
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                colindx = DGVSaleInv.Columns["ColRate"].Index;
            }
            else
            {
                // Any nonzero rate selects the quantity cell, whatever the type holds.
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVSaleInv.Columns["ColQnty"].Index;
            }
            DGVSaleInv.Focus();
        }

        private void txtRemks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter receives the key event before the Enter and code 11 checks run.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Only an empty remarks box triggers OK; text that has been typed leaves the key
                // to normal handling.
                if (txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }
            if (e.KeyChar == (char)11)
            {
                if (txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }
        }
    }
}
