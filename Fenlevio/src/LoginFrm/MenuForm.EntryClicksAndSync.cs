/*
 * Handles the main menu's entry clicks and the background jobs they start. Most handlers call
 * AddTabPage with a fixed caption. Some first set GlobalClass.SaleType or then show a quick-link
 * label. The longer jobs are database backup, GST upload to a second SQL Server, program update
 * and support-tool download, and the master-data request. For those jobs a handler starts a worker
 * Thread and then shows a modal Progress dialog stored in prg1. The worker finishes by passing
 * ProgFrmClose through Invoke, which closes prg1 on the UI thread so the handler's ShowDialog
 * returns. prg1 is shared by every such job and always refers to the dialog created most recently.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using System.IO;
using System.Data.Sql;
using System.Linq;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading;
using System.Net;
using System.IO.Compression;

using System.Data.SQLite;
using Excel = Microsoft.Office.Interop.Excel;
using Ionic.Zip;

using JioMoneyWinSDK;







namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {

        /// <summary>
        /// Backs up the database into a weekday-named folder under the first configured path and
        /// compresses it. The compressed copy is then copied into the same weekday folder under
        /// each further path. The progress-closing Invoke calls suggest it runs on a worker thread
        /// while prg1 is showing.
        /// </summary>
        private void DbBackup()
        {

            // When local backup is turned off, the progress dialog is closed and the user is asked
            // to set a backup location. Control then still reaches the final close call after this
            // if/else.
            if ((GlobalClass.BackupLocalDb))
            {
                DataTable dtBackPath = new DataTable();
                // Only rows whose paths value is not the literal '0' are returned, and only the
                // first returned row is read below. No row means no backup and no message, only
                // the final progress close.
                SqlDataAdapter sdaBackPath = new SqlDataAdapter("select paths from prjset where sname='backuplocaldb' and paths <> '0'", GlobalClassSqlSev.Sqlcon);
                sdaBackPath.Fill(dtBackPath);

                string[] Backpaths = new string[] { };
                string InfoBakpth = "";

                if (dtBackPath.Rows.Count > 0)
                {
                    // A comma-separated value becomes several targets. A single path is wrapped in
                    // a one-element array, so the loop below treats both forms the same way. Each
                    // path has the weekday name appended directly, so it must end with a
                    // backslash: a path ending in "\" plus Tuesday yields a "...\Tuesday\" folder.
                    if (dtBackPath.Rows[0]["paths"].ToString().Contains(","))
                    {
                        Backpaths = dtBackPath.Rows[0]["paths"].ToString().Split(',');
                    }
                    else
                    {
                        InfoBakpth = dtBackPath.Rows[0]["paths"].ToString();
                        Backpaths = new string[] { InfoBakpth };
                    }

                    if ((Backpaths.Length > 0))
                    {
                        // The file name is computed once, so every target gets the same name even
                        // if the minute changes during the loop. Parts are not zero-padded and the
                        // hour is left out. For example, month 3, day 7, minute 5 append "375"
                        // after the year and give "Fins-<year>375.bak".
                        string strFilePath = Backpaths[0].ToString() + DateTime.Now.DayOfWeek + "\\Fins-" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Minute.ToString() + ".bak";
                        int i;
                        for (i = 0; i <= Backpaths.Length - 1; i++)
                        {

                            // The first path is the only one where SQL Server writes the backup
                            // itself. The later paths only receive a copy of the compressed file
                            // made here, so this branch must run first.
                            if (i == 0)
                            {
                                if ((Directory.Exists(Backpaths[0].ToString() + DateTime.Now.DayOfWeek + "\\")))
                                {
                                    // Emptying the weekday folder before writing means each
                                    // weekday folder keeps only its latest run. Folders therefore
                                    // rotate across the seven weekdays.
                                    GlobalClass.DeleteDirectoryFiles(Backpaths[0].ToString() + DateTime.Now.DayOfWeek + "\\");
                                    // WITH INIT overwrites any existing backup sets in the target
                                    // file, and STATS=10 makes the server report progress every
                                    // ten percent. The database name and disk path go in as
                                    // parameters.
                                    SqlCommand cmd = new SqlCommand("backup database @dbName to disk = @diskPath  with init,stats=10", GlobalClassSqlSev.Sqlcon);
                                    cmd.Parameters.AddWithValue("@dbName", GlobalClass.GetSetting("section", "DBName", "Fins"));
                                    cmd.Parameters.AddWithValue("@diskPath", strFilePath);
                                    // The backup may take up to 300 seconds before the command
                                    // times out.
                                    cmd.CommandTimeout = 300;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.ExecuteNonQuery();

                                }
                                else
                                {
                                    // Only this branch, which has to create the folder first, is
                                    // wrapped in try. A failure here closes the progress dialog,
                                    // reports the path and returns. That skips compression and
                                    // every further path.
                                    try
                                    {
                                        Directory.CreateDirectory((Backpaths[0].ToString() + DateTime.Now.DayOfWeek + "\\").ToString());
                                        SqlCommand cmd = new SqlCommand("backup database @dbName to disk = @diskPath  with init,stats=10", GlobalClassSqlSev.Sqlcon);
                                        cmd.Parameters.AddWithValue("@dbName", GlobalClass.GetSetting("section", "DBName", "Fins"));
                                        cmd.Parameters.AddWithValue("@diskPath", strFilePath);
                                        cmd.CommandTimeout = 300;
                                        cmd.CommandType = CommandType.Text;
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch
                                    {
                                        this.Invoke(new MyDelegate(ProgFrmClose));
                                        MessageBox.Show("Invalid Backup Path " + Backpaths[0].ToString());
                                        return;
                                    }
                                }
                                // Compress receives the .bak file just written. The later
                                // iterations look for that same path with ".zip" appended.
                                System.IO.FileInfo file = new System.IO.FileInfo(strFilePath);

                                GlobalClass.Compress(file);

                            }
                            else
                            {
                                // Later targets get no backup of their own. Their weekday folder
                                // is cleared and the zip from the first path is copied in. If that
                                // zip does not exist, the target is left empty with no message.
                                if ((Directory.Exists(Backpaths[i].ToString() + DateTime.Now.DayOfWeek + "\\")))
                                {
                                    GlobalClass.DeleteDirectoryFiles(Backpaths[i].ToString() + DateTime.Now.DayOfWeek + "\\");

                                    FileInfo file = new System.IO.FileInfo(strFilePath);

                                    if (System.IO.File.Exists(file.FullName + ".zip"))
                                    {
                                        string sFile = file.FullName + ".zip";
                                        string dFile = Backpaths[i].ToString() + DateTime.Now.DayOfWeek + "\\Fins-" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Minute.ToString() + ".bak.zip";
                                        // File.Copy is called without overwrite. The destination
                                        // folder was emptied just above, so the name is free.
                                        File.Copy(sFile, dFile);
                                    }

                                }
                                else
                                {
                                    // Unlike the first path, a failure here does not return. The
                                    // dialog is closed and the path reported, and the loop goes on
                                    // to the next target.
                                    try
                                    {
                                        Directory.CreateDirectory((Backpaths[i].ToString() + DateTime.Now.DayOfWeek + "\\").ToString());
                                        System.IO.FileInfo file = new System.IO.FileInfo(strFilePath);
                                        if (System.IO.File.Exists(file.FullName + ".zip"))
                                        {
                                            string sFile = file.FullName + ".zip";
                                            string dFile = Backpaths[i].ToString() + DateTime.Now.DayOfWeek + "\\Fins-" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Minute.ToString() + ".bak.zip";
                                            File.Copy(sFile, dFile);
                                        }
                                    }
                                    catch
                                    {
                                        this.Invoke(new MyDelegate(ProgFrmClose));
                                        MessageBox.Show("Invalid Path " + Backpaths[i].ToString());

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(InfoBakpth);
                    }
                }
            }
            else
            {
                // The progress dialog is closed here and again after the if/else, so ProgFrmClose
                // runs twice on this path.
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show("Activate backup location", "Message");
            }
            // This final close runs after every branch that does not return early.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// SaleType is set before AddTabPage, so the value is already in place while the tab is
        /// created. Both regular sales entries use 1; local sales, challan and returns use other
        /// codes below.
        /// </summary>
        private void SaleInvClick(object sender, System.EventArgs e)
        {
            GlobalClass.SaleType = 1;
            this.AddTabPage("&Sales");
            // Shows the quick-link label for sales once the tab has been opened from the menu.
            lblSale.Visible = true;
        }
        private void SaleInvBarcodeClick(object sender, System.EventArgs e)
        {
            GlobalClass.SaleType = 1;
            this.AddTabPage("&Barcode Sales");
            lblSale.Visible = true;
        }
        private void LocSaleInvClick(object sender, System.EventArgs e)
        {
            // Local sales use SaleType 16 and reveal their own label instead of lblSale.
            GlobalClass.SaleType = 16;
            this.AddTabPage("Local Sales");
            lblLocalSales.Visible = true;
        }
        private void SaleChalClick(object sender, System.EventArgs e)
        {
            // Sales challan uses SaleType 2.
            GlobalClass.SaleType = 2;
            this.AddTabPage("Sales Challan");
        }
        private void PosChallanClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("POS Challan Entry");
        }
        private void ChallanTranClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Challan Transfer");
        }
        private void PrintSetupClick(object sender, System.EventArgs e)
        {
            // Shows the standard print dialog. Its result and settings are not kept.
            PrintDialog PD = new PrintDialog();
            PD.ShowDialog();
        }
        private void CashEntryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Cash Entry");
            lblCashBook.Visible = true;
        }
        private void SaleRptClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Sales Report");
        }
        private void PurRptClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Purchase Report");
        }
        private void VatChkListClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Vat CheckList");
        }
        private void PriceCheckListClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Purchase Price Check List");
        }
        private void SaleRtnRptClick(object sender, System.EventArgs e)
        {
            // Opens the same modal VatFormsExcel dialog as GST3BClick.
            Admin.VatFormsExcel fm1 = new Admin.VatFormsExcel();
            fm1.ShowDialog();
        }
        private void GST3BClick(object sender, EventArgs e)
        {
            Admin.VatFormsExcel fm1 = new Admin.VatFormsExcel();
            fm1.ShowDialog();
        }

        /// <summary>
        /// This handler opens the "Gstr-1 Upload" tab.
        /// </summary>
        private void GSTR4Click(object sender, EventArgs e)
        {
            this.AddTabPage("Gstr-1 Upload");
        }

        private void PurReconExelClick(object sender, EventArgs e)
        {
            this.AddTabPage("Reconciliation From Excel File");
        }
        /// <summary>
        /// Runs two GST uploads one after the other, batches first and then invoice details. Each
        /// gets its own worker thread and its own modal progress dialog. The second thread starts
        /// only after the first dialog has been closed by UploadSyncbat.
        /// </summary>
        private void GstUploadClick(object sender, System.EventArgs e)
        {
            // The connection is reopened only when its state text is exactly "Closed"; other
            // states leave it as is.
            if (GlobalClassSqlSev.SqlconMyGst.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenMygstCon();
            }

            Thread thSyncMtr = new Thread(UploadSyncbat);
            thSyncMtr.Start();

            prg1 = new Progress();
            prg1.ShowDialog();


            // thSyncMtr is reused for the second worker. prg1 is replaced so UploadsyncdtL closes
            // the new dialog.
            thSyncMtr = new Thread(UploadsyncdtL);
            thSyncMtr.Start();

            prg1 = new Progress();
            prg1.ShowDialog();

        }

        /// <summary>
        /// Reads batch rows for the current branch and accounting year and bulk-inserts them into
        /// the syncbat table on the GST server. It then closes the progress dialog.
        /// </summary>
        void UploadSyncbat()
        {
            GlobalClass.PleaseTimeWait = "Uploading Gst Batch";
            // Aliases rename local columns to the destination names, for example batchid to
            // sysbat, retrate to rate and opstk to opbal. @dbzid is selected as a constant column,
            // so every row carries the same id. TOP 1 limits the result to one row.
            SqlDataAdapter daGstBatch = new SqlDataAdapter("select top 1 @dbzid dbzid,acyear,sysprd,batchid sysbat,batchno batch_no,expmnth,mrp,prate,retrate rate,opstk opbal from batchinfo where brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            daGstBatch.SelectCommand.Parameters.AddWithValue("@dbzid", Convert.ToString(GlobalClass.DbzId) ?? "");
            daGstBatch.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daGstBatch.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            DataTable dtGstBatch = new DataTable();

            daGstBatch.Fill(dtGstBatch);

            // SqlBulkCopy opens its own connection from mygstconStr. It does not use the
            // SqlconMyGst object opened in GstUploadClick. KeepIdentity keeps source values for
            // any identity column.
            SqlBulkCopy sbc = new SqlBulkCopy(GlobalClassSqlSev.mygstconStr, SqlBulkCopyOptions.KeepIdentity);

            using (sbc)
            {
                // DataTable column names match the SQL column names
                foreach (DataColumn col in dtGstBatch.Columns)
                {
                    // Columns are mapped by identical name. A selected column that the destination
                    // table lacks makes WriteToServer throw.
                    sbc.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                }

                // The bulk copy may run up to 6000 seconds.
                sbc.BulkCopyTimeout = 6000;
                sbc.DestinationTableName = "syncbat";
     
                // Finally write to server
                sbc.WriteToServer(dtGstBatch);
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Reads party rows for the branch and bulk-inserts them into syncdrm. Group 14 gives actyp
        /// '7' and Grpid 'DR'. Group 18 gives '7' and 'CR'. Any other group gives '0' and 'CR'.
        /// </summary>
        void UploadSyncDrm()
        {
            GlobalClass.PleaseTimeWait = "Uploading Gst Drm";
            // fn_sysid is converted to varchar and fname and town are right-trimmed. These columns
            // then match the text columns in syncdrm by alias.
            SqlDataAdapter daGstDrm = new SqlDataAdapter("select top 1 @dbzid dbzid,convert(varchar,fn_sysid) sysprty,rtrim(fname) name,rtrim(town) town,Tin Gstin,case when grpid in (14,18) then '7' else '0' end  actyp,case when grpid=14 then 'DR' when grpid=18 then 'CR' else 'CR' end Grpid  from fmaster where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            daGstDrm.SelectCommand.Parameters.AddWithValue("@dbzid", Convert.ToString(GlobalClass.DbzId) ?? "");
            daGstDrm.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            DataTable dtGstDrm = new DataTable();

            daGstDrm.Fill(dtGstDrm);

            SqlBulkCopy sbc = new SqlBulkCopy(GlobalClassSqlSev.mygstconStr, SqlBulkCopyOptions.KeepIdentity);

            using (sbc)
            {
                // DataTable column names match the SQL column names
                foreach (DataColumn col in dtGstDrm.Columns)
                {
                    sbc.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                }

                sbc.BulkCopyTimeout = 6000;
                sbc.DestinationTableName = "syncdrm";
                // Finally write to server
                sbc.WriteToServer(dtGstDrm);
            }

            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Joins invoice lines, invoice headers and tax rows for the branch and year, then
        /// bulk-inserts them into syncdtL. taxmast.taxtype is fixed at 2, and TOP 1 limits the
        /// result to one row.
        /// </summary>
        void UploadsyncdtL()
        {
            GlobalClass.PleaseTimeWait = "Uploading Gst Details";
            // prdvalue is the line amount minus its three tax parts: amt 118 with taxsuf 9, saltax
            // 9 and othtax 0 gives 100. saltax goes to sgstamt, taxsuf to cgstamt, othtax to
            // igstamt and entrytax to cess. chdt uses style 101, mm/dd/yyyy, and period is the
            // month name of invdt.
            SqlDataAdapter daGstdtl = new SqlDataAdapter("select top 1 @dbzid dbzid,convert(varchar,invmaster.sysno) lcsysno ,convert(tinyint,taxmast.taxrate) taxid,convert(varchar,batchid) sysbat,slno,convert(numeric(12,2),qty) qty,convert(numeric(12,2),free) Free,invtran.retrate Rate,invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax) prdvalue,invtran.saltax sgstamt,invtran.taxsuf cgstamt,invtran.othtax igstamt,invtran.entrytax cess,invmaster.challan chno,convert(nvarchar(10),invmaster.chdt,101) chdt,invtran.hsncode,invmaster.acyear,DATENAME(month,invmaster.invdt) period from invtran,invmaster,taxmast where invmaster.brnid=@brnid and invmaster.acyear=@acyear and taxmast.taxtype=2 and taxmast.taxid=invtran.taxid and invmaster.sysno = invtran.sysno", GlobalClassSqlSev.Sqlcon);
            daGstdtl.SelectCommand.Parameters.AddWithValue("@dbzid", Convert.ToString(GlobalClass.DbzId) ?? "");
            daGstdtl.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daGstdtl.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            DataTable dtGstdtl = new DataTable();

            daGstdtl.Fill(dtGstdtl);

            SqlBulkCopy sbc = new SqlBulkCopy(GlobalClassSqlSev.mygstconStr, SqlBulkCopyOptions.KeepIdentity);

            using (sbc)
            {
                // DataTable column names match the SQL column names
                foreach (DataColumn col in dtGstdtl.Columns)
                {
                    sbc.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                }

                sbc.BulkCopyTimeout = 6000;
                // The destination name differs from the other uploads only in table. The column
                // mapping and timeout are the same.
                sbc.DestinationTableName = "syncdtL";
                // Finally write to server
                sbc.WriteToServer(dtGstdtl);
            }

            // Releases GstUploadClick's second ShowDialog.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        private void SearchTaxpayerClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Search Taxpayer");
        }
        private void PriceClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Price");
        }
        private void PendingOrdersClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Pending Orders");
        }
        private void PurOrderEntryClick(object sender, System.EventArgs e)
        {
            // Opening the purchase order tab also reveals its quick-link label.
            this.AddTabPage("Purchase Order");
            lblPurOrderEntry.Visible = true;
        }
        private void ReminderClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Customer Reminder");
        }
        private void SaleOrderEntryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Orders");
        }
        private void ReceiptEntryClick(object sender, System.EventArgs e)
        {

            this.AddTabPage("Receipt");
            lblReceipt.Visible = true;
        }
        private void BarcodeAdjuctmentClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Barcode Adjustment");
        }
        private void SalesManStockClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Salesman Stock");
        }
        private void StockAdjuctmentClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Stock Adjustment");
            lblStockAdj.Visible = true;
        }
        private void RcmClick(object sender, System.EventArgs e)
        {

            this.AddTabPage("RCM Invoice");
        }
        private void PurInvClick(object sender, System.EventArgs e)
        {
            // The label is shown before the tab is added here. Most other handlers add the tab
            // first.
            lblPur.Visible = true;
            this.AddTabPage("Purchase");
        }
        private void PurToSaleClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Purchase To Sale");
        }
        private void PurChalClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Purchase Challan");
            lblPurChalan.Visible = true;
        }
        private void OrderGenClick(object sender, System.EventArgs e)
        {
            // The quick panel is collapsed before the order generation tab opens.
            this.QPanel.Expanded = false;
            this.AddTabPage("Order Generation");
        }
        private void OrderGenCompClick(object sender, System.EventArgs e)
        {
            // Same as OrderGenClick but for the company-wise order generation tab.
            this.QPanel.Expanded = false;
            this.AddTabPage("Order Generation Company");
        }
        private void BankEntryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Bank Entry");
            LblBank.Visible = true;
        }
        private void PaymentEntryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Payments");
            lblPayment.Visible = true;
        }
        private void DailyRegPurClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Daily Purchase Register");
        }
        private void PurchaseHistoryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Purchase History");
        }
        private void DailyRegSaleClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Daily Sale Register");
        }

        private void SaleReportAllClick(object sender, EventArgs e)
        {
            this.AddTabPage("Sale Reports");
        }
        private void SaleRegisterLocalClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Daily Sale Local");
        }
        private void CategoryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Category");
        }
        private void FirstMovClick(object sender, System.EventArgs e)
        {
        }
        private void DailyRegisterClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Daily Register Sale");
        }
        private void MembSaleClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Membership Sale");
        }
        private void CategorySalesClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Category Sales");
        }
        private void PurchaseValueClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Sale/Purchase Value");
        }
        private void DailyPurchClick(object sender, System.EventArgs e)
        {
        }
        private void DailySaleClick(object sender, System.EventArgs e)
        {
        }
        private void CashBookClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("CashBook");
        }
        private void StockStatementClick(object sender, System.EventArgs e)
        {
            // Each stock statement variant reveals the same lblStkStmt label.
            this.AddTabPage("Stock Statements");
            lblStkStmt.Visible = true;
        }
        private void CategoryStkStmClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Category Stock Statement");
            lblStkStmt.Visible = true;
        }
        private void SalesManRptStockClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Salesman Wise Stock");
            lblStkStmt.Visible = true;
        }
        private void PrdAnalysisClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Product Analysis");
            lblPrdAnalysis.Visible = true;


        }
        private void ZeroStkClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Zero Stock");
        }
        private void PrdSummaryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Product Summary");
        }
        private void PurchaseSaleSummaryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Purchase and Sale Summary");
        }
        private void PurchaseDetailsClick(object sender, System.EventArgs e)
        {
        }
        private void SaleRtnClick(object sender, System.EventArgs e)
        {
            // Returns use SaleType 3, and the value stays set after the tab opens.
            GlobalClass.SaleType = 3;
            this.AddTabPage("Return Entry");
        }
        private void RptPartysClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Party Ledger");
            lblPtyLeg.Visible = true;
        }
        private void DiffUnitClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Unit Difference");
        }
        private void HsnMergeClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Hsn Code Merge");
        }
        private void ChangePwdClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Change Password");
            lblChngPwd.Visible = true;
        }
        private void GroupInfoClick(object sender, System.EventArgs e)
        {


            this.AddTabPage("Groups");
        }
        private void GoodsIssueClick(object sender, EventArgs e)
        {
            this.AddTabPage("Goods Issue");
        }
        private void IssueProductsClick(object sender, EventArgs e)
        {
            // IssueProducts opens the same tab but does not show linkGoodsIssueF.
            this.AddTabPage("Issue Products");
            linkGoodsIssueF.Visible = true;
        }
        private void IssueProducts(object sender, System.EventArgs e)
        {
            this.AddTabPage("Issue Products");
        }
        private void SaleDebitNoteClick(object sender, System.EventArgs e)
        {
            // SaleType is 3 only while AddTabPage runs and is reset to 0 right after. Any later
            // reads see 0.
            GlobalClass.SaleType = 3;
            this.AddTabPage("Cr/Dr Note-Sales Returns");
            GlobalClass.SaleType = 0;

        }
        private void PartyMemberClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Party Information");
            lblPtyMast.Visible = true;
        }
        private void MemberInformationClick(object sender, System.EventArgs e)
        {

            this.AddTabPage("Member Information");
        }
        private void QueryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("QueryExecute");
        }
        private void UserClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("User");
        }
        private void FinancilaClick(object sender, System.EventArgs e)
        {

            this.AddTabPage("Financial Master");
            lblFMast.Visible = true;
        }
        private void GodownInfoClick(object sender, System.EventArgs e)
        {

            this.AddTabPage("Godown Information");
        }

        private void ProductClick(object sender, System.EventArgs e)
        {

            this.AddTabPage("Product Master");
            lblPrdMast.Visible = true;
        }
        private void TaxClick(object sender, System.EventArgs e)
        {

            this.AddTabPage("Tax Information");
            lblTaxInfo.Visible = true;
        }

        private void UpdateProgrammeClick(object sender, System.EventArgs e)
        {
            // Sets the shared wait text before any worker starts.
            GlobalClass.PleaseTimeWait = "Updating Programme Please wait.....";
            // This relative path resolves against the process's current directory, unlike the
            // ActualPathForApp paths used elsewhere. Its last write time is shown as the date of
            // the last update.
            FileInfo f = new FileInfo("qbills.exe");

            DateTime dt = f.LastWriteTime;

            if (MessageBox.Show("Do you want to update programme" + "\n" + "Last Updated Date : " + dt, "Update", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // AmcLock runs with a progress dialog only when the update host is reachable. The
                // update itself is attempted either way.
                if (GlobalClass.IsConnected("http://updates.example"))
                {
                    Thread thdLog = new Thread(AmcLock);
                    thdLog.Start();

                    prg1 = new Progress();
                    prg1.ShowDialog();
                }

                // A local update.exe is launched directly and takes precedence over downloading
                // the zip.
                if (File.Exists("update.exe"))
                {
                    System.Diagnostics.Process.Start("update.exe");

                }
                else
                {
                    Thread thupdate = new Thread(UpdateProgramme);
                    thupdate.Start();

                    prg1 = new Progress();
                    prg1.ShowDialog();
                }

            }
            else
            {
                // Answering No closes prg1 on the UI thread, which is whatever dialog was last
                // assigned, and returns.
                this.Invoke(new MyDelegate(ProgFrmClose));
                return;
            }
            // Runs after the update branch and closes prg1 again.
            this.Invoke(new MyDelegate(ProgFrmClose));

        }

        private void QuickSupportClick(object sender, EventArgs e)
        {
            // QuickSupport runs on a worker while the modal progress dialog blocks the menu.
            Thread thqs = new Thread(QuickSupport);
            thqs.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Downloads the program archive into the application folder. The archive is then opened
        /// through the shell with its associated program, which unpacks nothing itself. Finally the
        /// progress dialog is closed.
        /// </summary>
        private void UpdateProgramme()
        {
            WebClient CLoader = new WebClient();
            // DownloadFile blocks this worker until the file is fully written or an exception is
            // thrown.
            CLoader.DownloadFile("http://updates.example//qbillsexeoff.zip", GlobalClass.ActualPathForApp("qbills.zip"));
            CLoader.Dispose();
            if (File.Exists(GlobalClass.ActualPathForApp("qbills.zip")))
            {
                System.Diagnostics.Process.Start(GlobalClass.ActualPathForApp("qbills.zip"));
            }

            this.Invoke(new MyDelegate(ProgFrmClose));
        }


        /// <summary>
        /// Downloads the reports archive into the application folder and extracts it there,
        /// overwriting existing files without asking. Any exception is swallowed, and the progress
        /// dialog is closed on both the success and failure paths.
        /// </summary>
        private void DownloadReports()
        {

            try
            {
                if (GlobalClass.IsConnected("http://updates.example"))
                {
                    WebClient CLoader = new WebClient();
                    CLoader.DownloadFile("http://updates.example//Reports.zip", GlobalClass.ActualPathForApp("Reports.zip"));
                    CLoader.Dispose();
                    if (File.Exists(GlobalClass.ActualPathForApp("Reports.zip")))
                    {
                        string zipToUnpack = GlobalClass.ActualPathForApp("Reports.zip");
                        using (Ionic.Zip.ZipFile zip1 = Ionic.Zip.ZipFile.Read(GlobalClass.ActualPathForApp("Reports.zip")))
                        {
                            // An empty name passed to ActualPathForApp is used as the extraction
                            // root.
                            zip1.ExtractAll(GlobalClass.ActualPathForApp(""), ExtractExistingFileAction.OverwriteSilently);
                        }
                    }

                }
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
            catch
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }

        }
        /// <summary>
        /// Starts the support tool: an existing TQS.exe is run, otherwise an existing TQS.zip is
        /// opened, otherwise the zip is downloaded first and then opened.
        /// </summary>
        private void QuickSupport()
        {

            if (!File.Exists(GlobalClass.ActualPathForApp("TQS.exe")))
            {
                if (File.Exists(GlobalClass.ActualPathForApp("TQS.zip")))
                {
                    System.Diagnostics.Process.Start(GlobalClass.ActualPathForApp("TQS.zip"));
                }
                else
                {
                    if (!File.Exists(GlobalClass.ActualPathForApp("TQS.zip")))
                    {
                        WebClient CLoader = new WebClient();
                        CLoader.DownloadFile("http://updates.example//TQS.zip", GlobalClass.ActualPathForApp("TQS.zip"));
                        CLoader.Dispose();
                        // The dialog is closed before the downloaded zip is opened, and closed
                        // again at the end of the method.
                        this.Invoke(new MyDelegate(ProgFrmClose));
                        System.Diagnostics.Process.Start(GlobalClass.ActualPathForApp("TQS.zip"));
                    }
                }
            }
            else
            {
                System.Diagnostics.Process.Start(GlobalClass.ActualPathForApp("TQS.exe"));

            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Writes the gzip-decompressed content of the file next to it, under the file name minus
        /// its last extension. File.Create overwrites any file already there.
        /// </summary>
        public static void Decompress(FileInfo fi)
        {
            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Get original file extension, for example
                // "doc" from report.doc.gz.
                string curFile = fi.FullName;
                string origName = curFile.Remove(curFile.Length - fi.Extension.Length);

                //Create the decompressed file.
                using (FileStream outFile = File.Create(origName))
                {
                    using (GZipStream Decompress = new GZipStream(inFile,
                            CompressionMode.Decompress))
                    {
                        // Copy the decompression stream 
                        // into the output file.
                        byte[] buffer = new byte[4096];
                        int numRead;
                        // Read returns 0 only at the end of the stream. Each pass writes exactly
                        // the bytes read, which can be fewer than 4096.
                        while ((numRead = Decompress.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            outFile.Write(buffer, 0, numRead);
                        }
                        Console.WriteLine("Decompressed: {0}", fi.Name);

                    }
                }
            }
        }
        /// <summary>
        /// Counts the sysinfo rows for the current branch and shows an error if there are none.
        /// COUNT(*) always returns one row, so Rows[0] exists.
        /// </summary>
        private void Sysinfodata()
        {
            DataTable dtSysInfo = new DataTable();

            SqlDataAdapter sdaSysInfo = new SqlDataAdapter("select count(*) as TotRows from sysinfo where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            sdaSysInfo.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sdaSysInfo.Fill(dtSysInfo);
            if ((dtSysInfo.Rows[0].ItemArray[0].ToString() == "0"))
            {
                MessageBox.Show("No data in sysinfo", "Error");
            }
        }
        /// <summary>
        /// Invoked from worker threads so Close runs on the UI thread. It closes the dialog
        /// currently stored in prg1, which ends the ShowDialog call that opened it.
        /// </summary>
        void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Same as ProgFrmClose but for the second dialog field, prg2.
        /// </summary>
        void ProgFrmClose2()
        {
            prg2.Close();
        }

        /// <summary>
        /// Builds a one-line master-data request, writes it to a local file and uploads it to the
        /// server page. A random number is drawn for each of the fourteen tables. The server
        /// receives these numbers in the fixed order given by the comments beside each r.Next call.
        /// </summary>
        private void SrvMasterData(string LocalFile, string SrvFmastFile, string SrvGrpsFile, string SrvTaxMastFile, string SrvTaxInfoFile, string SrvMfgMastFile, string SrvStkGroupFile, string SrvStockInfoFile, string SrvBatchInfoFile, string SrvPrdPosFile, string SrvSysInfoFile, string SrvMacFile, string SrvFmTranFile, string SrvConfigFile, string SrvLineInfoFile)
        {
            string MacAdd = GlobalClass.GetMACAddress();
            int BrnId = GlobalClass.GlobalBrID;
            long UserId = GlobalClass.GlobalUserID;

            // Next returns non-negative values below int.MaxValue. Two tables can get the same
            // number.
            Random r = new Random();
            int rInt1 = r.Next();//Fmaster 
            int rInt2 = r.Next();//GrpMaster
            int rInt3 = r.Next();//TaxMast
            int rInt4 = r.Next();//TaxInfo
            int rInt5 = r.Next();//MfgMast
            int rInt6 = r.Next();//StkGroup
            int rInt7 = r.Next();//StockInfo
            int rInt8 = r.Next();//BatchInfo
            int rInt9 = r.Next();//PrdPos
            int rInt10 = r.Next();//SysInfo
            int rInt11 = r.Next();//MacAdd
            int rInt12 = r.Next();//FmTran
            int rInt13 = r.Next();//Config
            int rInt14 = r.Next();//LineInfo

            // Every path parameter is rewritten to its full CSV location. The later file names are
            // built from the same random numbers as the request line.
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            SrvFmastFile = GlobalClass.ActualPathForCsvFile(SrvFmastFile);
            string fileFmast = rInt1.ToString() + ".txt";
            SrvGrpsFile = GlobalClass.ActualPathForCsvFile(SrvGrpsFile);
            string fileGrps = rInt2.ToString() + ".txt";
            SrvTaxMastFile = GlobalClass.ActualPathForCsvFile(SrvTaxMastFile);
            string fileTaxM = rInt3.ToString() + ".txt";
            SrvTaxInfoFile = GlobalClass.ActualPathForCsvFile(SrvTaxInfoFile);
            string fileTaxInfo = rInt4.ToString() + ".txt";
            SrvMfgMastFile = GlobalClass.ActualPathForCsvFile(SrvMfgMastFile);
            string fileMfg = rInt5.ToString() + ".txt";
            SrvStkGroupFile = GlobalClass.ActualPathForCsvFile(SrvStkGroupFile);
            string fileStkGrp = rInt6.ToString() + ".txt";
            SrvStockInfoFile = GlobalClass.ActualPathForCsvFile(SrvStockInfoFile);
            string fileStk = rInt7.ToString() + ".txt";
            SrvBatchInfoFile = GlobalClass.ActualPathForCsvFile(SrvBatchInfoFile);
            string fileBat = rInt8.ToString() + ".txt";
            SrvPrdPosFile = GlobalClass.ActualPathForCsvFile(SrvPrdPosFile);
            string filePrdPos = rInt9.ToString() + ".txt";
            SrvSysInfoFile = GlobalClass.ActualPathForCsvFile(SrvSysInfoFile);
            string fileSys = rInt10.ToString() + ".txt";
            SrvMacFile = GlobalClass.ActualPathForCsvFile(SrvMacFile);
            string fileMac = rInt11.ToString() + ".txt";
            SrvFmTranFile = GlobalClass.ActualPathForCsvFile(SrvFmTranFile);
            string fileFmtran = rInt12.ToString() + ".txt";
            SrvConfigFile = GlobalClass.ActualPathForCsvFile(SrvConfigFile);
            string fileConfig = rInt13.ToString() + ".txt";
            SrvLineInfoFile = GlobalClass.ActualPathForCsvFile(SrvLineInfoFile);
            string fileLine = rInt14.ToString() + ".txt";

            // The line has 19 tilde-separated fields: "M", the MAC address, branch id, user id,
            // the fourteen table numbers from Fmaster to LineInfo in order, and the accounting
            // year.
            string strSend = "M~" + MacAdd + "~" + BrnId.ToString() + "~" +
                UserId.ToString() + "~" + rInt1.ToString() + "~" + rInt2.ToString() + "~" +
                rInt3.ToString() + "~" + rInt4.ToString() + "~" + rInt5.ToString() + "~" +
                rInt6.ToString() + "~" + rInt7.ToString() + "~" + rInt8.ToString() + "~" +
                rInt9.ToString() + "~" + rInt10.ToString() + "~" + rInt11.ToString() + "~" +
                rInt12.ToString() + "~" + rInt13.ToString() + "~" + rInt14.ToString() + "~"+ GlobalClass.GlobalAcYear.ToString();


            // FileMode.Create truncates any earlier request. Closing the writer also closes fs, so
            // the file is complete before it is uploaded.
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter writer = new StreamWriter(fs);
            writer.WriteLine(strSend);
            writer.Close();

            WebClient wc = new WebClient();

            // UploadFile sends the file with an HTTP POST and blocks until the reply arrives. The
            // reply is not examined.
            wc.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/RtnAllMasterData.aspx", LocalFile);

        }
        private void NoneClick(object sender, System.EventArgs e)
        {

        }
        private void JournalEntryClick(object sender, System.EventArgs e)
        {
            this.AddTabPage("Journal Entry");
            lblJournalEntry.Visible = true;
        }

        private void IndentClick(object sender, EventArgs e)
        {
            // The indent tab opens only when the Comptype setting reads "BBank". With the default
            // "Retailer", or any other value, the click does nothing.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "BBank")
            {
                this.AddTabPage("Indent Registration");
            }
        }








    }
}
