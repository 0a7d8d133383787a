/*
 * Event handlers for the receipt form. They update the status text when an input gets focus, step
 * through the rows of dvfilter with the Top/Prev/Next/End buttons, and switch between the grid
 * list (panelDgv) and the detail panels (panelTop, panelHead). They also change the sort order of
 * dvfilter and save or restore the default entry of cmbType through GlobalClass settings. The
 * handlers share dvfilter, dgvRecept and CurRowIndex with the rest of the partial class.
 */
#region USING DIRECTIVES

using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Fenlevio;
#endregion
namespace Fenlevio.Entry

{
    public partial class Receipt : Form
    {
        #region DELEGATES

        private delegate void MyDelegate();
        #endregion

        #region EVENTS

        #region Change Status
        private void dbDisc_Enter(object sender, System.EventArgs e)
        {
            panelStatus.Text = "Enter discount";
        }

        private void dblPayment_Enter(object sender, System.EventArgs e)
        {
            panelStatus.Text = "Enter amount";
        }
        #endregion Change Status

        #region Navigation

        private void btnnTop_Click(System.Object sender, System.EventArgs e)
        {
            // Navigation only runs while the grid or the detail panel is showing; otherwise the
            // click does nothing.
            if (dgvRecept.Visible || panelTop.Visible)
            { 
                // An empty dvfilter is first filled by searching with the trimmed text of
                // txtSrchX, so RowNavigation has rows to move through. The returned flag is
                // ignored.
                if (dvfilter.Count == 0)
                {
                    bool found = FindDataLocal(txtSrchX.Text.Trim());
                }
                // The direction is passed as a keyword string ("Top", "Prev", "Next", "End"), so
                // it must match what RowNavigation expects.
                RowNavigation(dvfilter, "Top");
            }
        }

        private void btnnPrev_Click(System.Object sender, System.EventArgs e)
        {
            if (dgvRecept.Visible || panelTop.Visible)
            { 
                if (dvfilter.Count == 0)
                {
                    bool found = FindDataLocal(txtSrchX.Text.Trim());
                }
                RowNavigation(dvfilter, "Prev");
            }
        }

        private void btnnNext_Click(System.Object sender, System.EventArgs e)
        {
            if (dgvRecept.Visible || panelTop.Visible)
            { 
                if (dvfilter.Count == 0)
                {
                    bool found = FindDataLocal(txtSrchX.Text.Trim());
                }
                RowNavigation(dvfilter, "Next");
            }
        }

        private void btnnEnd_Click(System.Object sender, System.EventArgs e)
        {
            if (dgvRecept.Visible || panelTop.Visible)
            { 
                if (dvfilter.Count == 0)
                {
                    bool found = FindDataLocal(txtSrchX.Text.Trim());
                }
                RowNavigation(dvfilter, "End");
            }
        }

        #endregion Navigation

        #region Data GridView
        private void dgvRecept_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on the grid loads the current row and switches from the list to the detail
            // panels.
            if (e.KeyCode == Keys.Return)
            {
                // CurrentRow is null when the grid has no current row; the detail view then opens
                // without loading a record.
                if (dgvRecept.CurrentRow != null)
                    datafetch(dgvRecept.CurrentRow.Index);
                panelTop.Visible = true;
                panelHead.Visible = true;
                panelDgv.Visible = false;
                panelTop.Dock = DockStyle.Fill;
                panelTop.BringToFront();
                MskDate1.Focus();
                BtnVisible();
                // Focus ends on MskFDt because it is set after MskDate1.
                MskFDt.Focus();
            }
        }
        #endregion
      
        private void CmbSelectX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSrchX.Focus();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The current row is loaded only when the grid has rows. Its index is also kept in
            // CurRowIndex for the rest of the form.
            if (dgvRecept.Rows.Count > 0)
            {
                CurRowIndex = dgvRecept.CurrentRow.Index;
                datafetch(CurRowIndex);
            }
            panelBtn.Visible = true;
            panelDgv.Visible = false;
            dgvRecept.Visible = false;
            panelHead.Visible = true;
            panelTop.Visible = true;
            MskDate1.Focus();
            BtnVisible();
        }
        
        /// <summary>
        /// Switches to the grid list, hides the date range and sort selector controls, and fills
        /// the form with the grid panel.
        /// </summary>
        private void btnlog_Click(object sender, EventArgs e)
        {
            labelX7.Visible = false;
            labelX8.Visible = false;
            MskFDt.Visible = false;
            MskTDt.Visible = false;
            CmbSelectX.Visible = false;

            panelDgv.Visible = true;
            panelTop.Visible = false;

            panelHead.Visible = false;
            panelBtn.Visible = true;

            panelDgv.Dock = DockStyle.Fill;
            BtnVisible();
        }

        private void CmbSelectX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sorts by Name and any other index by VoucherNo. The view is then rebound to
            // the grid so the new order shows.
            if (CmbSelectX.SelectedIndex == 0)
            {
                dvfilter.Sort = "Name";
                dgvRecept.DataSource = dvfilter;
            }
            else
            {
                dvfilter.Sort = "VoucherNo";
                dgvRecept.DataSource = dvfilter;
            }
        }
        #endregion

        private void lblSysno_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking lets the user edit the number field, which is otherwise read-only.
            lblSysno.ReadOnly = false;
        }

        private void toolSaveBank_Click(object sender, EventArgs e)
        {
            // Stores the selected index as text. With no selection this stores "-1".
            GlobalClass.SaveSetting("CompSet", "DefaultReceipt", Convert.ToInt32(cmbType.SelectedIndex).ToString());
        }

        
        private void CompDefSetting()
        {
            // The stored index is applied only when it is below the item count. For example, "2"
            // with three items selects the third entry, while "5" with three items leaves the
            // selection unchanged. A stored value that is not a number makes Convert.ToInt32
            // throw.
            if (cmbType.Items.Count > 0 && Convert.ToInt32(GlobalClass.GetSetting("CompSet", "DefaultReceipt", "0")) < cmbType.Items.Count)
            {
                cmbType.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "DefaultReceipt", "0"));
            }
        }

        private void dgvRecept_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
