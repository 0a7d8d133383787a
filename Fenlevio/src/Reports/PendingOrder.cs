/*
 * Lists pending orders for a date range in a grid and prints or previews them as a Crystal report.
 * On load the form sets a default range and calls PendOrdDtls, which runs FetchData. FetchData
 * executes a stored procedure for the branch and both dates into a shared dataset table, wraps
 * that table in the DataView dv and binds it to the grid. The report takes its rows from the same
 * dv, so it shows the last fetch, while its title reads the pickers at print time. Right-clicking
 * the print button switches it between printing and preview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Reports
{
    public partial class PendingOrder : Form
    {
        Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        DataView dv; string Query = "";
        Fenlevio.Progress prg1 = new Progress();
        public PendingOrder()
        {
            InitializeComponent();
        }

        private void PendingOrder_Load(object sender, EventArgs e)
        {
            // FrmDt is built but never read; the dates are built from their year, month and day.
            DateTime FrmDt = new DateTime(System.DateTime.Now.Year, 4, 1);
            // The April-to-March range is used only when the account year differs from the current
            // year and today is past 31 March. For example, with account year Y-2 in June of year
            // Y, the range is 1 April of Y-2 to 31 March of Y. From January to March, or when the
            // years match, the range runs from the first of the current month to now.
            if (GlobalClass.GlobalAcYear != System.DateTime.Now.Year && System.DateTime.Now > new DateTime(System.DateTime.Now.Year, 3, 31))
            {
                txtFrmDt.Value = new DateTime(GlobalClass.GlobalAcYear, 4, 1);
                txtToDt.Value = new DateTime(System.DateTime.Now.Year, 3, 31);
            }
            else
            {
                txtFrmDt.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
                txtToDt.Value = System.DateTime.Now;
            }
            PendOrdDtls();
        }

        private void PendOrdDtls()
        {
            FetchData();
            // Invoke runs ProgFrmClose on the form's UI thread and waits for it, which needs the
            // form's window handle to exist.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        delegate void MyDelegate();

        public void FetchData()
        {
            // The dates go to the procedure month-first, although the pickers show them day-first.
            Query = "exec PendOrds " +
                     "'" + GlobalClass.GlobalBrID + "', '" + GlobalClass.MM_DD_YYYY(txtFrmDt) + "' ,'" + GlobalClass.MM_DD_YYYY(txtToDt) + "' ";
            // The rows are cleared first, so the table holds only this run's results. The grid and
            // the report read this dataset table, not the returned dt.
            QblDs.Tables["TablePendOrds"].Rows.Clear();
            DataTable dt = new DataTable();
            dt = GlobalClass.FindDataServerF(Query,GlobalClass.fldsD,QblDs.Tables["TablePendOrds"],1);
            dv = new DataView(QblDs.Tables["TablePendOrds"]);
            GrideStyle(dv);
        }

        private void GrideStyle(DataView dvTrial)
        {
            // Clearing DataSource first makes the grid rebuild its columns even when the same
            // table is bound again.
            DGV_PendOrds.DataSource = null;
            DGV_PendOrds.DataSource = dvTrial;
            #region grid Style
            // The named columns must exist in the procedure's result. A missing name makes the
            // Columns indexer return null, and the next property access throws. With zero rows the
            // grid is hidden instead.
            if (DGV_PendOrds.Rows.Count > 0)
            {
                DGV_PendOrds.Visible = true;

                DGV_PendOrds.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DGV_PendOrds.Columns["oqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_PendOrds.Columns["sqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_PendOrds.Columns["difqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_PendOrds.Columns["OrdDt"].Width = 70;
                DGV_PendOrds.Columns["PrdPack"].Width = 70;
                DGV_PendOrds.Columns["Name"].Width = 150;
                DGV_PendOrds.Columns["Town"].Width = 200;
                DGV_PendOrds.Columns["oqty"].Width = 70;
                DGV_PendOrds.Columns["sqty"].Width = 70;
                DGV_PendOrds.Columns["difqty"].Width = 70;
                DGV_PendOrds.Columns["PrdName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DGV_PendOrds.Columns["PrdName"].HeaderText = "Product";
                DGV_PendOrds.Columns["PrdPack"].HeaderText = "Pack";
                DGV_PendOrds.Columns["oqty"].HeaderText = "Ordered";
                DGV_PendOrds.Columns["sqty"].HeaderText = "Suplied";
                DGV_PendOrds.Columns["difqty"].HeaderText = "Not Suplied";
                DGV_PendOrds.AllowUserToAddRows = false;
            }
            else
            {
                DGV_PendOrds.Visible = false;
            }
            #endregion
        }

        private void RptSaleDtlLoad()
        {
            ReportForm ff = new ReportForm();
            string ReportName = "";
            ReportName = GlobalClass.ActualPathForReports("PendingOrd.rpt");
            ReportDocument RD = new ReportDocument();
            RD.Load(ReportName);
            // The report is bound to dv, the view of the last fetch.
            RD.SetDataSource(dv);
            ff.crystalReportViewer1.ReportSource = RD;
            ff.crystalReportViewer1.Refresh();
            (RD.ReportDefinition.ReportObjects["txtFrmDt"] as TextObject).Text = "Pending Order Report From : "
                + GlobalClass.DD_MM_YYYY(txtFrmDt) + " To : " + GlobalClass.DD_MM_YYYY(txtToDt);
            // Each non-empty company detail is appended after " ,". For example, name "A", town
            // "B" and an empty TIN give "A ,B".
            string CmpName = GlobalClass.CompanyName;
            if (GlobalClass.CompanyTown != "") { CmpName = CmpName + " ," + GlobalClass.CompanyTown; }
            if (GlobalClass.CompTin != "") { CmpName = CmpName + " ," + GlobalClass.CompTin; }
            if (GlobalClass.CompFax != "") { CmpName = CmpName + " ," + GlobalClass.CompFax; }
            if (GlobalClass.CompPhNo != "") { CmpName = CmpName + " ," + GlobalClass.CompPhNo; }
            if (GlobalClass.CompMobNo != "") { CmpName = CmpName + " ," + GlobalClass.CompMobNo; }
            (RD.ReportDefinition.ReportObjects["txtCmpName"] as TextObject).Text = CmpName;
            // The mode comes from the button text, which right-clicking toggles. "&Print" sends
            // the report straight to the printer.
            if (btnPrint.Text == "Print Preview")
            {
                ff.ShowDialog();
                RD.Refresh();
            }
            else
            {
                // Prints one collated copy of pages 1 to 9999.
                RD.PrintToPrinter(1, true, 1, 9999);
            }
            // The report and viewer are released only after the modal preview closes or printing
            // returns.
            RD.Close();
            RD.Dispose();
            ff.Dispose();
        }

        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click only flips the label. A left click raises Click and runs the report in
            // the current mode.
            if (e.Button == MouseButtons.Right)
            {
                if (btnPrint.Text != "Print Preview")
                {
                    btnPrint.Text = "Print Preview";
                }
                else
                {
                    btnPrint.Text = "&Print";
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            RptSaleDtlLoad();
        }

        private void txtToDt_ButtonCustom2Click(object sender, EventArgs e)
        {
            // Show Report re-runs the fetch with the dates now in the pickers.
            PendOrdDtls();
        }
    }
}
