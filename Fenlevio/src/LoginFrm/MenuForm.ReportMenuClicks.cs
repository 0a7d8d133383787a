/*
 * Runs the once-a-day automatic database backup, builds the negative-stock, short-expiry and
 * company-wise purchase reports, and handles the report menu clicks of the main menu form. The
 * backup reads this branch's AutoBackupDaily row, which holds the weekday of the last backup, and
 * only works when that weekday differs from today. It then backs the database up into the first
 * configured folder, compresses the dump, copies the zip into any further folders and finally
 * clears reptrn. Most report clicks only set one boolean flag and show the shared panelBkp options
 * panel; the others open a tab through AddTabPage. The report builders fill a ReportDs table or a
 * fresh DataTable and hand a DataView to GlobalClass.PrintPreview, closing ProgFrm through Invoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.IO;
using Fenlevio.Datasets;
using DevComponents.DotNetBar.Controls;
using Ionic.Zip;
using System.Web.Script.Serialization;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        //------------------------------------------------ Autobackup
        private void AutobackupDaily()
        {
            // Any exception not caught further in, such as a failed query or a failed copy into an
            // existing folder, lands in the outer catch, which closes ProgFrm and shows "Backup
            // Failed"; the remaining paths and the reptrn clean-up are then skipped.
            try
            {
                // The weekday name, e.g. "Monday", is compared as a string with the value stored
                // by the last backup. A backup therefore runs on each new weekday, but if the
                // program was last backed up on a Monday and is next started on the following
                // Monday, the names match and no backup runs.
                string CurDayofWeek = DateTime.Today.DayOfWeek.ToString();
                string backupdake = "";

                // The paths column of this branch's AutoBackupDaily row holds a weekday name, not
                // a folder. Only an active row counts; with no such row nothing is backed up and
                // the method only closes ProgFrm.
                SqlDataAdapter sda = new SqlDataAdapter("select paths from prjset where brnid=@brnid and sname='AutoBackupDaily' and active=1", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                DataTable dtbkp = new DataTable();
                sda.Fill(dtbkp);
                if (dtbkp.Rows.Count > 0)
                {
                    // The query returns the column as "paths"; the lookup by "Paths" still finds
                    // it because DataTable column names fall back to a case-insensitive match.
                    backupdake = dtbkp.Rows[0]["Paths"].ToString();
                    if (backupdake != CurDayofWeek)
                    {
                        // Set as soon as a backup is due, even when no backup folder turns out to
                        // be configured.
                        AutoIndex = true;

                        DataTable pathdt = new DataTable();
                        // This setting is read without a branch filter and only its first row is
                        // used; a value of '0' counts as not set.
                        sda = new SqlDataAdapter("select paths from prjset where sname='backuplocaldb' and paths <> '0'", GlobalClassSqlSev.Sqlcon);
                        sda.Fill(pathdt);
                        // Stays empty when no backuplocaldb row is set.
                        string[] paths = new string[0];
                        if (pathdt.Rows.Count > 0)
                        {
                            // The backuplocaldb value is split at its commas; a lone path is the
                            // one entry. For example "D:\Bkp\,E:\Copy" gives two entries, and
                            // "D:\Bkp\" gives one.
                            if (pathdt.Rows[0]["paths"].ToString().Contains(","))
                            {
                                paths = pathdt.Rows[0]["paths"].ToString().Split(',');
                            }
                            else
                            {
                                paths = new string[] { pathdt.Rows[0]["paths"].ToString() };
                            }
                            // Always true once a row exists, since Split returns at least one
                            // element and the other branch builds a one-element array.
                            if (paths.Length > 0)
                            {
                                // The dump goes straight into paths[0], not into the weekday
                                // folder checked below. The name joins year, month, day, minute
                                // and second with no padding and no hour, so month 3, day 7,
                                // minute 5, second 9 give "37" and "59" after the year digits.
                                string destdumpfile = paths[0].ToString() + "\\Fins-" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Minute + DateTime.Now.Second + ".bak";

                                for (int k = 0; k < paths.Length; k++)
                                {
                                    if (k == 0)
                                    {
                                        // The weekday name is appended directly to paths[0], so
                                        // "D:\Bkp\" yields the folder "D:\Bkp\Monday\"; the folder
                                        // only decides which branch runs, as the dump path does
                                        // not use it.
                                        if (System.IO.Directory.Exists(paths[0].ToString() + DateTime.Now.DayOfWeek + "\\"))
                                        {
                                            try
                                            {
                                                // On the existing-folder path the GarmentOnline
                                                // company type skips the database backup, and the
                                                // compress and delete steps below then find no
                                                // file and do nothing.
                                                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                                                {

                                                    // The database name comes from the DBName setting
                                                    // (default "Fins") and is joined into the text
                                                    // because BACKUP cannot take it as a parameter. The
                                                    // weekday marker update runs in the same batch after
                                                    // the backup, so it is written only when the backup
                                                    // statement succeeds. WITH INIT overwrites any
                                                    // backup sets already in the file, and the timeout
                                                    // is 300 seconds.
                                                    SqlCommand comm = new SqlCommand("backup database " + GlobalClass.GetSetting("section", "DBName", "Fins") + " to disk = @disk  with init,stats=10;update prjset set paths=@day where sname='AutoBackupDaily' and brnid=@brnid;", GlobalClassSqlSev.Sqlcon);
                                                    comm.Parameters.AddWithValue("@disk", destdumpfile);
                                                    comm.Parameters.AddWithValue("@day", CurDayofWeek);
                                                    comm.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                                    comm.CommandTimeout = 300;
                                                    comm.CommandType = CommandType.Text;
                                                    comm.ExecuteNonQuery();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // The error is shown in full and the loop goes on;
                                                // the compress step below then finds no dump file.
                                                MessageBox.Show(ex.ToString());
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // When the weekday folder has to be created, the
                                                // backup runs for every company type, GarmentOnline
                                                // included.
                                                System.IO.Directory.CreateDirectory(paths[0].ToString() + DateTime.Now.DayOfWeek + "\\".ToString());
                                                SqlCommand comm = new SqlCommand("backup database " + GlobalClass.GetSetting("section", "DBName", "Fins") + " to disk = @disk  with init,stats=10;update prjset set paths=@day where sname='AutoBackupDaily' and brnid=@brnid;", GlobalClassSqlSev.Sqlcon);
                                                comm.Parameters.AddWithValue("@disk", destdumpfile);
                                                comm.Parameters.AddWithValue("@day", CurDayofWeek);
                                                comm.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                                comm.CommandTimeout = 300;
                                                comm.CommandType = CommandType.Text;
                                                comm.ExecuteNonQuery();
                                            }
                                            catch
                                            {
                                                // Any failure here, including a failed backup
                                                // statement and not only a bad folder, is reported
                                                // as an invalid path for paths[0].
                                                Invoke(new MyDelegate(ProgFrmClose));
                                                MessageBox.Show("Invalid Path " + paths[0].ToString(), "Message");
                                            }
                                        }
                                        // Runs only when the backup above wrote the dump file;
                                        // a failed or skipped backup leaves nothing to compress.
                                        if (System.IO.File.Exists(destdumpfile))
                                        {
                                            // The copies into the further folders look for the
                                            // dump name plus ".zip", so they depend on this
                                            // compress step leaving that file beside the dump.
                                            FileInfo fi = new FileInfo(destdumpfile);
                                            GlobalClass.Compress(fi);
                                            // Only the uncompressed .bak is removed; the zip stays
                                            // in paths[0].
                                            System.IO.File.Delete(destdumpfile);
                                        }
                                    }
                                    else
                                    {
                                        // Entries after the first are plain folders; no weekday
                                        // subfolder is used for them.
                                        if (System.IO.Directory.Exists(paths[k].ToString() + "\\"))
                                        {
                                            FileInfo fi = new FileInfo(destdumpfile);

                                            // Empty entries, as produced by a trailing comma in
                                            // the setting, are skipped. The copy name omits the
                                            // seconds, and File.Copy without overwrite throws if
                                            // that name already exists; in this branch the
                                            // exception reaches the outer catch and stops the
                                            // loop.
                                            if (System.IO.File.Exists(fi.FullName + ".zip") && paths[k].ToString() != "")
                                            {
                                                string f1 = fi.FullName + ".zip";
                                                System.IO.File.Copy(f1, paths[k].ToString() + "\\Fins-" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Minute + ".bak.zip");
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // Here a create or copy failure only shows "Invalid
                                                // Path" for this entry, and the loop moves on to the
                                                // next one.
                                                System.IO.Directory.CreateDirectory(paths[k].ToString() + "\\".ToString());
                                                FileInfo fi = new FileInfo(destdumpfile);
                                                if (System.IO.File.Exists(fi.FullName + ".zip") && paths[k].ToString() != "")
                                                {
                                                    string f1 = fi.FullName + ".zip";
                                                    System.IO.File.Copy(f1, paths[k].ToString() + "\\Fins-" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Minute + ".bak.zip");
                                                }
                                            }
                                            catch
                                            {
                                                Invoke(new MyDelegate(ProgFrmClose));
                                                MessageBox.Show("Invalid Path " + paths[k].ToString(), "Message");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Runs whenever a backup was due, whether or not any folder was configured
                        // or the backup succeeded.
                        Invoke(new MyDelegate(DeleteRepTrnData));
                    }
                 }
                try
                {
                    // A failure while closing ProgFrm is ignored so that it does not end up in the
                    // "Backup Failed" handler.
                    Invoke(new MyDelegate(ProgFrmClose));
                }
                catch
                {
                }
            }
            catch
            {
                Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show("Backup Failed");
            }
        }

        /// <summary>
        /// Removes every row of reptrn, with no branch or year filter; AutobackupDaily calls it
        /// through Invoke after each due backup.
        /// </summary>
        private void DeleteRepTrnData()
        {
            SqlCommand comm = new SqlCommand("delete from reptrn", GlobalClassSqlSev.Sqlcon);
            comm.ExecuteNonQuery();
        }

        //_______________ Show/Hide LeftPanel

        private void ShowLeftPanel()
        {
            // A DataTable.Select filter over the user's menu rights in UsrMnuDt, with the user and
            // branch ids joined into the text as they are. The panel is shown when at least one
            // row matches.
            string seachval = "usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and  menucmnd='LeftPanelClick' and show='1'";
            // For the GarmentOnline company type the visibility column is shw instead of show.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                seachval = "usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and  menucmnd='LeftPanelClick' and shw='1'";
            }
            DataRow[] rslt = UsrMnuDt.Select(seachval);
            if (rslt.Length > 0)
            {
                QPanel.Visible = true;
            }
            else
            {
                QPanel.Visible = false;
            }
        }

        //-------------------- Negative Stock Report -----------------------
        
        private void ShortExp()
        {
            // The third argument of shrtexp is passed as a fixed 0, and the timeout is 6000
            // seconds.
            string txt = "exec shrtexp @brnid,@acyear,0";
            SqlCommand Comm = new SqlCommand(txt, GlobalClassSqlSev.Sqlcon);
            Comm.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Comm.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            Comm.CommandTimeout = 6000;
            SqlDataReader dr = Comm.ExecuteReader();
            Datasets.Inventory ds = new Datasets.Inventory();
            // The reader's rows are loaded into the ShortExpry table of a new typed Inventory
            // dataset, so every call starts from an empty table.
            ds.Tables["ShortExpry"].Load(dr);

            DataView dv = new DataView(ds.Tables["ShortExpry"]);

            GlobalClass.PrintPreview(dv, "ShortExpry.rpt");

        }

        private void NegtivStk()
        {
            // Uses the same month-day-year order as Todt: month 04, day 01 of GlobalAcYear, up to
            // today's date.
            string Fromdt = "04-01-" + GlobalClass.GlobalAcYear;
            string Todt = GlobalClass.MM_DD_YYYY(DateTime.Now);
            string qry = "exec NegtvStocks @brnid,@decimals,@fromdt,@todt";
            string[] cols = { "Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", "clstk" };
            // Fill appends rows, so clearing first keeps rows from an earlier run out of this
            // report.
            ReportDs.Tables["NegStksDt"].Rows.Clear();
            DataTable dtProductsWise = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@decimals", Convert.ToString(GlobalClass.DecimalPlace));
            da.SelectCommand.Parameters.AddWithValue("@fromdt", Fromdt);
            da.SelectCommand.Parameters.AddWithValue("@todt", Convert.ToString(Todt));
            da.Fill(ReportDs.Tables["NegStksDt"]);
            DataView dv = new DataView(ReportDs.Tables["NegStksDt"]);

            // The negative-stock preview is shown first, then the short-expiry report runs through
            // Invoke, and only after both does ProgFrm close.
            GlobalClass.PrintPreview(dv, "NegStksRpt.rpt");
            Invoke(new MyDelegate(ShortExp));
            Invoke(new MyDelegate(ProgFrmClose));
        }

        private void NegtivStkBatch()
        {
             // Lists the batches of this branch and account year whose closing stock is below
             // zero, with the company name and town joined in for the report header, sorted by
             // manufacturer and then product.
             string qry = "select company.company,company.comptown, mfgmast.mfgname, stockinfo.prdname,stockinfo.prdpack,batchinfo.batchid,batchinfo.batchno,batchinfo.prate,batchinfo.mrp,batchinfo.retrate,batchinfo.clstk from stockinfo,batchinfo,mfgmast,company where batchinfo.sysprd = stockinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and company.brnid = stockinfo.brnid and batchinfo.acyear=@acyear and stockinfo.brnid=@brnid and batchinfo.clstk < 0 order by mfgname,prdname";
            
            string[] cols = { "Company", "CompTown", "MfgId", "Prdname", "PrdPack", "Batchid", "BatchNo", "Prate", "Mrp", "RetRate", "Clstk" };
            ReportDs.Tables["NegStockBatch"].Rows.Clear();
            DataTable dtProductsWise = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));

            da.Fill(ReportDs.Tables["NegStockBatch"]);


            DataView dv = new DataView(ReportDs.Tables["NegStockBatch"]);

            // Unlike NegtivStk, ProgFrm closes before the preview opens.
            Invoke(new MyDelegate(ProgFrmClose));
            GlobalClass.PrintPreview(dv, "NegStksBatch.rpt");
        }

        private void CompanyWiseStkClick(object sender, EventArgs e)
        {
            // Each report click only sets its own flag and shows the shared options panel; the
            // flag decides which report runs when the panel is confirmed. A panel left open by
            // another report is hidden first, which clears that report's flag and title (Visible =
            // true on a shown panel raises no VisibleChanged).
            panelBkp.Visible = false;
            CompPurch = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
		
        private void DoctorSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            DoctorSale = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void InvoiceWiseSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            InvoiceSale = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void ColStatementClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            ColStmt = true;
            panelBkp.Visible = true;
            // The collection and payment statements hide the supplier radio panel and the
            // user-sales panel, then move panelDate, so a layout left by an earlier report does
            // not show.
            palenRadio.Visible = false;
            pnlUsrSales.Visible = false;
            GlobalClass.CtrlSizeLocation(panelDate, 297,22);
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void PaymentStatementClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            PaymentStmt = true;
            panelBkp.Visible = true;
            palenRadio.Visible = false;
            pnlUsrSales.Visible = false;
            GlobalClass.CtrlSizeLocation(panelDate, 297, 22);
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void PrescriptionRegisterClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            PrescriptionReg = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }

        private void H1PrdsClick(object sender, EventArgs e)
        {
            // The event handler and the parameterless method of the same name share the work, so
            // the tab can be opened both from the menu event and from code without sender and
            // event arguments.
            H1PrdsClick();
        }

        private void DoctorPrescriptionClick(object sender, EventArgs e)
        {
            DoctorPrescriptionClick();
        }

        private void SalesDiscountClick(object sender, EventArgs e)
        {
            SalesDiscountClick();
        }

        private void SalesDisRptClick(object sender, EventArgs e)
        {
            SalesDisRptClick();
        }

        private void MismatchSaleBillsClick(object sender, EventArgs e)
        {
            MismatchSaleBillsClick();
        }

        private void TaxWiseSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            TaxSale = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void PrdWisePurClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            PrdPur = true;
            // The all-suppliers option is checked before the panel is shown, so a selection left
            // from an earlier report is reset; CompWisePurch reads these radio buttons.
            radioAllSupplier.Checked = true;
            panelBkp.Visible = true;
            palenRadio.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);            
        }
        
        private void PrdWiseSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            PrdSale = true;
            radioAllSupplier.Checked = true;
            palenRadio.Visible = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void InvoiceWisePurClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            InvoicePur = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void TaxWisePurClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            TaxPur = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }

        private void SupplierWisePurClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            SupplierPur = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }

        private void MrpChangePrdsClick(object sender, EventArgs e)
        {
            AddTabPage("MRP Change Products");
        }

        private void MrpTotalPurchClick(object sender, EventArgs e)
        {
            AddTabPage("MRP Total Purchase");
        }

        private void SupplierWiseSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            // The individual salesman check box is hidden only for the supplier-wise sale report.
            chkSaleManIndv.Visible = false;
            SupplierSale = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void CompsSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            Compsale = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void SManSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            SmanSales = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }
        
        private void PartyClstkClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            radioAllSupplier.Checked = true;
            PartyWiseClstk = true;
            panelBkp.Visible = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
        }

        private void IssueReportClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            IssueRtp = true;
            // The customer grid is filled before the taller (250) panel is shown.
            CustomerList();
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 250);
            panelBkp.Visible = true;
        }

        private void CustomerList()
        {
            // Places PanelUsr and fills DGVusr with the branch's fmaster rows of group 14, keeping
            // the table in the shared BrnUsrDt field.
            GlobalClass.CtrlSizeLocation(PanelUsr, 275, 275, 245, 108);
            SqlDataAdapter da = new SqlDataAdapter("select fn_sysid,Mobile1,rtrim(Fname) Fname,rtrim(add1) add1,rtrim(add2) add2 from fmaster where brnid = @brnid and grpid=14", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            BrnUsrDt = new DataTable();
            da.Fill(BrnUsrDt);

            DGVusr.DataSource = BrnUsrDt;

            // The columns are only sized and relabelled when at least one row came back; Mobile1
            // is headed "Family ID" and add2 "Cadre".
            if (DGVusr.Rows.Count > 0)
            {
                DGVusr.Columns["fn_sysid"].Visible = false;
                DGVusr.Columns["Mobile1"].Width = 60;
                DGVusr.Columns["Mobile1"].HeaderText = "Family ID";
                DGVusr.Columns["add1"].HeaderText = "Address";
                DGVusr.Columns["add1"].Width = 120;
                DGVusr.Columns["Fname"].Width = 150;
                DGVusr.Columns["Fname"].HeaderText = "Name";
                DGVusr.Columns["add2"].HeaderText = "Cadre";
                DGVusr.Columns["add2"].Width = 60;
                DGVusr.Columns["Fname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void UserSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            UserSales = true;
            // UsersData fills the user list before the taller panel is shown.
            UsersData();
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 250);
            panelBkp.Visible = true;
           
        }

        private void ImportDataClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            ImptDat = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 200, 100);
            panelBkp.Visible = true;
            // The shared Preview button is relabelled "Import" for this report; none of the other
            // click handlers here set its text back.
            btnPreview.Text = "Import";
        }

        private void ItemSalesReturnClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            ItemSalesReturn = true;
            // The item list for the sales return report is loaded before the smaller (350 by 75)
            // panel is shown.
            ItemSalesRtn();
            GlobalClass.CtrlSizeLocation(panelBkp, 350, 75);
            panelBkp.Visible = true;
        }

        private void ProfitAndLossClick(object sender, EventArgs e)
        {
            AddTabPage("Profit Loss Value");
        }

        private void ProductsSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            ProductWiseSale = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
            panelBkp.Visible = true;
        }

        private void SalesDiscountClick()
        {
            AddTabPage("Sales Discount Set");
        }
        private void SalesDisRptClick()
        {
            AddTabPage("Sales Discount");
        }
        private void MismatchSaleBillsClick()
        {
            AddTabPage("Mismatch Bills");
        }
        private void H1PrdsClick()
        {
            AddTabPage("H1 Products");
        }
        private void DoctorPrescriptionClick()
        {
            AddTabPage("Doctor Prescription");
        }
        
        private void BatchClStkClick(object sender, EventArgs e)
        {
            BatchCloseingStk();
        }
        
        private void ShortExpiryClick(object sender, EventArgs e)
        {
            ShortExpiryClick();
        }
        
        private void DefectiveStockClick(object sender, EventArgs e)
        {
            DefectiveStockClick();
        }

        private void BatchCloseingStk()
        {
            AddTabPage("Batch/Barcode Closing Stock");
            // The tab is added first and the PrdClStk table is then cleared, so the tab starts
            // with no rows from an earlier run.
            ReportDs.Tables["PrdClStk"].Rows.Clear();
        }
        
        private void ShortExpiryClick()
        {
            // The short-expiry link is made visible before the tab opens.
            lnkShortExp.Visible = true;
            AddTabPage("Short Expiry");
        }
        
        private void DefectiveStockClick()
        {
            AddTabPage("Defective Stock");
        }

        private void CompsStockStmtClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            CompWiseStk = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
            panelBkp.Visible = true;
        }
        
        private void GrpsStockStmtClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            GroupWiseStk = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
            panelBkp.Visible = true;
        }

        private void RateChangeClick(object sender, EventArgs e)
        {
            // Centres the panel on the form; e.g. a 1000-pixel-wide form and a 400-pixel-wide
            // panel give x = 300.
            panelChangeRate.Location = new Point((this.Width - panelChangeRate.Width) / 2, ((this.Height - panelChangeRate.Height) / 2));
            panelChangeRate.Visible = true;
        }

        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Report Please Wait....";
        }

        private void GrpsSaleClick(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            GroupSales = true;
            GlobalClass.CtrlSizeLocation(panelBkp, 450, 100);
            panelBkp.Visible = true;
        }

        /// <summary>
        /// Builds the company-wise purchase report for the dates in MskFDt and MskTDt, restricted
        /// to invoices of vctype 5 for this branch and account year. If neither radio button is
        /// checked, no query runs, the table stays empty and no preview opens.
        /// </summary>
        private void CompWisePurch()
        {
            string fmdt = GlobalClass.MM_DD_YYYY(MskFDt);
            string todt = GlobalClass.MM_DD_YYYY(MskTDt);
            string qry = "";
            SqlCommand Comm = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            if (radioAllSupplier.Checked)
            {
                qry = "select INVNO, INVDT, TRANNAME, MFGNAME,PrdName,PrdPack, qty,Free,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid=@brnid and invmaster.vctype=5 and invmaster.acyear=@acyear  and invdt>=@fromdt and invdt <=@todt order by invdt";
            }
            else if (radioSelectSupplier.Checked)
            {
                string MfgList = "0";
                int mfgCount = 0;
                // Each checked grid row adds its own parameter, so rows two and five checked give
                // "@mfgid0,@mfgid1" in the IN list. With no row checked the list stays "0", so
                // only mfgid 0 can match. The grid must hold ColSelectP and mfgid columns when
                // this runs.
                for (int i = 0; i < DGVusr.Rows.Count; i++)
                {
                    // The check cell must turn into the string "1" to count, so a value that
                    // prints as "True" is not taken as selected.
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == "1")
                    {
                        string pname = "@mfgid" + mfgCount;
                        Comm.Parameters.AddWithValue(pname, DGVusr.Rows[i].Cells["mfgid"].Value.ToString());
                        if (mfgCount == 0)
                        {
                            MfgList = pname;
                        }
                        else
                        {
                            MfgList = MfgList + "," + pname;
                        }
                        mfgCount++;
                    }
                }
                qry = "select INVNO, INVDT, TRANNAME, MFGNAME,PrdName,PrdPack, qty,free,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid=@brnid and invmaster.vctype=5 and invmaster.acyear=@acyear and mfgmast.mfgid in(" + MfgList + ") and invdt>=@fromdt and invdt <=@todt order by invdt";
            }
            DataTable dt = new DataTable();
            if (qry != "")
            {
                Comm.CommandText = qry;
                // These parameters are added after any @mfgid ones on the same command, so both
                // query shapes share them.
                Comm.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                Comm.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                Comm.Parameters.AddWithValue("@fromdt", fmdt);
                Comm.Parameters.AddWithValue("@todt", todt);
                SqlDataAdapter da = new SqlDataAdapter(Comm);
                da.Fill(dt);
            }

            // The header columns are added only when rows came back; with an empty table the loop
            // below does nothing and no preview opens.
            if (dt.Rows.Count > 0 && !dt.Columns.Contains("CompName"))
            {
                dt.Columns.Add("CompName", typeof(string));
                dt.Columns.Add("CompTown", typeof(string));
                dt.Columns.Add("FromDate", typeof(string));
                dt.Columns.Add("ToDate", typeof(string));
            }

            foreach (DataRow dr in dt.Rows)
            {
                // Every row carries the company name and town and the date texts exactly as typed,
                // so the report can print them in its header.
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }

            DataView DvPur = new DataView(dt);
            if (dt.Rows.Count > 0)
            {
                // The same view is previewed twice, once with each report file, one after the
                // other.
                GlobalClass.PrintPreview(DvPur, "CompWisePurch.rpt");
                GlobalClass.PrintPreview(DvPur, "CompWisePurPrdGrp.rpt");
            }


        }
    }
}
