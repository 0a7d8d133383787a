/*
 * Shows a sales VAT report in a Crystal Reports viewer for a chosen date range and layout, and can
 * run a stored procedure that updates sale VAT data for that range. Enter in the to-date box, or
 * its Show Report button, copies the combo choice into DispType and builds a VatSaleDtls exec
 * string. It then starts a worker thread that fills the dataset table and blocks on a modal
 * progress dialog until the worker closes it through Invoke. RptSaleDtlLoad then picks a .rpt file
 * by DispType and binds dv. Query and Query1 act as a cache key shared by the fetch and update
 * paths.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using MySql.Data.MySqlClient;
using RtnPrice;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;

namespace Fenlevio.Reports
{
    public partial class SalePayBill : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Replaced before each ShowDialog; the worker thread closes whichever instance is current
        /// via ProgFrmClose.
        /// </summary>
        Progress prg1 = new Progress();
        QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// DispType holds the combo index 0 to 4 that picks the report file; MgrGlobal is 1 while
        /// the merge checkbox is checked, else 0, and is sent as the procedure's fourth argument.
        /// </summary>
        int DispType = 0; int MgrGlobal = 0;
        /// <summary>
        /// Query is the last built exec string, Query1 the one whose rows are already in
        /// TableVatDtl.
        /// </summary>
        string Query = ""; string Query1 = "";
        /// <summary>
        /// Rebuilt only when a fetch actually runs, and used as the report's data source.
        /// </summary>
        DataView dv;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        public SalePayBill()
        {
            InitializeComponent();
        }

        private void SalePayBill_Load(object sender, EventArgs e)
        {
            // Index 2 is "Details With Merge (Name+Town)", the default layout.
            cmbSelect.SelectedIndex = 2;
            DateTime dt = new DateTime(DateTime.Now.Year, 4, 1);
            // Example: GlobalAcYear 2022 and today in June 2024 gives 1 Apr 2022 to 31 Mar 2024;
            // otherwise the range is the first of the current month up to now.
            if (GlobalClass.GlobalAcYear != DateTime.Now.Year && DateTime.Now > new DateTime(DateTime.Now.Year, 3, 31))
            {
                txtFrmDt.Value = new DateTime(GlobalClass.GlobalAcYear, 4, 1);
                txtToDt.Value = new DateTime(DateTime.Now.Year, 3, 31);
            }
            else
            {
                txtFrmDt.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                txtToDt.Value = DateTime.Now;
            }
            crystalReportViewer1.RefreshReport();
        }
        public void FetchData()
        {
            // Skips the database when the query text is unchanged and rows are present, so
            // repeated Shows with the same inputs reuse the loaded rows.
            if (Query != Query1 || QblDs.Tables["TableVatDtl"].Rows.Count == 0)
            {
                Query1 = Query;
                // Cleared first so a new fill does not append to the previous result.
                QblDs.Tables["TableVatDtl"].Rows.Clear();
                DataTable dtt = new DataTable();

                dtt = GlobalClass.FindDataServerF(Query, GlobalClass.fldsD, QblDs.Tables["TableVatDtl"], 1);
                dv = new DataView(QblDs.Tables["TableVatDtl"]);
            }
        }
        #region " SaleDtls() "


        /// <summary>
        /// Runs on the worker thread; closing the dialog must go through Invoke because prg1
        /// belongs to the UI thread, and closing it ends the caller's ShowDialog.
        /// </summary>
        void SaleDtls()
        {
            FetchData();
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        private delegate void MyDelegate();

        private void ProgFrmClose()
        {
            prg1.Close();
        }
        #endregion

        private void txtToDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key triggers a report.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // With no item selected (index -1), DispType keeps its previous value.
                if (cmbSelect.SelectedIndex == 0)
                {
                    DispType = 0;
                }
                else if (cmbSelect.SelectedIndex == 1)
                {
                    DispType = 1;
                }
                else if (cmbSelect.SelectedIndex == 2)
                {
                    DispType = 2;
                }
                else if (cmbSelect.SelectedIndex == 3)
                {
                    DispType = 3;
                }
                else if (cmbSelect.SelectedIndex == 4)
                {
                    DispType = 4;
                }

                // Dates go to the procedure as month/day/year strings and the merge flag as '0' or
                // '1'.
                Query = "exec VatSaleDtls '" + GlobalClass.GlobalBrID + "', '" + GlobalClass.MM_DD_YYYY(txtFrmDt) + "' ,'" + GlobalClass.MM_DD_YYYY(txtToDt) + "','" + MgrGlobal + "'";

                // Order matters: the thread starts before ShowDialog blocks, so the worker can
                // close the dialog; the report loads only after the dialog returns.
                Thread prgt = new Thread(new ThreadStart(SaleDtls)); prgt.Start();
                prg1 = new Progress(); prg1.ShowDialog();
                this.Invoke(new MyDelegate(RptSaleDtlLoad));
            }
        }
        private void SalePayBill_Shown(object sender, EventArgs e)
        {
            cmbSelect.Focus();
        }
        private void txtFrmDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtToDt);
        }
        /// <summary>
        /// Its query ends with a trailing space, unlike the Enter-key version, so alternating
        /// between the two never matches Query1 and always refetches.
        /// </summary>
        private void txtToDt_ButtonCustom2Click(object sender, EventArgs e)
        {
            if (cmbSelect.SelectedIndex == 0)
            {
                DispType = 0;
            }
            else if (cmbSelect.SelectedIndex == 1)
            {
                DispType = 1;
            }
            else if (cmbSelect.SelectedIndex == 2)
            {
                DispType = 2;
            }
            else if (cmbSelect.SelectedIndex == 3)
            {
                DispType = 3;
            }
            else if (cmbSelect.SelectedIndex == 4)
            {
                DispType = 4;
            }

            Query = "exec VatSaleDtls '" + GlobalClass.GlobalBrID + "', '" + GlobalClass.MM_DD_YYYY(txtFrmDt) + "' ,'" + GlobalClass.MM_DD_YYYY(txtToDt) + "','" + MgrGlobal + "' ";

            Thread prgt = new Thread(new ThreadStart(SaleDtls)); prgt.Start();
            prg1 = new Progress(); prg1.ShowDialog();
            this.Invoke(new MyDelegate(RptSaleDtlLoad));
        }
        private void RptSaleDtlLoad()
        {
            TextObject txtCmpName, txtfromdt; ReportDocument Rpt = new ReportDocument();

            string ReportPath = "";

            // DispType 0 and 1 both load VatSaleRpt.rpt; a value outside 0 to 4 leaves ReportPath
            // empty.
            if (DispType == 0)
            {
                ReportPath = GlobalClass.ActualPathForReports("VatSaleRpt.rpt");
            }
            else if (DispType == 1)
            {
                ReportPath = GlobalClass.ActualPathForReports("VatSaleRpt.rpt");
            }
            else if (DispType == 2)
            {
                ReportPath = GlobalClass.ActualPathForReports("VatSlrptwp.rpt");
            }
            else if (DispType == 3)
            {
                ReportPath = GlobalClass.ActualPathForReports("VatSalDyRpt.rpt");
            }
            else if (DispType == 4)
            {
                ReportPath = GlobalClass.ActualPathForReports("VatSalmnRpt.rpt");
            }

            Rpt.Load(ReportPath);
            Rpt.SetDataSource(dv);
            crystalReportViewer1.ReportSource = Rpt; Rpt.Refresh();
            // Each report file must contain text objects named txtCmpName and txtFrmDt for the
            // header assignments below.
            txtCmpName = (Rpt.ReportDefinition.ReportObjects["txtCmpName"] as TextObject);
            txtfromdt = (Rpt.ReportDefinition.ReportObjects["txtFrmDt"] as TextObject);

            // Each non-empty field is joined with " ,"; name "A", town "B" and the rest empty give
            // "A ,B".
            string cInfo = GlobalClass.CompanyName;
            if (GlobalClass.CompanyTown != "")
            {
                cInfo = cInfo + " ," + GlobalClass.CompanyTown;
            }
            if (GlobalClass.CompTin != "")
            {
                cInfo = cInfo + " ," + GlobalClass.CompTin;
            }
            if (GlobalClass.CompFax != "")
            {
                cInfo = cInfo + " ," + GlobalClass.CompFax;
            }
            if (GlobalClass.CompPhNo != "")
            {
                cInfo = cInfo + " ," + GlobalClass.CompPhNo;
            }
            if (GlobalClass.CompMobNo != "")
            {
                cInfo = cInfo + " ," + GlobalClass.CompMobNo;
            }
            txtCmpName.Text = cInfo;
            // The header shows dates day-first, while the query sent them month-first.
            txtfromdt.Text = "Vat Sales Report From : " + GlobalClass.DD_MM_YYYY(txtFrmDt) + " To : " + GlobalClass.DD_MM_YYYY(txtToDt);
        }
        private void cmbSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtFrmDt);
        }



        /// <summary>
        /// The new flag takes effect only on the next Show, through the query string.
        /// </summary>
        private void chkMerge_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMerge.Checked)
            {
                MgrGlobal = 1;
            }
            else
            {
                MgrGlobal = 0;
            }
        }

        private void chkMerge_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkMerge);
        }

        /// <summary>
        /// The confirmation prompt shows the dates day-first.
        /// </summary>
        private void btnUpdVat_Click(object sender, EventArgs e)
        {
            string FDt = GlobalClass.DD_MM_YYYY(txtFrmDt); string Tdt = GlobalClass.DD_MM_YYYY(txtToDt);

            if (MessageBox.Show("Do you want to update sale vat report" + "\n" + "From date : " + FDt + " to " + Tdt + "  ", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Same pattern as the report fetch: the worker closes the progress dialog when the
                // update finishes. The report is not reloaded here; the next Show fetches it anew.
                Thread prgt = new Thread(new ThreadStart(SaleVatUpdate));
                prgt.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
                // Clearing the cache key makes the next Show refetch the updated rows.
                Query1 = "";
            }
        }

        /// <summary>
        /// Runs on the worker thread with year-month-day dates; errors are shown on the UI thread,
        /// and the finally block closes the progress dialog whether or not the command fails.
        /// </summary>
        void SaleVatUpdate()
        {
            try
            {
                string FDt = GlobalClass.YYYY_MM_DD(txtFrmDt); string Tdt = GlobalClass.YYYY_MM_DD(txtToDt); string Query;
                Query = "exec VatSaleTaxUpd @BrID, @DecPlace, @FDt, @TDt";
                // Uses the shared connection GlobalClassSqlSev.Sqlcon without opening it, so it
                // must already be open or ExecuteNonQuery throws.
                SqlCommand cmmd = new SqlCommand(Query, GlobalClassSqlSev.Sqlcon);
                cmmd.Parameters.AddWithValue("@BrID", GlobalClass.GlobalBrID.ToString());
                cmmd.Parameters.AddWithValue("@DecPlace", GlobalClass.DecimalPlace.ToString());
                cmmd.Parameters.AddWithValue("@FDt", FDt);
                cmmd.Parameters.AddWithValue("@TDt", Tdt);
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                this.Invoke((MethodInvoker)delegate { MessageBox.Show(ex.Message); });
            }
            finally
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
        }

        private void txtToDt_Click(object sender, EventArgs e)
        {

        }
    }
}
