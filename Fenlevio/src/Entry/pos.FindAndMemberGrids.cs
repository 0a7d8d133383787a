/*
 * Event handlers for the pos form that switch the invoice search grid between detail rows and
 * per-mobile totals, run a mobile-number invoice lookup on Enter, and copy batch numbers into
 * product barcodes in the database. They also keep row-count labels current, size and place the
 * batch panel to fit its rows, show the card amount, and clear a mark entry that is too long. They
 * share form state such as focpos, RowIndex, the open connection con and the grids' data tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Finisar.SQLite;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using System.Linq.Expressions;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class pos : System.Windows.Forms.Form
    {
        private void dgvfindinv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // More than three columns is taken to mean detail rows are showing, so a double-click
            // groups dtInvMob by Mobile, summing Invamt; otherwise dgvfindinvStyle restores the
            // detail layout.
            if (dgvfindinv.Columns.Count > 3)
            {
                dtInvMobGroup = GlobalClass.DataTableGroupedBy(dtInvMob, "Invamt", "Mobile,Invamt", "Mobile", "Sum");
                // Clearing DataSource before re-binding drops the columns of the previous table.
                dgvfindinv.DataSource = null;
                dgvfindinv.DataSource = dtInvMobGroup;
                dgvfindinv.Columns["Invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                lblTotQty.Text = "Total Row(s) : " + dgvfindinv.Rows.Count.ToString();
            }
            else
            {
                dgvfindinvStyle();
            }
        }
        private void MskFDtInvMob_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDtInvMob);
        }

        private void MskTDtInvMob_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; the from-date box only moves focus here, so the lookup runs
            // once the range is done.
            if (e.KeyChar == 13)
            {

                MobileNoInv(txt_ContactNo.Text.Trim());
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both statements have no WHERE clause, so every row in batchinfo and prdpos gets
            // prdbarcd set to its batchno; con must already be open.
            using (SQLiteCommand cmd = new SQLiteCommand("update batchinfo set prdbarcd=batchno;update prdpos set prdbarcd=batchno;", con))
            {
                cmd.ExecuteNonQuery();
            }

        }
        private void dgvMemb_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void dgvMemb_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // CellFormatting fires for each formatted cell, so this label is rewritten many times
            // per repaint.
            panelTotMemb.Text = "Total Row(s) : " + dgvMemb.Rows.Count.ToString();
        }

        private void DGV_Smen_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            panelSalesManDown.Text = "Total Row(s) : " + DGV_Smen.Rows.Count.ToString();
        }

        #region Extra Events
        private void btnSalesMan_Click(object sender, EventArgs e)
        {
            
        }
        #endregion
      
        #region Get Batch No For Product

        private void panelBat_VisibleChanged(object sender, EventArgs e)
        {
            if (panelBat.Visible == true)
            {
                focpos = 1; //Changes focus Position for BatchNo;
                // With 5 rows the height is 100 + 23 * 5 = 215; from 15 rows it is fixed at 400,
                // and a single row leaves the panel as it was.
                if (DGV_Batch.Rows.Count > 1 && DGV_Batch.Rows.Count < 15)
                {
                    RowIndex = 0;//Row Automatically selects  in grid.
                    GlobalClass.CtrlSizeLocation(panelBat, 850, 100 + (23 * (DGV_Batch.Rows.Count)), DGV_Sale.Width / 15, 200);
                }
                if (DGV_Batch.Rows.Count >= 15)
                {
                    RowIndex = 0;
                    GlobalClass.CtrlSizeLocation(panelBat, 850, 400, DGV_Sale.Width / 15, 200);
                }
                txtBatch.Focus();
            }
            else
            {
                // Resetting focpos hands focus handling back from batch selection.
                focpos = 0;
            }
        }

        #endregion

        #region DateChanged

        private void txtCadAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCadAmt_ValueChanged(object sender, EventArgs e)
        {
            // A zero amount clears the label rather than showing a zero.
            if (txtCadAmt.Value != 0)
            {
                panelCardPrevAmt.Text = "Card Amount : " + txtCadAmt.Text.Trim();
            }
            else
            {
                panelCardPrevAmt.Text = "";
            }
        }


        #endregion

        private void txtMrk_Leave(object sender, EventArgs e)
        {
            // Only text longer than six characters after trimming is cleared, and focus then moves
            // to the product barcode box.
            if (txtMrk.Text.Trim().Length > 6)
            {
                txtMrk.Text = "";
                txtBarcdPrd.Focus();
            }
        }

    }
}
