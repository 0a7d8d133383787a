using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    partial class PurchaseReturn
    {
        private void panelStype_VisibleChanged(object sender, EventArgs e)
        {
            if (!panelStype.Visible)
            {
                DGV_Purchase.Enabled = true;
                DGV_Purchase.Focus();
            }
        }

        private void DGV_Invoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DGV_Invoice.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
                {
                    if (DGV_Invoice.Rows[i].Cells["Rem"].Value != null && DGV_Invoice.Rows[i].Cells["Rem"].Value.ToString() == "Exp Adjust")
                    {
                        DGV_Invoice.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }
            }
        }

        private void DGV_Detail_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        private void DGV_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Detail.Rows.Count > 0 && DGV_Purchase.Rows.Count > 0)
            {
            }
        }

        private delegate void MyDelegate();
    }
}
