/*
 * Handles dashboard and utility events on the main menu form. Checking radioSelectSupplier fills
 * the DGVusr grid with invoices, products or parties, depending on which mode flags are set. The
 * date pickers drive a summary chart report bound to crystalReportViewer1. Link labels open tabs
 * through AddTabPage. Long jobs such as indexing, the unit update and the format download run on a
 * new thread while a modal Progress dialog held in prg1 blocks the UI thread. A hand-rolled parser
 * turns a JSON-like array of flat objects into a DataTable.
 */
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Ionic.Zip;
using Fenlevio;
using Fenlevio.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO;
using System.Linq;
using System.Net;
using System.Net;
using System.Text.RegularExpressions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading;
using System.Threading;
using System.Timers;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// Static reference to the shared SqlConnection, taken once when the type is initialized.
        /// Later reassignments of GlobalClassSqlSev.Sqlcon do not change this field.
        /// </summary>
        private static SqlConnection con = GlobalClassSqlSev.Sqlcon;
        /// <summary>
        /// Single static table shared by every MenuForm instance.
        /// </summary>
        private static DataTable UsrMnuDt = new DataTable();

        /// <summary>
        /// The branches are tested top to bottom and the first matching flag combination wins. For
        /// example, with PrescriptionReg and PrdPur both true, the invoice list is loaded. When the
        /// radio is unchecked, only the final else runs and the panel shrinks to 450x100.
        /// </summary>
        private void radioSelectSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if ((radioSelectSupplier.Checked == true && PrescriptionReg == true) || (radioSelectSupplier.Checked == true && InvoiceSale == true))
            {
                // Lists vctype 1 and 16 invoices for the branch, year and date range. invdt is
                // returned as varchar(10) in SQL Server style 103 (dd/mm/yyyy), so the grid shows
                // text rather than a date.
                SqlDataAdapter sda = new SqlDataAdapter("select sysno,invno,convert(varchar(10),invdt,103) invdt,Name,TranName from invmaster where  brnid=@brnid and vctype in (1,16) and acyear=@acyear and invdt > =@fdt and invdt <=@tdt", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                // The range comes from MskFDt and MskTDt through YYYY_MM_DD. The summary chart
                // instead uses MM_DD_YYYY.
                sda.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
                sda.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
                DataTable dt1 = new DataTable();
                sda.Fill(dt1);
                DGVusr.DataSource = dt1;
                // Column names here must match the aliases in the select, so renaming a column in
                // the query means updating these lines.
                if (DGVusr.Rows.Count > 0)
                {
                    txtDgvSrch.Visible = true;
                    DGVusr.Columns["sysno"].Visible = false;
                    DGVusr.Columns["invno"].Width = 60;
                    DGVusr.Columns["invno"].HeaderText = "InvoiceNo";
                    DGVusr.Columns["invdt"].HeaderText = "Date";
                    DGVusr.Columns["invdt"].Width = 80;
                    DGVusr.Columns["Name"].Width = 165;
                    DGVusr.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    DGVusr.Columns["tranname"].Width = 120;
                    DGVusr.Columns["tranname"].HeaderText = "DoctorName";
                }
                GlobalClass.CtrlSizeLocation(panelBkp, 450, 400);
            }

            else if ((radioSelectSupplier.Checked == true) && (PrdPur == true || PrdSale == true))
            {
                // dvprd keeps a DataView over the same product table that is bound to the grid,
                // for use elsewhere in the form.
                pnlUsrSales.Visible = true;
                SqlDataAdapter sda = new SqlDataAdapter("select sysprd,prdname,prdpack from stockinfo where brnid=@brnid order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                DataTable dt1 = new DataTable();
                sda.Fill(dt1);
                DGVusr.DataSource = dt1;
                dvprd = new DataView(dt1);
                if (DGVusr.Rows.Count > 0)
                {
                    DGVusr.Columns["sysprd"].Visible = false;
                    DGVusr.Columns["prdname"].Width = 165;
                    DGVusr.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    DGVusr.Columns["prdpack"].Width = 120;
                    DGVusr.Columns["prdname"].HeaderText = "Products";
                    DGVusr.Columns["prdPack"].HeaderText = "Pack";
                }
                GlobalClass.CtrlSizeLocation(panelBkp, 450, 400);
            }

            else if ((radioSelectSupplier.Checked == true && Compsale == true))
            {
                // Compsale only resizes the panel; nothing is loaded into the grid.
                GlobalClass.CtrlSizeLocation(panelBkp, 450, 400);
            }
            else if ((radioSelectSupplier.Checked == true && CompPurch == true))
            {
                // CompPurch likewise only resizes the panel.
                GlobalClass.CtrlSizeLocation(panelBkp, 450, 400);
            }
            else if (radioSelectSupplier.Checked == true)
            {
                // Parties in account groups 17 and 18 for the current branch, with names and towns
                // trimmed.
                SqlDataAdapter sda = new SqlDataAdapter("select fn_sysid, rtrim(fname) Name,rtrim(Town) Town from fmaster where grpid in (17,18) and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                // A new table is created on each check, so rows from a previous load are not
                // merged into this one.
                BrnUsrDt = new DataTable();
                
                sda.Fill(BrnUsrDt);
                DGVusr.DataSource = BrnUsrDt;
                if (DGVusr.Rows.Count > 0)
                {
                    DGVusr.Columns["fn_sysid"].Visible = false;
                    DGVusr.Columns["Name"].Width = 165;
                    DGVusr.Columns["Town"].Width = 120;                    
                    DGVusr.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                GlobalClass.CtrlSizeLocation(panelBkp, 450, 400);
            }
            else
            {
                GlobalClass.CtrlSizeLocation(panelBkp, 450,100);
            }
        }

        /// <summary>
        /// Loads test.rpt into a ReportForm and shows it modally. The document is refreshed, closed
        /// and disposed only after the dialog returns.
        /// </summary>
        private void btnRpt_Click(object sender, EventArgs e)
        {
            ReportForm f1service = new ReportForm();
            ReportDocument rptstkdtls = new ReportDocument();
            string pathstkdtls = GlobalClass.ActualPathForReports("test.rpt");
            rptstkdtls.Load(pathstkdtls);
            f1service.crystalReportViewer1.ReportSource = rptstkdtls;
            f1service.crystalReportViewer1.Refresh();
            f1service.ShowDialog();
            rptstkdtls.Refresh();
            rptstkdtls.Close();
            rptstkdtls.Dispose();
        }

        private void lblPrdAnalysis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Product Analysis");
        }      

        /// <summary>
        /// Reloads the menu after AddNewMenuIteams. menuloadSqlite runs only when the Comptype
        /// setting reads GarmentOnline; any other value, including the "Retailer" passed as the
        /// third argument, goes through menuload.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewMenuIteams();
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                menuload();
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                menuloadSqlite();
            }
        }

        private void AddNewMenuIteams()
        { }

        private void lblLocalSales_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = 16;
            AddTabPage("Local Sales");
        }

        /// <summary>
        /// Splits on text, not on JSON grammar. Square brackets are removed and the text is split
        /// on "},{" into objects, then each object is split on commas into key:value fragments.
        /// </summary>
        public DataTable JsonStringToDataTable(string jsonString)
        {
            DataTable dt = new DataTable();
            string[] jsonStringArray = Regex.Split(jsonString.Replace("[", "").Replace("]", ""), "},{");
            List<string> ColumnsName = new List<string>();
            // Only the first object sets the initial columns, because of the break below. Keys
            // first seen in later objects are added during the row pass.
            foreach (string jSA in jsonStringArray)
            {
                string[] jsonStringData = Regex.Split(jSA.Replace("{", "").Replace("}", ""), ",");
                foreach (string ColumnsNameData in jsonStringData)
                {
                    try
                    {
                        int idx = ColumnsNameData.IndexOf(":");
                        if (idx < 0)
                        {
                            continue;
                        }
                        // idx - 1 drops the character just before the colon, which is the closing
                        // quote of the key. For "a":"1", idx is 3, Substring(0,2) gives "a (quote
                        // and letter), and removing quotes leaves a. A fragment that starts with a
                        // colon makes the length negative and lands in the catch.
                        string ColumnsNameString = ColumnsNameData.Substring(0, idx - 1).Replace("\"", "");
                        if (!ColumnsName.Contains(ColumnsNameString))
                        {
                            ColumnsName.Add(ColumnsNameString);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A column-name failure stops the whole conversion, unlike row fragments,
                        // which are skipped.
                        throw new Exception(string.Format("Error Parsing Column Name : {0}", ColumnsNameData));
                    }
                }
                break;
            }
            foreach (string AddColumnName in ColumnsName)
            {
                dt.Columns.Add(AddColumnName);
            }
            foreach (string jSA in jsonStringArray)
            {
                string[] RowData = Regex.Split(jSA.Replace("{", "").Replace("}", ""), ",");
                DataRow nr = dt.NewRow();
                string lastColumn = null;
                foreach (string rowData in RowData)
                {
                    try
                    {
                        int idx = rowData.IndexOf(":");
                        // A fragment without a colon is treated as the rest of a value that
                        // contained a comma. For "b":"x,y", the split gives "b":"x and y"; the
                        // second piece is appended, so b becomes x,y.
                        if (idx < 0 && lastColumn != null)
                        {
                            nr[lastColumn] = nr[lastColumn] + "," + rowData.Replace("\"", "");
                            continue;
                        }
                        // The key is cut the same way as in the column pass. The value is
                        // everything after the first colon with quotes removed, so "a":"1" stores
                        // 1 under a.
                        string RowColumns = rowData.Substring(0, idx - 1).Replace("\"", "");
                        string RowDataString = rowData.Substring(idx + 1).Replace("\"", "");
                        if (!dt.Columns.Contains(RowColumns))
                        {
                            dt.Columns.Add(RowColumns);
                        }
                        nr[RowColumns] = RowDataString;
                        lastColumn = RowColumns;
                    }
                    catch (Exception ex)
                    {
                        // Fragments that cannot be cut, such as a colon-less fragment before any
                        // key, are skipped and the row is still added. Columns an object lacks
                        // stay DBNull.
                        continue;
                    }
                }
                dt.Rows.Add(nr);
            }
            return dt;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        private void lblBillToBill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Bill To Bill Report");
        }

        private void lblStkStmt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }        

        public void PublicSearchTaxPayer()
        {
            InitializeComponent();
            // Enables TLS 1.0, 1.1 and 1.2 on ServicePointManager, which applies to later web
            // requests throughout the process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }

        private void linkSaleOnline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("&Sale Online");            
        }

        /// <summary>
        /// The wait text is set before the worker starts and before the Progress dialog is created.
        /// The thread must start first because ShowDialog blocks the UI thread until the dialog
        /// closes.
        /// </summary>
        private void cmenuIndex_Click(object sender, EventArgs e)
        {
            GlobalClass.PleaseTimeWait = "Please wait while indexing.....";
            Thread myThread = new Thread(IndexDatabase);
            myThread.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void panelUtl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowLinkLable();
        }

        private void LoadSumryChat()
        {
            // Builds one row per category, and the numeric prefixes give a sort order for the
            // chart. Received sums dramt of vctype 9, Payments sums Cadr of vctype 19, Sales sums
            // invamt of vctypes 1, 2 and 16, and Purchase sums invamt of vctype 5. PF first totals
            // pfamt per invoice date, then sums per month name, so it yields one "5.PF" row for
            // each month in the range. Any SUM over no rows returns NULL.
            SqlDataAdapter sda = new SqlDataAdapter("select '1.Received' Type,Sum(dramt) Amount from fintran where brnid=@brnid  and acyear=@acyear and vctype=9 and fdate>=@fdt and fdate <=@tdt Union All select '2.Payments' Type,Sum(Cadr) Amount from fintran where brnid=@brnid  and acyear=@acyear and vctype=19 and fdate>=@fdt and fdate <=@tdt Union All select '4.Sales' Type,Sum(invamt) Amount from invmaster where invmaster.brnid=@brnid and vctype in (1,2,16) and invmaster.acyear=@acyear and invmaster.invdt >=@fdt and invmaster.invdt <=@tdt union all select '3.Purchase' Type,Sum(invamt) Amount from invmaster where invmaster.brnid=@brnid and vctype=5 and invmaster.acyear=@acyear and invmaster.invdt >=@fdt and invmaster.invdt <=@tdt Union All select '5.PF' Type, sum(pfamt) Amount from  (select DATENAME(MONTH, InvDt) Month,SUM(bamt) TotSale,round(sum(pamt),2) TotPur,round(sum(pfamt),2) pfamt from pfqry where  brnid = @brnid and invdt > =@fdt and invdt <=@tdt  group by invdt) z group by z.Month", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // These dates go through MM_DD_YYYY, unlike the YYYY_MM_DD used for the invoice list.
            sda.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.MM_DD_YYYY(mskFrmDtRpt));
            sda.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.MM_DD_YYYY(mskToDtRpt));
            DataTable dt1 = new DataTable();
            sda.Fill(dt1);

            ReportDocument rptstkdtls = new ReportDocument();
            string pathstkdtls = GlobalClass.ActualPathForReports("SumryChat.rpt");
            rptstkdtls.Load(pathstkdtls);
            rptstkdtls.SetDataSource(dt1);
            // The new document is assigned before the old one is closed and disposed, so the
            // viewer never holds a disposed document.
            ReportDocument oldRpt = crystalReportViewer1.ReportSource as ReportDocument;
            crystalReportViewer1.ReportSource = rptstkdtls;
            if (oldRpt != null)
            {
                oldRpt.Close();
                oldRpt.Dispose();
            }
            rptstkdtls.Refresh();
        }

        private void ChatDate()
        {
            // If the selected year Y differs from the current year and today is past 31 March, the
            // range runs from 1 April of Y to 31 March of the current year. Otherwise it covers
            // the current month from its first day up to now.
            if (GlobalClass.GlobalAcYear != DateTime.Now.Year && DateTime.Now > new DateTime(DateTime.Now.Year, 3, 31))
            {
                mskFrmDtRpt.Value = new DateTime(GlobalClass.GlobalAcYear, 4, 1);
                mskToDtRpt.Value = new DateTime(DateTime.Now.Year, 3, 31);
            }
            else
            {
                mskFrmDtRpt.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                mskToDtRpt.Value = DateTime.Now;
            }
        }

        private void mskToDtRpt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) in the to-date field reloads the chart.
            if (e.KeyChar == 13)
            {
                LoadSumryChat();
            }
        }

        private void mskFrmDtRpt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter in the from-date field only moves focus to the to-date field, so the chart
                // reloads once after both dates are set.
                mskToDtRpt.Focus();
            }
        }

        private void mskToDtRpt_ButtonCustomClick(object sender, EventArgs e)
        {
            LoadSumryChat();
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            // Same pattern as indexing: set the wait text, start the worker, then block on the
            // Progress dialog.
            GlobalClass.PleaseTimeWait = "Updating Products Unit Please Wait.....";
            Thread myThread = new Thread(updateInvtranUnitid);
            myThread.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void lnkShortExp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Short Expiry");
        }

        private void notepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Notepad is started and its process handle is not kept.
            Process p = Process.Start("Notepad.exe");
        }

        private void btnDashBoardClose_Click(object sender, EventArgs e)
        {
            panelDashBoard.Visible = false;
        }

        private void mskFrmDtRpt_ButtonCustomClick(object sender, EventArgs e)
        {
            LoadSumryChat();
        }

        private void expandablePanel2_Click(object sender, EventArgs e)
        {

        }

        private void downloadFormatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait text is set even when the user answers No, and no thread is started in that
            // case.
            GlobalClass.PleaseTimeWait = "Updating Reports Please Wait.....";
            if (MessageBox.Show("Do you want to download formats", "Message",
                                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                                                  DialogResult.Yes)
            {
                Thread myThread = new Thread(DownloadFormats);
                myThread.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the worker thread pass ProgFrmClose to Invoke, so closing the dialog runs on the UI
        /// thread.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Runs on the worker thread started by downloadFormatsToolStripMenuItem_Click. Every path
        /// (offline, success or exception) invokes ProgFrmClose, so the modal Progress dialog
        /// closes and the UI thread continues.
        /// </summary>
        private void DownloadFormats()
        {
            try
            {
                if (GlobalClass.IsConnected("http://updates.example") == true)
                {
                    WebClient Client = new WebClient();
                    // Reports.zip is written into the application folder, overwriting any earlier
                    // copy.
                    Client.DownloadFile("http://updates.example//Reports.zip", GlobalClass.ActualPathForApp("Reports.zip"));
                    Client.Dispose();
                    if (File.Exists(GlobalClass.ActualPathForApp("Reports.zip")))
                    {
                        using (ZipFile zip = ZipFile.Read(GlobalClass.ActualPathForApp("Reports.zip")))
                        {
                            // Extracts every entry into the application folder root and silently
                            // replaces existing report files with the same names.
                            zip.ExtractAll(GlobalClass.ActualPathForApp(""), ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                    Invoke(new MyDelegate(ProgFrmClose));
                }
                else
                    Invoke(new MyDelegate(ProgFrmClose));
            }
            catch (Exception ex)
            {
                Invoke(new MyDelegate(ProgFrmClose));
                // The error message appears only after the progress dialog has been asked to
                // close.
                MessageBox.Show(ex.Message);
            }
        }

        private void linkGoodsIssueF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the Issue Products tab and leaves the link visible for reuse.
            AddTabPage("Issue Products");
            linkGoodsIssueF.Visible = true;
        }
    }
}
