/*
 * Prepares the SearchPrd form on load, runs product searches and uploads exported CSV files on a
 * timer. On load it opens the main connection, creates the local c:\Galnovo folders, copies the
 * branch's company row into GlobalClass fields and paints the panels and grids with the RGB colour
 * stored in settings. Each timer tick counts up, and FileSend, on a worker thread, compresses and
 * posts at most one pending CSV per upload interval to the ImpBills page. Searches use
 * SqlconTalsano: PrdSearch fills the catalogue and supplier-listing grids through Invoke, and the
 * check button writes ticked products into srchdata, which DispSrchPrds joins with supplier
 * listings and then clears for this id. The form hides whenever it loses activation and the
 * DispBobl mouse-click handler brings it back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Sets GoToDrugsbazaar, opens the main connection and runs DefaultLoad before any
        /// painting, so an exception in DefaultLoad ends the load before a colour is applied. Every
        /// control below gets one colour built from the ColorR, ColorG and ColorB settings, 139,
        /// 181 and 214 when unset. A setting that is not an integer makes Convert.ToInt32 throw,
        /// and one outside 0 to 255 makes Color.FromArgb throw.
        /// </summary>
        private void SearchPrd_Load(object sender, EventArgs e)
        {
            GlobalClass.GoToDrugsbazaar = true;
            GlobalClassSqlSev.OpenSqlCon();
            DefaultLoad();
            #region GridBackColorChange
            // Each line reads the three settings again; stored values 200, 220 and 240 give
            // Color.FromArgb(200, 220, 240) on every control listed here.
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvProd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSprd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSentInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvPda.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelAdmin.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvOnlineSupport.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSmsHist.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            #region
            panelAmc.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx9.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvIds.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            tv1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvMyOrdMst.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            tabControlPanel4.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            #endregion
            panelEx6.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx17.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelOrdTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvOrdSuplSelect.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx5.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelAwacsUsrid.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelSendSuplName.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            tabControlPanel12.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelWebBroweser.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelAmc.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelSuplPrds.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelSBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            #endregion
        }
        /// <summary>
        /// Chooses tabs from GlobalCompType: "1" shows tabItemOrd and hides tabItemScch and
        /// tabItemPda, "2" does the reverse, and any other value leaves visibility as it was.
        /// DefaultLoad's query always yields comptype '1', so after it finds a company row this
        /// selects the order tab.
        /// </summary>
        private void SetActiveTab()
        {
            if (GlobalClass.GlobalCompType == "1")
            {
                tabItemScch.Visible = false; tabItemOrd.Visible = true;
                tabItemPda.Visible = false;
            }
            else if (GlobalClass.GlobalCompType == "2")
            {
                tabItemScch.Visible = true; tabItemOrd.Visible = false;
                tabItemPda.Visible = true;
            }
        }
        /// <summary>
        /// Prepares local folders, connections, controls and the company globals. Folders are
        /// created and connections opened only when missing or closed, so running it again repeats
        /// no work on those.
        /// </summary>
        public void DefaultLoad()
        {
            // The CsvFiles and Download folders sit under c:\Galnovo, so the root is made first.
            if (!Directory.Exists("c:\\Galnovo"))
            {
                Directory.CreateDirectory("c:\\Galnovo");
            }
            if (!Directory.Exists(@"c:\Galnovo\CsvFiles"))
            {
                Directory.CreateDirectory(@"c:\Galnovo\CsvFiles");
            }
            if (!Directory.Exists(@"c:\Galnovo\Download"))
            {
                Directory.CreateDirectory(@"c:\Galnovo\Download");
            }
            // Throws ArgumentOutOfRangeException if cmbLink has no items, which would stop the
            // rest of DefaultLoad.
            cmbLink.SelectedIndex = 0;
            // Sqlcon is reopened here only for the GarmentOnline company type; the Load handler
            // has already called OpenSqlCon before this runs.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) { GlobalClassSqlSev.OpenSqlCon(); }
            }
            // A failed open of SqlconTalsano is ignored so the form still loads; PrdSearch and
            // GridSuplPrd check its state again and try to open it.
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                try { GlobalClassSqlSev.SqlconTalsano.Open(); }
                catch { }
            }
            panelCustSupp.Dock = DockStyle.Fill;
            panelCustSupp.BringToFront();
            // Both date pickers start at the current date and time.
            MskTDt.Value = DateTime.Now;
            MskFDt.Value = DateTime.Now;
            DataTable dtComp = new DataTable();
            SqlDataAdapter da;
            // The query renames company columns to the names the globals use and returns a
            // constant '1' as comptype; the branch id is passed as a text parameter.
            da = new SqlDataAdapter("select brnid as compid,company as compname,compadd1,compadd2,compmob as mobile,comptown,'1' comptype,qbillsid as drgbzrid from company where brnid= @brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(dtComp);
            // When no company row matches the branch, the globals keep their previous values and
            // the label is not refreshed.
            if (dtComp.Rows.Count > 0)
            {
                #region SetGlobalValues
                GlobalClass.GlobalCompType = dtComp.Rows[0]["comptype"].ToString();
                GlobalClass.GlobalCompid = dtComp.Rows[0]["compid"].ToString();
                GlobalClass.GlobalCompname = dtComp.Rows[0]["compname"].ToString();
                GlobalClass.GlobalComptown = dtComp.Rows[0]["comptown"].ToString();
                // Trimmed here, so later queries that pass GlobalDrgbzrid as a parameter receive
                // it without surrounding spaces.
                GlobalClass.GlobalDrgbzrid = dtComp.Rows[0]["drgbzrid"].ToString().Trim();
                GlobalClass.GlobalAdd1 = dtComp.Rows[0]["compadd1"].ToString();
                GlobalClass.GlobalAdd2 = dtComp.Rows[0]["compadd2"].ToString();
                // Looking up "Mobile" finds the "mobile" alias because DataTable column names fall
                // back to a case-insensitive match.
                GlobalClass.GlobalMobile = dtComp.Rows[0]["Mobile"].ToString().Trim();
                DisplblCompName();
                #endregion
            }
        }
        /// <summary>
        /// Shows the company name, town and id from the globals set by DefaultLoad, separated by
        /// commas.
        /// </summary>
        private void DisplblCompName()
        {
            lblCompName.Text = GlobalClass.GlobalCompname + ", " + GlobalClass.GlobalComptown+", "+GlobalClass.GlobalDrgbzrid;
        }
        /// <summary>
        /// Reloads the shared GlobalClass.PrjSetDt from PrjSet. Rows are cleared first so Fill does
        /// not append a second copy; the columns are kept, and Fill adds any that are missing.
        /// </summary>
        private void PrjSetData()
        {
            GlobalClass.PrjSetDt.Rows.Clear();
            SqlDataAdapter da;
            da = new SqlDataAdapter("select slid,brnid,sname,paths,active,type from PrjSet ", GlobalClassSqlSev.Sqlcon);
            da.Fill(GlobalClass.PrjSetDt);

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The catch below covers only creating or starting the thread; exceptions inside
            // FileSend are swallowed by the lambda.
            try
            {
                // TimeCount counts ticks since the last upload attempt; FileSend compares it with
                // FileUploadTime and resets it.
                TimeCount++;
                // Each tick starts a new thread that runs FileSend, so the UI thread never waits
                // on compression or the network. A failed send ends only that thread, not the
                // program.
                Thread t1 = new Thread(() => { try { FileSend(); } catch { } });
                // The apartment state must be chosen before Start, as SetApartmentState throws on
                // a started thread.
                t1.SetApartmentState(ApartmentState.STA);
                t1.Start();
            }
            catch { MessageBox.Show("check file send"); }
        }
        /// <summary>
        /// Runs on the worker thread from timer1_Tick and acts only on the tick where TimeCount
        /// equals FileUploadTime: with FileUploadTime "5", ticks 1 to 4 do nothing and tick 5
        /// resets the count and tries an upload. Exceptions here, such as a non-numeric
        /// FileUploadTime or a failed upload, end the thread silently.
        /// </summary>
        private void FileSend()
        {
            if (TimeCount == Convert.ToInt32(GlobalClass.FileUploadTime))
            {
                // The reset comes before the connectivity check, so an unreachable server still
                // means a full interval before the next try.
                TimeCount = 0;
                // The check targets the same page that receives the files; when it fails no file
                // is touched.
                if (GlobalClass.IsConnected(GalnovoPath + "/AspFiles/ImpBills.aspx"))
                {
                    FileInfo fi;
                    WebClient client;
                    // The else-if chain sends at most one file per cycle, in the order Products,
                    // supplier, InvHdr, InvDtl, OrdHdr, OrdDtl, StkRpt; with Products.csv and
                    // InvHdr.csv both present, Products goes now and InvHdr on a later cycle.
                    if (File.Exists(GlobalClass.ActualPathForCsvFile("Products.csv")))
                    {
                        fi = new FileInfo(GlobalClass.ActualPathForCsvFile("Products.csv")); 
                        // The upload below relies on Compress writing the archive at the CSV path
                        // with .zip appended.
                        GlobalClass.Compress(fi); 
                        // In this branch the CSV is deleted right after compression, before the
                        // upload, so only the .zip remains if UploadFile throws.
                        File.Delete(fi.FullName);
                        client = new WebClient(); 
                        // WebClient.UploadFile sends the zip as a multipart form POST and blocks
                        // this worker thread until the server answers.
                        client.UploadFile(GalnovoPath + "/AspFiles/ImpBills.aspx", GlobalClass.ActualPathForCsvFile("Products.csv") + ".zip");
                        // These deletes run only after UploadFile returns; File.Delete does not
                        // throw when the file is already gone.
                        File.Delete(GlobalClass.ActualPathForCsvFile("Products.csv")); 
                        File.Delete(GlobalClass.ActualPathForCsvFile("Products.csv") + ".zip");
                    }
                    else if (File.Exists(GlobalClass.ActualPathForCsvFile("supplier.csv")))
                    {
                        fi = new FileInfo(GlobalClass.ActualPathForCsvFile("supplier.csv")); 
                        // Here the CSV stays until the upload succeeds; if UploadFile throws, both
                        // CSV and zip remain and the CSV is found again on a later cycle.
                        GlobalClass.Compress(fi);
                        client = new WebClient(); 
                        client.UploadFile(GalnovoPath + "/AspFiles/ImpBills.aspx", GlobalClass.ActualPathForCsvFile("supplier.csv") + ".zip");
                        File.Delete(GlobalClass.ActualPathForCsvFile("supplier.csv")); 
                        File.Delete(GlobalClass.ActualPathForCsvFile("supplier.csv") + ".zip");
                    }
                    else if (File.Exists(GlobalClass.ActualPathForCsvFile("InvHdr.csv")))
                    {
                        // InvHdr.csv is sent only on a cycle when neither Products.csv nor
                        // supplier.csv exists.
                        fi = new FileInfo(GlobalClass.ActualPathForCsvFile("InvHdr.csv")); 
                        GlobalClass.Compress(fi);
                        client = new WebClient(); 
                        client.UploadFile(GalnovoPath + "/AspFiles/ImpBills.aspx", GlobalClass.ActualPathForCsvFile("InvHdr.csv") + ".zip");
                        File.Delete(GlobalClass.ActualPathForCsvFile("InvHdr.csv")); 
                        File.Delete(GlobalClass.ActualPathForCsvFile("InvHdr.csv") + ".zip");
                    }
                    else if (File.Exists(GlobalClass.ActualPathForCsvFile("InvDtl.csv")))
                    {
                        // InvDtl.csv waits while InvHdr.csv exists, because the earlier branch
                        // wins whenever both are present.
                        fi = new FileInfo(GlobalClass.ActualPathForCsvFile("InvDtl.csv")); 
                        GlobalClass.Compress(fi);
                        client = new WebClient(); 
                        client.UploadFile(GalnovoPath + "/AspFiles/ImpBills.aspx", GlobalClass.ActualPathForCsvFile("InvDtl.csv") + ".zip");
                        File.Delete(GlobalClass.ActualPathForCsvFile("InvDtl.csv")); 
                        File.Delete(GlobalClass.ActualPathForCsvFile("InvDtl.csv") + ".zip");
                    }
                    else if (File.Exists(GlobalClass.ActualPathForCsvFile("OrdHdr.csv")))
                    {
                        // OrdHdr.csv goes only once the product, supplier and both invoice files
                        // are gone.
                        fi = new FileInfo(GlobalClass.ActualPathForCsvFile("OrdHdr.csv")); 
                        GlobalClass.Compress(fi);
                        client = new WebClient(); 
                        client.UploadFile(GalnovoPath + "/AspFiles/ImpBills.aspx", GlobalClass.ActualPathForCsvFile("OrdHdr.csv") + ".zip");
                        File.Delete(GlobalClass.ActualPathForCsvFile("OrdHdr.csv")); 
                        File.Delete(GlobalClass.ActualPathForCsvFile("OrdHdr.csv") + ".zip");
                    }
                    else if (File.Exists(GlobalClass.ActualPathForCsvFile("OrdDtl.csv")))
                    {
                        // OrdDtl.csv waits while OrdHdr.csv exists, as with the invoice pair
                        // above.
                        fi = new FileInfo(GlobalClass.ActualPathForCsvFile("OrdDtl.csv")); 
                        GlobalClass.Compress(fi); 
                        client = new WebClient(); 
                        client.UploadFile(GalnovoPath + "/AspFiles/ImpBills.aspx", GlobalClass.ActualPathForCsvFile("OrdDtl.csv") + ".zip");
                        File.Delete(GlobalClass.ActualPathForCsvFile("OrdDtl.csv")); 
                        File.Delete(GlobalClass.ActualPathForCsvFile("OrdDtl.csv") + ".zip");
                    }
                    else if (File.Exists(GlobalClass.ActualPathForCsvFile("StkRpt.csv")))
                    {
                        // StkRpt.csv is sent last, only on a cycle when none of the six other CSVs
                        // exists.
                        fi = new FileInfo(GlobalClass.ActualPathForCsvFile("StkRpt.csv")); 
                        GlobalClass.Compress(fi); 
                        client = new WebClient();
                        client.UploadFile(GalnovoPath + "/AspFiles/ImpBills.aspx", GlobalClass.ActualPathForCsvFile("StkRpt.csv") + ".zip");
                        File.Delete(GlobalClass.ActualPathForCsvFile("StkRpt.csv")); 
                        File.Delete(GlobalClass.ActualPathForCsvFile("StkRpt.csv") + ".zip");
                    }
                }
            }
        }
        /// <summary>
        /// true shows, activates and restores the window; false hides it and sets it minimized, the
        /// state DispBobl_MouseClick checks before showing it again.
        /// </summary>
        public void showForm(bool show)
        {
            if (show)
            {
                this.Show();
                this.Activate();
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            }
        }
        /// <summary>
        /// Only a left click while the form is not in the Normal state moves it to the stored x, y
        /// position and shows it; clicks while it is already shown do nothing.
        /// </summary>
        private void DispBobl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState != FormWindowState.Normal)
                {
                    this.Location = new Point(x, y);
                    this.showForm(true);
                }
            }
        }
        /// <summary>
        /// Hides the form every time it loses activation, such as when another window is clicked.
        /// base.OnDeactivate is not called, so handlers attached to the Deactivate event do not
        /// run.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            showForm(false);
        }
        /// <summary>
        /// Reaches controls through this.Invoke, so it can run off the UI thread; on the UI thread
        /// Invoke runs the delegate directly. Any exception, including a failed open of
        /// SqlconTalsano, is swallowed and the panels stay as they were.
        /// </summary>
        private void PrdSearch()
        {
            try
            {
                if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.SqlconTalsano.Open();
                }
                // GridTotalPrd runs on the UI thread, where it reads txtItemSrch and binds
                // dgvProd.
                this.Invoke(new MyDelegate(GridTotalPrd));
                String strsql = "select pname as 'Product Name',ppack as Pack,sum(case when x.compid is null then 0 else 1 end) as 'All', sum(case when mprtyinf.compid is null then 0 else 1 end) as Fav from (select top 100 pname,ppack,compid from mprodinf where pname like @srch + '%') x left join mprtyinf on x.compid=mprtyinf.compid group by pname,ppack order by fav,pname,ppack;select top 100 prdname as 'Product Name',prdpack as Pack,mfgname as Company from prodmast, mfgmast where mfgmast.mfgid=prodmast.mfgid and prdname like @srch + '%'";
                dtSprd = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.SqlconTalsano);
                // Spaces become SQL wildcards and the query appends %, so "para 500" gives the
                // pattern para%500%, matching names that start with para and contain 500 later.
                da.SelectCommand.Parameters.AddWithValue("@srch", txtItemSrch.Text.Trim().Replace(' ', '%'));
                dtSprd = new DataTable();
                da.Fill(dtSprd);
                // GridSuplPrd runs its own query and assigns a new dtSprd, the table bound to
                // dgvSprd.
                this.Invoke(new MyDelegate(GridSuplPrd));
                // The result panel is swapped in only after both grids are filled.
                this.Invoke(new MyDelegate(PanelVisible));
            }
            catch { }
        }
        /// <summary>
        /// Replaces the second search panel with the first, docked to fill; it touches controls, so
        /// PrdSearch calls it through Invoke.
        /// </summary>
        private void PanelVisible()
        {
            panelSrch2.Visible = false;
            panelSrch1.Visible = true;
            panelSrch1.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Returns up to 100 catalogue products whose name matches the search pattern, each with
        /// its manufacturer; the join in the WHERE clause is inner, so products whose mfgid has no
        /// mfgmast row are left out.
        /// </summary>
        private void GridTotalPrd()
        {
            string strsql = "select top 100 prdname as 'Product Name',prdpack as Pack,mfgname as Company from prodmast, mfgmast where mfgmast.mfgid=prodmast.mfgid and prdname like @srch + '%'";
            dtTotPrd = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.SqlconTalsano);
            da.SelectCommand.Parameters.AddWithValue("@srch", txtItemSrch.Text.Trim().Replace(' ', '%'));
            da.Fill(dtTotPrd);
            dgvProd.DataSource = dtTotPrd;
            // With no rows the headers are hidden, leaving a blank grid; widths and font are
            // applied only when there is something to show.
            if (dtTotPrd.Rows.Count > 0)
            {
                dgvProd.ColumnHeadersVisible = true;
                dgvProd.Columns["Product Name"].Width = 180; dgvProd.Columns["Pack"].Width = 40;
                // Company fills the width left after the fixed Product Name (180) and Pack (40)
                // columns.
                dgvProd.Columns["Company"].Width = 200; dgvProd.Columns["Company"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font SetFont = new Font("Arial Narrow", 8, FontStyle.Regular); dgvProd.DefaultCellStyle.Font = SetFont;
            }
            else
            {
                dgvProd.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Lists supplier listings matching the search pattern, grouped by product name and pack.
        /// The inner select takes up to 100 mprodinf rows with no ordering, so when more match, the
        /// server picks which. All counts joined rows with a compid and Fav those that found a
        /// mprtyinf row: a product under three compids, one having a single mprtyinf row, shows All
        /// 3 and Fav 1. Rows sort by Fav ascending, then name and pack.
        /// </summary>
        private void GridSuplPrd()
        {
            // An open failure here propagates out; through Control.Invoke it reaches PrdSearch,
            // whose catch swallows it.
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }
            string strsql = "select pname as 'Product Name',ppack as Pack,sum(case when x.compid is null then 0 else 1 end) as 'All', sum(case when mprtyinf.compid is null then 0 else 1 end) as Fav from (select top 100 pname,ppack,compid from mprodinf where pname like @srch + '%') x left join mprtyinf on x.compid=mprtyinf.compid group by pname,ppack order by fav,pname,ppack ";
            dtSprd = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.SqlconTalsano);
            da.SelectCommand.Parameters.AddWithValue("@srch", txtItemSrch.Text.Trim().Replace(' ', '%'));
            da.Fill(dtSprd);
            dgvSprd.DataSource = dtSprd;
            // With no rows the headers are hidden; otherwise Fav takes the width left after the
            // fixed columns.
            if (dtSprd.Rows.Count > 0)
            {
                dgvSprd.ColumnHeadersVisible = true;
                dgvSprd.Columns["Product Name"].Width = 155; dgvSprd.Columns["Pack"].Width = 50;
                dgvSprd.Columns["All"].Width = 30;
                dgvSprd.Columns["Fav"].Width = 30; dgvSprd.Columns["Fav"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font SetFont = new Font("Arial Narrow", 8, FontStyle.Regular); dgvSprd.DefaultCellStyle.Font = SetFont;
            }
            else
            {
                dgvSprd.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Collects the ticked rows of dgvSprd into one batch of inserts into srchdata, tagged with
        /// this company's id, then shows the matching supplier listings through DispSrchPrds. An
        /// empty grid or no ticked row executes nothing and leaves the result view unchanged.
        /// </summary>
        private void btnSrchChkPrd_Click(object sender, EventArgs e)
        {
            if (dgvSprd.Rows.Count == 0) { }
            else
            {
                string strsql = "";
                SqlCommand cmd = new SqlCommand("", GlobalClassSqlSev.SqlconTalsano);
                for (int i = 0; i < dgvSprd.Rows.Count; i++)
                {
                    // A checkbox cell never touched holds null and counts as unticked; only a
                    // value whose text is "1" counts as ticked.
                    if (dgvSprd.Rows[i].Cells["ColSelectPrd"].Value != null)
                    {
                        if (dgvSprd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                        {
                            if (strsql == "")
                            {
                                // Parameter names carry the row index so each row gets its own
                                // pair: ticking rows 0 and 3 builds two inserts using @name0,
                                // @pack0, @name3 and @pack3.
                                strsql = "insert into srchdata values (@name" + i + ",@pack" + i + ",@drgbzrid);";
                            }
                            else
                            {
                                // The insert lists no columns, so values go into srchdata by
                                // column position: name, pack, then id.
                                strsql = strsql + "insert into srchdata values (@name" + i + ",@pack" + i + ",@drgbzrid);";
                            }
                            cmd.Parameters.AddWithValue("@name" + i, dgvSprd.Rows[i].Cells["Product Name"].Value.ToString());
                            cmd.Parameters.AddWithValue("@pack" + i, dgvSprd.Rows[i].Cells["Pack"].Value.ToString());
                        }
                    }
                }
                if (strsql != "")
                {
                    cmd.CommandText = strsql;
                    // @drgbzrid is added once after the loop, since every insert in the batch
                    // refers to the same parameter.
                    cmd.Parameters.AddWithValue("@drgbzrid", GlobalClass.GlobalDrgbzrid ?? "");
                    // The timeout is 6000 seconds; the batch runs as one call and DispSrchPrds
                    // runs only after it returns.
                    cmd.CommandTimeout = 6000; cmd.ExecuteNonQuery();
                    DispSrchPrds();
                }
            }
        }
        /// <summary>
        /// Joins this id's srchdata rows with supplier listings in mprodinf, their manufacturer in
        /// mmfginf and a per-supplier score, keeps up to 1000 rows, then deletes this id's srchdata
        /// rows. srchdata thus acts as a scratch list that must be filled before this runs and is
        /// empty for the id afterwards.
        /// </summary>
        private void DispSrchPrds()
        {
            dtSrchPrd = new DataTable();
            // FAV scores every company: each gets a 0 row, 1 is added when it shares comparea with
            // the current company, and 5 for each match where its drgbzrid equals the first 12
            // characters of a mprtyinf drgbzrid of the current company; same area plus one such
            // match scores 6. The current company is found by LIKE on the id as a substring. Date
            // is company udt in style 103, dd/mm/yyyy.
            string strsql = "select top 1000 pname as Name,ppack Pack,mmfginf.mfgname Company,stkpos Status,convert(nvarchar(10),FAV.udt,103) Date,mprodinf.compid, FAV.Supplier,FAV.Town,FAV.Mobile,favid from mprodinf, mmfginf,srchdata,(select udt,Supplier,Town,Mobile,compid,SUM(favid) favid from (select company.udt,company.compname AS Supplier, company.comptown AS Town,company.Mobile, compid, 1 favid from company, (select comparea from company where drgbzrid like '%' + @drgbzrid + '%') cmparea where company.comparea = cmparea.comparea union all SELECT company.udt,company.compname AS Supplier, company.comptown AS Town,company.mobile, company.compid, 5 favid FROM mprtyinf, COMPANY , (select compid from company where drgbzrid like '%' + @drgbzrid + '%') favprt WHERE mprtyinf.compid = favprt.compid and  company.drgbzrid = left(mprtyinf.drgbzrid,12)  union all select company.udt,company.compname AS Supplier, company.comptown AS Town,company.mobile, compid, 0 favid from company) x group by compid,udt,Supplier,Town,mobile) FAV where srchdata.drgbzrid like '%' + @drgbzrid + '%' and mprodinf.pname = srchdata.prdname and mprodinf.ppack = srchdata.ppck and mmfginf.mfrid = mprodinf.mfrid and mmfginf.compid = mprodinf.compid and mprodinf.compid=FAV.compid";
            SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.SqlconTalsano); da.SelectCommand.CommandTimeout = 6000;
            da.SelectCommand.Parameters.AddWithValue("@drgbzrid", GlobalClass.GlobalDrgbzrid ?? "");
            da.Fill(dtSrchPrd);
            // The delete matches drgbzrid exactly, while the select above matches it as a
            // substring; it runs after the read so the next search starts from an empty list for
            // this id.
            SqlCommand cmd = new SqlCommand("delete from srchdata where drgbzrid=@drgbzrid", GlobalClassSqlSev.SqlconTalsano); cmd.CommandTimeout = 6000;
            cmd.Parameters.AddWithValue("@drgbzrid", GlobalClass.GlobalDrgbzrid ?? "");
            cmd.ExecuteNonQuery();
            // CreateToTable is run through Invoke so it executes on the UI thread, after dtSrchPrd
            // has been filled.
            this.Invoke(new MyDelegate(CreateToTable));
        }
    }
}
