/*
 * Runs the Payment form's keyboard and button flow: picking a salesman from a popup grid, stepping
 * through the filtered voucher list, switching between list and detail panels, printing, and the
 * upload prompt. Navigation shares the dvfilter view and the curRowIndex field. The
 * Top/End/Prev/Next buttons first fill an empty view through FindDataLocal. RowNavigation then
 * moves curRowIndex, loads that row with datafetch and puts the grid cursor on the same row.
 * Showing or hiding panelDgv toggles the detail panels through its VisibleChanged handler, and the
 * default payment type is kept in settings under "CompSet".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Reports;
using System.Threading;

namespace Fenlevio.Entry
{
    public partial class Payment : Form
    {
        private void DgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Acts only on Enter, and only when the grid's current row is selected. A null
            // CurrentRow or a missing cell throws, and the catch shows a warning instead of
            // closing the popup.
            if (e.KeyChar == '\r')
            {                               
                try
                {
                    if (DgvSalesMan.CurrentRow.Selected)
                    {
                        int SelRow = DgvSalesMan.CurrentRow.Index;
                        // A non-zero slmidGlobal means a salesman id is already chosen, so the
                        // name comes from the cached SalesMenDt table rather than the grid. For
                        // example, slmidGlobal 7 gives the filter "slmid = '7'".
                        if (slmidGlobal != 0)
                        {
                            // Select builds a filter expression from slmidGlobal; the quotes let
                            // the int compare against the column. If no row matches, _dRow[0]
                            // throws and the catch below reports it, leaving the panel
                            // open.
                            DataRow[] _dRow = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                            slmidGlobal = Convert.ToInt32( _dRow[0]["slmid"].ToString()); 
                            this.txtSalesMan.Text = _dRow[0]["salesman"].ToString();
                        }
                        else
                        {
                            // With no id chosen yet, both the id and the name are read from the
                            // row the user highlighted.
                            slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRow].Cells["slmid"].Value.ToString());
                            this.txtSalesMan.Text = DgvSalesMan.Rows[SelRow].Cells["salesman"].Value.ToString();
                        }
                        this.txtSalesMan.SelectionStart = 0;
                        this.txtSalesMan.SelectionLength = this.GlobStr.Length;

                        // After a pick, the popup closes and focus moves on to remarks. gbstr and
                        // SelRowIndex are reset, so the next salesman search starts fresh.
                        PanelSalesMan.Visible = false;
                        this.txtremarks.Focus();
                        gbstr = "";
                        SelRowIndex = 0;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Salesman could not be selected: " + ex.Message, "Salesman", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void txtSaleMName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
             
        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewSM);
        }

        private void dateWiseSortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips DwAD between 0 and 1 and rebinds the same view. Setting DataSource to null
            // first makes the grid rebind, because assigning the view it already holds would not.
            // FindGridStyle then reapplies column styling to the new binding.
            if (DwAD == 0)
            {
                DwAD = 1;
                dgvX1.DataSource = null;
                dgvX1.DataSource = dvfilter;
                FindGridStyle();
            }
            else
            {
                DwAD = 0;
                dgvX1.DataSource = null;
                dgvX1.DataSource = dvfilter;
                FindGridStyle();
            }
            
        }
            
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report is bound to dvfilter, so it prints whatever rows the current filter
            // holds. ShowDialog blocks until the viewer is closed.
            ReportForm RptFrm = new ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument Rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string str = GlobalClass.ActualPathForReports("ReceiptAmount.rpt");
            Rpt.Load(str);
            Rpt.SetDataSource(dvfilter);            
            RptFrm.crystalReportViewer1.ReportSource = Rpt;
            RptFrm.ShowDialog();

        }
       
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ReceiptFind rows are emptied before Clear and FindData, so the reload starts
            // from an empty table instead of adding to old rows.
            QblDs.Tables["ReceiptFind"].Rows.Clear();
            Clear();
            FindData();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the to-date field clears the form and reruns the search, so the date range
            // takes effect at once.
            if (e.KeyChar == '\r')
            {
                Clear();
                FindData();
            }
        }

        private void uploadDataToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You Want To Upload Local Data", "Upload", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The upload runs on a separate thread, started before ShowDialog, because
                // ShowDialog blocks the UI thread until the progress form is closed. ProgFrmClose
                // is what closes that form.
                Thread oThread = new Thread(new ThreadStart(PaymentsUpload));
                oThread.Start();
                
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        private void PaymentsUpload()
        {
            
        }

        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            // Puts the current cell on the "name" column, so the grid needs a column with that
            // name. RowIndex must be below Rows.Count, and an empty grid is left alone.
            if (GridViewName.Rows.Count > 0)
            {
                GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["name"];
                GridViewName.Focus();
            }
        }
        /// <summary>
        /// ButtonName chooses the move, and any other value does nothing. With 5 rows: Top sets 0
        /// and End sets 4. Prev at 0 and Next at 4 leave curRowIndex as it is. Each move that
        /// happens loads the row through datafetch and syncs the grid cursor.
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {
            if (ButtonName == "Top")
            {
                if (dataviewname.Count > 0)
                {
                    curRowIndex = 0;
                    datafetch(curRowIndex);
                    GridNavigation(dgvX1, curRowIndex);
                }
            }
            else if (ButtonName == "End")
            {
                if (dataviewname.Count > 0)
                {
                    if (dataviewname.Count > 0)
                    {
                        curRowIndex = dvfilter.Count - 1;
                        datafetch(curRowIndex);
                        GridNavigation(dgvX1, curRowIndex);
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    if (curRowIndex > 0)
                    {
                        curRowIndex--;
                        datafetch(curRowIndex);
                        GridNavigation(dgvX1, curRowIndex);
                    }
                }
            }
            else if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if (curRowIndex < dvfilter.Count - 1)
                    {
                        curRowIndex++;
                        datafetch(curRowIndex);
                        GridNavigation(dgvX1, curRowIndex);
                    }
                }
            }

        }

        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click enables the upload menu only when this branch has fintran rows with
            // vctype 19 and a non-null sys. With none, the menu is disabled.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataTable DtVch = new DataTable();
                SqlDataAdapter SqlVchDa = new SqlDataAdapter("select  vctype from fintran where brnid=@brnid and vctype=" + 19 + " and sys is not null", GlobalClassSqlSev.Sqlcon);
                SqlVchDa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                SqlVchDa.Fill(DtVch);
                if (DtVch.Rows.Count == 0)
                {
                    uploadDataToolStripMenuItem1.Enabled = false;
                }
                else
                {
                    uploadDataToolStripMenuItem1.Enabled = true;
                }
            }
        }

               
        private void toolSaveBank_Click(object sender, EventArgs e)
        {
            // Saves the selected index of cmbType as the default payment type, which
            // CompDefSetting reads back.
            GlobalClass.SaveSetting("CompSet", "DefaultPaymentName", Convert.ToInt32(cmbType.SelectedIndex).ToString());
        }
        private void CompDefSetting()
        {
            // With a single item, index 0 is always chosen. Otherwise the saved index is used,
            // falling back to "0", and it must still be a valid index in the current list.
            if (cmbType.Items.Count == 1)
                cmbType.SelectedIndex = 0;
            else
                cmbType.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "DefaultPaymentName", "0"));
        }

        private void txtSrchX_ButtonCustomClick(object sender, EventArgs e)
        {
            FindDataLocal(txtSrchX.Text.Trim());
        }

        private void MskDate1_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Date";
        }

        private void DgvParty_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Voucher No";
        }

        private void txtremarks_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Remark";
        }

        private void dblPayment_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Amount";
        }

        private void btnnTop_Click(object sender, EventArgs e)
        {
            // An empty view is first filled from the search box text. The bool result is not used,
            // and navigation runs either way.
            if (dvfilter.Count == 0)
                { bool _post = FindDataLocal(txtSrchX.Text.Trim()); }
            RowNavigation(dvfilter, "Top");
        }

        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (dvfilter.Count == 0)
                { bool _post = FindDataLocal(txtSrchX.Text.Trim()); }
            RowNavigation(dvfilter, "End");
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (dvfilter.Count == 0)
                { bool _post = FindDataLocal(txtSrchX.Text.Trim()); }
            RowNavigation(dvfilter, "Prev");
        }

        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (dvfilter.Count == 0)
                { bool _post = FindDataLocal(txtSrchX.Text.Trim()); }
            RowNavigation(dvfilter, "Next");
        }

        private void dgvX1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on a list row loads that row into the detail fields and swaps the list for the
            // detail panel. Hiding panelDgv fires panelDgv_VisibleChanged, which shows the header
            // and side panels. BtnVisible runs last, after the panels have changed.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvX1.Rows.Count > 0)
                {
                    datafetch(dgvX1.CurrentRow.Index);
                    panelTop.Visible = true;
                    panelHead.Visible = true;
                    panelDgv.Visible = false;
                    panelTop.Dock = DockStyle.Fill;
                    panelTop.BringToFront();
                    MskDate1.Focus();

                    BtnVisible();
                }
            }
        }

        private void panelDgv_VisibleChanged(object sender, EventArgs e)
        {
            // The header and side panels are shown exactly when the list grid is hidden, so the
            // list and detail views never show together.
            if (panelDgv.Visible == true)
            {
                panelHead.Visible = false;
                panel1.Visible = false;
                panel2.Visible = false;
                panel4.Visible = false;
                panel5.Visible = false;
                panel6.Visible = false;
            }
            else
            {
                panelHead.Visible = true;
                panel1.Visible = true;
                panel2.Visible = true;
                panel4.Visible = true;
                panel5.Visible = true;
                panel6.Visible = true;
            }
        }

        private void txtVchNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter skips the salesman field when it is hidden and goes straight to remarks.
                if (txtSalesMan.Visible == true)
                {
                    txtSalesMan.Focus();
                }
                else
                {
                    txtremarks.Focus();
                }
            }
        }

        private void lblSysno_DoubleClick(object sender, EventArgs e)
        {
            // A double-click makes the system number field editable. It stays editable until
            // something else sets ReadOnly again.
            lblSysno.ReadOnly = false;
        }

        private void labelX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
