/*
 * Produces stock-group sales summaries and invoice-line details for a form, using the stock groups
 * ticked in a grid. A menu click first checks that at least one group is ticked. If none is, it
 * shows a message and opens the groups panel. Otherwise it starts a worker thread and shows a
 * modal progress dialog. The worker builds SQL from the two date masks, the branch id and the
 * joined group ids, fills a QblDs table, points DvPrintGrpSale at it and closes the dialog through
 * Invoke. Grid click handlers store ticks as the strings "1" and "0", and the Select* helpers read
 * those strings back.
 */
namespace Fenlevio.Reports
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using System.Threading;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Rendering;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Microsoft.Office.Interop;
    using Ionic.Zip;
    using Ionic.Zlib;
    using DevComponents.AdvTree;
    using System.Resources;
    using System.Drawing.Imaging;
    using System.Security.Cryptography;
    using Microsoft.Win32;
    using System.Data.SqlClient;
    using System.Data.Sql;
    using System.ServiceProcess;
    using CrystalDecisions;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Windows.Forms;
    using Fenlevio.Datasets;
    using DevComponents.Editors.DateTimeAdv;
    #endregion

    public partial class StockHoldCompMfg : System.Windows.Forms.Form
    { 
        /// <summary>
        /// Runs the group sales summary, but only once at least one stock group is ticked.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SelectGrpIds returns "0" when no row is ticked.
            if (SelectGrpIds() == "0")
            {
                MessageBox.Show("Select Groups", "Message");
                // Collapses the company panel and expands the groups panel so the user can tick
                // groups straight away.
                ExpPanelComp.Expanded = false;
                ExpPanelGrps.Expanded = true;
                ExpPanelComp.Dock = DockStyle.Top;
                ExpPanelGrps.Dock = DockStyle.Top;
            }
            else
            {
                // The query runs off the UI thread. ShowDialog blocks this handler until the
                // worker closes the progress form through ProgFrmClose.
                Thread thrd1 = new Thread(StkGroupSaleData);
                thrd1.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        private void StkGroupSaleData()
        {
            string fromDate;
            string toDate;

            // Both dates pass through GlobalClass.MM_DD_YYYY. Each is used as a SQL date bound and
            // also returned as the FromDate/ToDate columns for the report.
            fromDate = GlobalClass.MM_DD_YYYY(MskFDt);
            toDate = GlobalClass.MM_DD_YYYY(MskTDt);

            // If nothing is ticked, the query is skipped, but the progress dialog is still closed
            // below so the form does not stay blocked.
            if (SelectGrpIds() != "0")
            {
                // Rows are limited to the branch, vctype 1 or 16, stype 1 or 8, and invdt within
                // the inclusive date range. stype 1 feeds the Sale columns and stype 8 feeds the
                // SaleRtn columns. NetSale sums amt over both, so it equals SaleAmt plus
                // SaleRtnAmt as stored; 500 and -50 give 450.
                string sqlCommText = "select StkGroup.StkGrpId,StkGroup.StkGrpName,sum(case stype when 1 then Invtran.qty else 0 end) SaleQnty,sum(case stype when 1 then Invtran.amt else 0 end) SaleAmt, sum(case stype when 8 then Invtran.qty else 0 end) SaleRtnQnty, sum(case stype when 8 then Invtran.amt else 0 end) SaleRtnAmt, SUM(invtran.amt) NetSale,'" + fromDate + "' as 'FromDate','" + toDate + "' as 'ToDate' from StkGroup,Invmaster,Invtran,Batchinfo,stockInfo where Invmaster.brnid= '" + GlobalClass.GlobalBrID + "' and StkGroup.StkGrpId in (" + SelectGrpIds() + ") and(Invmaster.vctype=1 or Invmaster.vctype=16) and Invtran.sysno=Invmaster.Sysno and (Invtran.stype=1 or Invtran.stype=8) and Batchinfo.batchid=Invtran.batchid and stockInfo.sysprd=Batchinfo.sysprd and StkGroup.StkGrpId=stockInfo.stkgrpid and invdt >= '" + fromDate + "'  and invdt <= '" + toDate + "' group by StkGroup.StkGrpId,StkGroup.StkGrpName";

                DataTable dt = new DataTable();
                // Clears rows left from an earlier run before the new fill.
                QblDs.Tables["StkGrpSales"].Rows.Clear();

                // The target table is handed to FindDataServerF, and the view below reads that
                // QblDs table rather than the returned dt.
                dt = GlobalClass.FindDataServerF(sqlCommText, GlobalClass.fldsD, QblDs.Tables["StkGrpSales"], 1);

                // DvPrintGrpSale is shared with StkGroupSaleDetails, so it holds whichever report
                // ran last.
                DvPrintGrpSale = new DataView(QblDs.Tables["StkGrpSales"]);
            }

            // Invoke moves the close onto the UI thread that owns the progress form, and waits
            // until it has run.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Detail variant of the summary query, returning one row per invoice line instead of
        /// per-group totals.
        /// </summary>
        private void StkGroupSaleDetails()
        {
            string fromDate;
            string toDate;

            fromDate = GlobalClass.MM_DD_YYYY(MskFDt);
            toDate = GlobalClass.MM_DD_YYYY(MskTDt);

            if (SelectGrpIds() != "0")
            {
                // Each line is labelled 'Sales' for stype 1 and 'Sales Returns' otherwise.
                // Ordering by StkGrpName, SaleType and invdt puts every group's sales before its
                // returns, each in date order.
                string sqlCommText = "select StkGroup.StkGrpName, Invmaster.invno as InvNo, Invmaster.invdt as InvDate, Batchinfo.barcode as BarCode," +
                                     "Invtran.qty as Qnty, Invtran.amt as Amount, case stype when 1 then 'Sales' else 'Sales Returns' end SaleType," +
                                     "'" + fromDate + "' as 'FromDate','" + toDate + "' as 'ToDate' " +
                                     "from StkGroup,Invmaster,Invtran,Batchinfo,stockInfo where Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and (Invmaster.vctype=1 or " +
                                     "Invmaster.vctype=16) and Invtran.sysno=Invmaster.Sysno and (Invtran.stype=1 or Invtran.stype=8) and Batchinfo.batchid=Invtran.batchid " +
                                     "and stockInfo.sysprd=Batchinfo.sysprd and StkGroup.StkGrpId=stockInfo.stkgrpid and stkgroup.stkgrpid in (" + SelectGrpIds() + ")" +
                                     " and invdt >= '" + fromDate + "' and invdt <= '" + toDate + "' order by StkGrpName, SaleType, invdt";


                DataTable dt = new DataTable();
                QblDs.Tables["StkGrpSalesDtls"].Rows.Clear();

                dt = GlobalClass.FindDataServerF(sqlCommText, GlobalClass.fldsD, QblDs.Tables["StkGrpSalesDtls"], 1);

                // After this runs, the shared view points at the detail table, replacing any
                // summary view.
                DvPrintGrpSale = new DataView(QblDs.Tables["StkGrpSalesDtls"]);
            }

            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Called only through Invoke from a worker thread. Closing the form ends the ShowDialog
        /// call in the menu handler.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Collapsing the product panel opens the company panel and closes the groups panel, with
        /// both docked at the top. Expanding the product panel collapses the company panel.
        /// </summary>
        private void ExpPanelPrd_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (ExpPanelPrd.Expanded == false)
            {
                ExpPanelComp.Expanded = true;
                ExpPanelGrps.Expanded = false;
                ExpPanelComp.Dock = DockStyle.Top;
                ExpPanelGrps.Dock = DockStyle.Top;
            }
            else
            {
                ExpPanelComp.Expanded = false;
            }
        }

        /// <summary>
        /// Keeps the product panel in the opposite state to the company panel: open when the
        /// company panel is collapsed, closed when it is expanded.
        /// </summary>
        private void ExpPanelSupl_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (ExpPanelComp.Expanded == false)
            {
                ExpPanelPrd.Expanded = true;
            }
            else
            {
                ExpPanelPrd.Expanded = false;
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row, and clicking it hands the whole ColSelectGrps column to
        /// GlobalClass.AllCheck. A data-row click toggles the tick only when the current cell is
        /// that check column.
        /// </summary>
        private void DgvGrps_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DgvGrps, "ColSelectGrps");
            }
            else if (this.DgvGrps.CurrentCell == this.DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"])
            {
                // A null or "0" value becomes "1", and any other value becomes "0". Values are
                // kept as strings because SelectGrpIds compares them to "1".
                if (this.DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value == null || this.DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value.ToString() == 0.ToString())
                {
                    this.DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value = 1.ToString();
                }
                else
                {
                    this.DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value = 0.ToString();
                }
            }

        }

        /// <summary>
        /// Same header and toggle logic as DgvGrps_CellClick, applied to the ColSelectPrd column of
        /// dgvPrd.
        /// </summary>
        private void dgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvPrd, "ColSelectPrd");
            }
            else if (this.dgvPrd.CurrentCell == this.dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"])
            {
                if (this.dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value == null || this.dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value.ToString() == 0.ToString())
                {
                    this.dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 1.ToString();
                }
                else
                {
                    this.dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 0.ToString();
                }
            }

        }

        /// <summary>
        /// Same header and toggle logic, applied to the ColSelectComp column of dgvComp.
        /// </summary>
        private void dgvComp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvComp, "ColSelectComp");
            }
            else if (this.dgvComp.CurrentCell == this.dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"])
            {
                if (this.dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value == null || this.dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value.ToString() == 0.ToString())
                {
                    this.dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value = 1.ToString();
                }
                else
                {
                    this.dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value = 0.ToString();
                }
            }
        }

        /// <summary>
        /// Joins the StkGrpId of every row whose tick is exactly "1" into a comma list for a SQL IN
        /// clause. Ticks on ids 3 and 7 give "3,7", and no ticks give "0".
        /// </summary>
        private string SelectGrpIds()
        {
            string strGID = "0";

            for (int i = 0; i < this.DgvGrps.Rows.Count; ++i)
            {
                if (this.DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && this.DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                {
                    // "0" marks the start state, so the first id replaces it and later ids are
                    // appended after a comma.
                    if (strGID == "0")
                    {
                        strGID = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString();
                    }
                    else
                    {
                        strGID = strGID + "," + DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString();
                    }
                }
            }
            return strGID;
        }

        /// <summary>
        /// Builds a quoted, comma-separated barcode list from dgvBarcode rows ticked "1". Codes A1
        /// and B2 give "'A1','B2'", while no ticks give an unquoted "0".
        /// </summary>
        private string SelectBarcodes()
        {
            string strBarCodes = "0";

            for (int i = 0; i < this.dgvBarcode.Rows.Count; ++i)
            {
                if (this.dgvBarcode.Rows[i].Cells["ColSelectBarCode"].Value != null && this.dgvBarcode.Rows[i].Cells["ColSelectBarCode"].Value.ToString() == "1")
                {
                    if (strBarCodes == "0")
                    {
                        strBarCodes = "'" + dgvBarcode.Rows[i].Cells["Barcode"].Value.ToString()+"'";
                    }
                    else
                    {
                        strBarCodes = strBarCodes + ",'" + dgvBarcode.Rows[i].Cells["Barcode"].Value.ToString()+"'";
                    }
                }
            }
            return strBarCodes;
        }

        /// <summary>
        /// Same joining rule as SelectGrpIds, applied to the sysprd column of rows ticked in
        /// dgvPrd.
        /// </summary>
        private string SelectPrdIds()
        {
            string strPrdId = "0";

            for (int i = 0; i < this.dgvPrd.Rows.Count; ++i)
            {
                if (this.dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && this.dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                {
                    if (strPrdId == "0")
                    {
                        strPrdId = dgvPrd.Rows[i].Cells["sysprd"].Value.ToString();
                    }
                    else
                    {
                        strPrdId = strPrdId + "," + dgvPrd.Rows[i].Cells["sysprd"].Value.ToString();
                    }
                }
            }
            return strPrdId;
        }

        /// <summary>
        /// Reads the same grid and columns as SelectBarcodes and returns the same quoted list, or
        /// "0" when nothing is ticked.
        /// </summary>
        private string SelectBarCodes()
        {
            string strBarCode = "0";

            for (int i = 0; i < this.dgvBarcode.Rows.Count; ++i)
            {
                if (this.dgvBarcode.Rows[i].Cells["ColSelectBarCode"].Value != null && this.dgvBarcode.Rows[i].Cells["ColSelectBarCode"].Value.ToString() == "1")
                {
                    if (strBarCode == "0")
                    {
                        strBarCode = "'" + dgvBarcode.Rows[i].Cells["Barcode"].Value.ToString()+"'";
                    }
                    else
                    {
                        strBarCode = strBarCode + ",'" + dgvBarcode.Rows[i].Cells["Barcode"].Value.ToString()+"'";
                    }
                }
            }
            return strBarCode;
        }

        /// <summary>
        /// Same joining rule, taking the mfgid column of rows ticked in dgvComp.
        /// </summary>
        private string SelectCompIds()
        {
            string strGrpId = "0";

            for (int i = 0; i < this.dgvComp.Rows.Count; ++i)
            {
                if (this.dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && this.dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                {
                    if (strGrpId == "0")
                    {
                        strGrpId = dgvComp.Rows[i].Cells["mfgid"].Value.ToString();
                    }
                    else
                    {
                        strGrpId = strGrpId + "," + dgvComp.Rows[i].Cells["mfgid"].Value.ToString();
                    }
                }
            }
            return strGrpId;
        }

        /// <summary>
        /// Passes the key event and the to-date box to GlobalClass.navi.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// Detail counterpart of saveToolStripMenuItem_Click: the same group check and progress
        /// dialog, but the worker runs StkGroupSaleDetails.
        /// </summary>
        private void groupWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectGrpIds() == "0")
            {
                MessageBox.Show("Select Groups", "Message");
                ExpPanelComp.Expanded = false;
                ExpPanelGrps.Expanded = true;
                ExpPanelComp.Dock = DockStyle.Top;
                ExpPanelGrps.Dock = DockStyle.Top;
            }
            else
            {
                Thread thrd1 = new Thread(StkGroupSaleDetails);
                thrd1.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }
    }
}
