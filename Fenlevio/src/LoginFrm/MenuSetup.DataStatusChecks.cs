/*
 * Compares per-table record counts between two data sources and shows them in dgvPrdCompCount,
 * with a Missing column of Total minus Available. Each check method counts rows over the SQL
 * Server connection in GlobalClassSqlSev and writes that as Total. In the GarmentOnline path it
 * also counts over the SQLite connection from GlobalClassSqliteCon, writes that as Available, and
 * appends a named row to the shared DataTable dtPrdCompSrv. ProductsCheck or StkTypeCheck must run
 * first, because they create dtPrdCompSrv and its Available and Missing columns; the other checks
 * only add rows, and AllGridData binds the result last. Selecting the analysis tab picks the path
 * from the Comptype setting: either a synchronous stock type and Mac count, or a worker thread
 * that marshals every check back to the UI thread while a Progress dialog is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.ServiceProcess;

using System.Data.SqlClient;
using Finisar.SQLite;
using Excel=Microsoft.Office.Interop.Excel; 
using System.Xml.Serialization;
using System.Reflection;


namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {

        /// <summary>
        /// The button inside txtSearch runs the shared GlobalClass search over the sale bill grid
        /// DGVSaleBillD.
        /// </summary>
        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtSearch, DGVSaleBillD);
        }

        /// <summary>
        /// Builds the count table for the analysis tab, and Comptype decides which checks run. The
        /// tab handler below calls this only when Comptype is not GarmentOnline, so from there only
        /// the else branch runs; BarcodeStatusOnline handles the online case from a worker thread.
        /// this.Invoke called on the UI thread runs the delegate at once, so each call here
        /// finishes before the next starts.
        /// </summary>
        private void BarcodeStatus()
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // Order matters: ProductsCheck replaces dtPrdCompSrv with a new table holding
                // Name, Total, Available and Missing, and every later check adds a row to it. A
                // check moved above it would add its row to the previous table, and that row would
                // be lost when the table is replaced.
                this.Invoke(new MyDelegate(ProductsCheck));
                this.Invoke(new MyDelegate(CompanyCheck));            
                this.Invoke(new MyDelegate(BatchesCheck));            
                this.Invoke(new MyDelegate(PrdPosCheck));            
                this.Invoke(new MyDelegate(GroupsCheck));
                this.Invoke(new MyDelegate(GroupInfoCheck));            
                this.Invoke(new MyDelegate(PartyCheck));            
                // The optional checks depend on the form's show flags; when a flag is false the
                // matching check is skipped.
                if (PartyAccountShow == true)
                {
                    this.Invoke(new MyDelegate(PartyAccountCheck));
                }
                if (TaxMastShow == true)
                {
                    this.Invoke(new MyDelegate(TaxMastCheck));
                }
                if (TaxInfoShow == true)
                {
                    this.Invoke(new MyDelegate(TaxInfoCheck));
                }
                if (SysinfoShow == true)
                {
                    this.Invoke(new MyDelegate(SysinfoCheck)); 
                }
                if (ConfigShow == true)
                {
                    this.Invoke(new MyDelegate(ConfigCheck));            
                }
                // Binding and the Missing calculation come only after all rows exist, and
                // ProgFrmClose is invoked last.
                this.Invoke(new MyDelegate(AllGridData));
                this.Invoke(new MyDelegate(ProgFrmClose));            
            }
            else
            {
                // StkTypeCheck creates dtPrdCompSrv, so it must run before MacCheck, which appends
                // to it.
                this.Invoke(new MyDelegate(StkTypeCheck));
                this.Invoke(new MyDelegate(MacCheck));
                // This is called directly rather than through Invoke; on the UI thread both forms
                // run the method synchronously.
                AllGridData();

            }
           
        }

        /// <summary>
        /// Replaces dtPrdCompSrv with the StockType count from GlobalClass.QueryToDt, whose aliases
        /// supply the Name and Total columns. Available comes from a Count(*) on stktype over
        /// GlobalClassSqlSev.Sqlcon. Missing is left empty here and filled in by AllGridData.
        /// </summary>
        private void StkTypeCheck()
        {
            string strSrv = "select 'StockType' as Name,Count(*) as Total from Stktype";
            dtPrdCompSrv = new DataTable();
            dtPrdCompSrv = GlobalClass.QueryToDt(strSrv);
            // Columns added by name alone are string columns, so counts are stored as text and
            // AllGridData converts them back with Convert.ToInt32.
            dtPrdCompSrv.Columns.Add("Available");
            dtPrdCompSrv.Columns.Add("Missing");

            SqlDataAdapter daLoc = new SqlDataAdapter("Select Count(*) Available from stktype", GlobalClassSqlSev.Sqlcon);
            dtStkTypeLoc = new DataTable();
            daLoc.Fill(dtStkTypeLoc);
            // Count(*) without GROUP BY returns exactly one row, so this test passes whenever the
            // query succeeded.
            if (dtStkTypeLoc.Rows.Count > 0)
            {
                DataRow[] foundRows;
                // Select() with no filter returns every row; the StockType row is the only one at
                // this point, so index 0 is that row.
                foundRows = dtPrdCompSrv.Select();
                if (foundRows.Length > 0)
                {
                    foundRows[0]["Available"] = dtStkTypeLoc.Rows[0]["Available"].ToString();
                }

            }
        }

        /// <summary>
        /// Adds a Mac row with Total and Available both set to the same server count, so
        /// AllGridData computes Missing as 0. For example, 4 Mac rows give Total 4, Available 4 and
        /// Missing 0. The row is added only when the count query returned a row, and it needs
        /// dtPrdCompSrv to exist already.
        /// </summary>
        private void MacCheck()
        {
            string MacTot = "0";
            
            string strSrv = "select 'Mac' as Name,Count(*) as Total from Mac";
            DataTable dtSrv = new DataTable();
            dtSrv = GlobalClass.QueryToDt(strSrv);
            if (dtSrv.Rows.Count > 0)
            {
                MacTot = dtSrv.Rows[0]["Total"].ToString();
            }

            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Mac";
                dr1["Total"] = MacTot;
                dr1["Available"] = MacTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }
        }

        /// <summary>
        /// Starts a new dtPrdCompSrv on every run, dropping the rows of any earlier analysis. Its
        /// first row is Products: Total is the Stockinfo count for the branches in
        /// GlobalClass.Brnids over the SQL Server connection, and Available is the same count from
        /// the local SQLite stockinfo table.
        /// </summary>
        private void ProductsCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            // The SQLite connection is opened only when its state reads Closed. It is not closed
            // here, and each later check repeats the same test before using it.
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
         
            // Brnids is pasted into the IN list as it stands, so it must already be a
            // comma-separated list of branch ids such as 1,2 for both the server and local
            // queries.
            string strSrv = "select 'Products' as Name,Count(*) as Total from Stockinfo where brnid in ("+GlobalClass.Brnids+")";

            dtPrdCompSrv = new DataTable();
            string[] strArray = new string[2] { "Name", "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is in seconds, so 6000 lets each count run for up to 100 minutes.
            daSrv.SelectCommand.CommandTimeout=6000;
            // Fill creates the Name and Total columns from the query aliases, and every later
            // check relies on those exact names when it adds a row.
            daSrv.Fill(dtPrdCompSrv);
            dtPrdCompSrv.Columns.Add("Available");
            dtPrdCompSrv.Columns.Add("Missing");

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from stockinfo where brnid in (" + GlobalClass.Brnids + ")", Sqlcon);
            dtPrdCompLoc = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dtPrdCompLoc);
            if (dtPrdCompLoc.Rows.Count > 0)
            {
                DataRow[] foundRows;
                foundRows = dtPrdCompSrv.Select();
                if (foundRows.Length > 0)
                {
                    // Finds the Available column by index and copies the local count as text into
                    // the single Products row. For example, Total 1200 and Available 1150 later
                    // give Missing 50.
                    foundRows[0]["Available"] = dtPrdCompLoc.Rows[0].ItemArray[dtPrdCompLoc.Columns.IndexOf("Available")].ToString();
                }
  
            }
        }

        /// <summary>
        /// Appends a Company row comparing the Mfgmast count for the selected branches on the
        /// server with the local MfgMast count. Both totals start as "0" and are replaced only when
        /// their query returns a row.
        /// </summary>
        private void CompanyCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select 'Company' as Name,Count(*) as Total from Mfgmast where brnid in ("+GlobalClass.Brnids+")";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[2] { "Name", "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0].ItemArray[dtSrv.Columns.IndexOf("Total")].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from MfgMast where brnid in (" + GlobalClass.Brnids +")", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Available")].ToString();
            }



            // The row is added only when the server query returned a row; if the local query
            // returned none, the row is still added with Available "0".
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Company";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);

            
            }
        }

        /// <summary>
        /// Counts batchinfo rows for the selected branches in the current accounting year,
        /// GlobalClass.GlobalAcYear, on the server and locally, and appends them as the Batches
        /// row.
        /// </summary>
        private void BatchesCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from batchinfo where brnid in (" + GlobalClass.Brnids + ") and acyear=@acyear";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            // The server query passes the year as a parameter, while the local query below embeds
            // the same ToString() text in quotes. Both must use that same text form for the two
            // counts to be comparable.
            daSrv.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if(dtSrv.Rows.Count>0)
            {
                Srvtot=dtSrv.Rows[0]["Total"].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from batchinfo where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear.ToString() + "'", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot="0";
            if (dt.Rows.Count>0)
            {
                LocTot=dt.Rows[0]["Available"].ToString();
            }
   
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"]="Batches";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);

            }
        }

        /// <summary>
        /// Appends the row labelled Barcode, for the selected branches and the current accounting
        /// year. The server count comes from the VPrdpos view and the local count from the Prdpos
        /// table.
        /// </summary>
        private void PrdPosCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from VPrdpos where brnid in (" + GlobalClass.Brnids + ") and acyear=@acyear";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0]["Total"].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from Prdpos where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear.ToString() + "'", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0]["Available"].ToString();
            }

            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Barcode";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);

            }

        }

        /// <summary>
        /// Appends a Groups row comparing StkGroup counts for the selected branches between the
        /// server and the local database.
        /// </summary>
        private void GroupsCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }

            string strSrv = "select Count(*) as Total from StkGroup where brnid in (" + GlobalClass.Brnids + ")";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0].ItemArray[dtSrv.Columns.IndexOf("Total")].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from StkGroup where brnid in (" + GlobalClass.Brnids + ")", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0]["Available"].ToString();
            }



            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Groups";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }
        }

        /// <summary>
        /// Appends a Party row comparing fmaster counts for the selected branches on both sides.
        /// </summary>
        private void PartyCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from fmaster where brnid in (" + GlobalClass.Brnids + ")";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0].ItemArray[dtSrv.Columns.IndexOf("Total")].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from fmaster where brnid in (" + GlobalClass.Brnids + ")", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0]["Available"].ToString();
            }
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Party";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }
        }

        /// <summary>
        /// Appends a SalesMan row comparing salesman counts for the selected branches. Of the
        /// methods here, only BarcodeStatusOnline calls this, so BarcodeStatus never produces this
        /// row.
        /// </summary>
        private void SalesManCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from salesman where brnid in (" + GlobalClass.Brnids + ")";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0]["Total"].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from salesman where brnid in (" + GlobalClass.Brnids + ")", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot="0";
            if (dt.Rows.Count>0)
            {
                LocTot=dt.Rows[0]["Available"].ToString();
            }
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "SalesMan";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }
        }
                         

        /// <summary>
        /// Appends a PartyAccount row, and runs only when PartyAccountShow is true. Both counts
        /// come from an inner join of fmaster with fmtran on fn_sysid, so they count joined pairs
        /// rather than parties. For example, two parties in the branches with three fmtran rows
        /// each give 6.
        /// </summary>
        private void PartyAccountCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from fmaster,fmtran where fmaster.brnid in ("+GlobalClass.Brnids+") and fmaster.fn_sysid = fmtran.fn_sysid";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0].ItemArray[dtSrv.Columns.IndexOf("Total")].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from fmaster,fmtran where fmaster.brnid in (" + GlobalClass.Brnids + ") and fmaster.fn_sysid = fmtran.fn_sysid", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Available")].ToString();
            }
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "PartyAccount";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }
          
        }

        /// <summary>
        /// Appends a Groupinfo row comparing groupinfo counts for the selected branches on both
        /// sides.
        /// </summary>
        private void GroupInfoCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from groupinfo where brnid in (" + GlobalClass.Brnids + ")";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0].ItemArray[dtSrv.Columns.IndexOf("Total")].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from groupinfo where brnid in (" + GlobalClass.Brnids + ")", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0]["Available"].ToString();
            }
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Groupinfo";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }
        }

        /// <summary>
        /// Binds dtPrdCompSrv to dgvPrdCompCount, sizes and aligns the count columns, and makes
        /// Name, Total and Available read only. It then sets Missing for each row to Total minus
        /// Available: Total 350 and Available 340 give Missing 10. A row whose Available cell is
        /// empty keeps Missing blank, and nothing is formatted when the grid has no rows.
        /// </summary>
        private void AllGridData()
        {
            dgvPrdCompCount.DataSource = dtPrdCompSrv;
            if (dgvPrdCompCount.Rows.Count > 0)
            {

                dgvPrdCompCount.Columns["Total"].Width = 50;
                dgvPrdCompCount.Columns["Available"].Width = 70;
                dgvPrdCompCount.Columns["Missing"].Width = 70;
                dgvPrdCompCount.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // BtnUpdateMissing is not a column of dtPrdCompSrv, so it has to exist on the grid
                // itself; otherwise this lookup returns null and the assignment throws.
                dgvPrdCompCount.Columns["BtnUpdateMissing"].DisplayIndex = 4;
                dgvPrdCompCount.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdCompCount.Columns["Available"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdCompCount.Columns["Missing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdCompCount.Columns["Name"].ReadOnly = true;
                dgvPrdCompCount.Columns["Total"].ReadOnly = true;
                dgvPrdCompCount.Columns["Available"].ReadOnly = true;
                for (int i = 0; i < dgvPrdCompCount.Rows.Count; i++)
                {
                    // Each cell is checked for null before converting. Convert.ToInt32 accepts the
                    // text counts stored in Available, so "340" becomes 340.
                    if (dgvPrdCompCount.Rows[i].Cells["Total"].Value != null)
                    {
                        if (dgvPrdCompCount.Rows[i].Cells["Available"].Value != null)
                        {
                            if (dgvPrdCompCount.Rows[i].Cells["Available"].Value.ToString() != "")
                            {
                                dgvPrdCompCount.Rows[i].Cells["Missing"].Value = Convert.ToInt32(dgvPrdCompCount.Rows[i].Cells["Total"].Value) - Convert.ToInt32(dgvPrdCompCount.Rows[i].Cells["Available"].Value); 
                            }
                        }

                    }


                }
            }
                
            
        }

        /// <summary>
        /// Acts only when the analysis tab or the duplicate member tab becomes selected; other tabs
        /// do nothing. On the analysis tab, setups that are not GarmentOnline build the counts
        /// synchronously on the UI thread. GarmentOnline starts a worker thread and then shows the
        /// Progress form modally.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab.Name.ToString() == "tabAnalysis")
            {
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                {
                    BarcodeStatus();
                }
                else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                {
                    // ShowDialog blocks this handler but keeps pumping messages, which lets the
                    // worker's this.Invoke calls run on the UI thread while the dialog is open.
                    Thread T2 = new Thread(new ThreadStart(BarcodeStatusOnline));
                    T2.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }

            }
            else if (tabControl1.SelectedTab.Name.ToString() == "TabDuplMemb")
            {
                DispDuplCardMemb();
            }
        }

        /// <summary>
        /// Lists every cardmast row whose card number occurs more than once among the rows of
        /// branch GlobalClass.GlobalBrID, ordered by card number so duplicates sit together. Only
        /// the inner grouping filters by branch, so once a number repeats in that branch, its rows
        /// from other branches are listed too. A number stored twice in the branch yields both
        /// rows; a number stored once yields none.
        /// </summary>
        private void DispDuplCardMemb()
        {
            GlobalClassSqlSev.OpenSqlCon();
            string[] strAmtArray = new string[3] { "cadid","cadno", "cadamt" };
            DataTable dtCardMemb = new DataTable();

            SqlDataAdapter daCardMemb = new SqlDataAdapter("select cadid,cadno,cadamt from cardmast where cadno in ( select x.cadno from (select CADNO,COUNT(*) CNT, SUM(cadamt) amt from cardmast where brnid=@brnid GROUP BY CADNO) x where x.CNT > 1  ) order by cadno", GlobalClassSqlSev.Sqlcon);
            daCardMemb.SelectCommand.CommandTimeout = 6000;
            // The branch id is appended to an empty string, so the parameter is sent as text.
            daCardMemb.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
            daCardMemb.Fill(dtCardMemb);

            dgvPosDuplCardMemb.DataSource = dtCardMemb;
            // When there are no duplicates, the headers are hidden and the grid is left empty.
            if (dgvPosDuplCardMemb.Rows.Count > 0)
            {
                dgvPosDuplCardMemb.Columns["cadid"].Visible = true;
                dgvPosDuplCardMemb.Columns["cadno"].HeaderText = "CardNo";
                dgvPosDuplCardMemb.Columns["cadamt"].HeaderText = "Amount";
                dgvPosDuplCardMemb.Columns["cadno"].Width = 150;
                dgvPosDuplCardMemb.Columns["cadamt"].Width = 150;
                dgvPosDuplCardMemb.ColumnHeadersVisible = true;

            }
            else
            {
                dgvPosDuplCardMemb.ColumnHeadersVisible = false;

            }
        }


        /// <summary>
        /// Runs on the worker thread started by the tab handler. Each check is marshalled to the UI
        /// thread with this.Invoke, so the queries run there one after another while the worker
        /// waits for each. This list includes SalesManCheck, which BarcodeStatus omits.
        /// </summary>
        private void BarcodeStatusOnline()
        {            
            try
            {
            GlobalClassSqlSev.OpenSqlCon();            
            // ProductsCheck must come first because it creates the dtPrdCompSrv that the following
            // checks append to.
            this.Invoke(new MyDelegate(ProductsCheck));
            this.Invoke(new MyDelegate(CompanyCheck));            
            this.Invoke(new MyDelegate(BatchesCheck));            
            this.Invoke(new MyDelegate(PrdPosCheck));            
            this.Invoke(new MyDelegate(GroupsCheck));
            this.Invoke(new MyDelegate(GroupInfoCheck));            
            this.Invoke(new MyDelegate(PartyCheck));            
            this.Invoke(new MyDelegate(SalesManCheck));
            
            if (PartyAccountShow == true)
            {
                this.Invoke(new MyDelegate(PartyAccountCheck));
            }
            if (TaxMastShow == true)
            {
                this.Invoke(new MyDelegate(TaxMastCheck));
            }
            if (TaxInfoShow == true)
            {
                this.Invoke(new MyDelegate(TaxInfoCheck));
            }
            if (SysinfoShow == true)
            {
                this.Invoke(new MyDelegate(SysinfoCheck));
            }
            if (ConfigShow == true)
            {
                this.Invoke(new MyDelegate(ConfigCheck));
            }

            }
            catch (Exception ex)
            {
                // Control.Invoke rethrows an exception from the invoked check on this thread, so
                // any failed query ends up here. ProgFrmClose and the message box both run on the
                // UI thread. The return skips AllGridData, so the grid keeps its earlier data
                // source.
                this.Invoke(new MyDelegate(ProgFrmClose));
                this.Invoke((MethodInvoker)delegate { MessageBox.Show(ex.Message); });
                return;
            }
            // On success, the grid is bound and Missing is computed before ProgFrmClose runs.
            this.Invoke(new MyDelegate(AllGridData));           
            this.Invoke(new MyDelegate(ProgFrmClose));
            
        }



        /// <summary>
        /// Appends a Config row comparing Config counts for the selected branches between the
        /// server and the local database; it runs only when ConfigShow is true.
        /// </summary>
        private void ConfigCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from Config where brnid in (" + GlobalClass.Brnids + ")";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.SelectCommand.CommandTimeout = 6000;
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0]["Total"].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from Config where brnid in (" + GlobalClass.Brnids + ")", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0]["Available"].ToString();
            }
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Config";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }

            
            
        }

        /// <summary>
        /// Appends a Sysinfo row that counts only rows for the selected branches in the current
        /// accounting year that match this machine's MAC address from GlobalClass.GetMACAddress.
        /// The server command sets no CommandTimeout, so the SqlCommand default of 30 seconds
        /// applies.
        /// </summary>
        private void SysinfoCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from Sysinfo where brnid in (" + GlobalClass.Brnids + ") and macid=@macid and acyear=@acyear";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            // The MAC address and year are appended to an empty string, so the parameters are sent
            // as text, matching the quoted values in the local query.
            daSrv.SelectCommand.Parameters.AddWithValue("@macid", GlobalClass.GetMACAddress() + "");
            daSrv.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear + "");
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0]["Total"].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from Sysinfo where brnid in (" + GlobalClass.Brnids + ") and  macid='" + GlobalClass.GetMACAddress() + "' and acyear='" + GlobalClass.GlobalAcYear + "'", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0]["Available"].ToString();
            }
            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "Sysinfo";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);

                
            }
           
        }

        /// <summary>
        /// Appends a TaxInfo row counting taxinfo rows whose taxid belongs to a taxmast row in the
        /// selected branches, so the branch filter works through taxmast rather than taxinfo
        /// itself. The server command keeps the default 30 second timeout, while the local command
        /// uses 6000 seconds.
        /// </summary>
        private void TaxInfoCheck()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSrv = "select Count(*) as Total from TaxInfo where taxid in (select taxid from taxmast where brnid in( " + GlobalClass.Brnids + "))";
            DataTable dtSrv = new DataTable();
            string[] strArraySrv = new string[1] { "Total" };
            SqlDataAdapter daSrv = new SqlDataAdapter(strSrv, GlobalClassSqlSev.Sqlcon);
            daSrv.Fill(dtSrv);
            string Srvtot = "0";
            if (dtSrv.Rows.Count > 0)
            {
                Srvtot = dtSrv.Rows[0]["Total"].ToString();
            }

            SQLiteDataAdapter daLoc = new SQLiteDataAdapter("Select Count(*) Available from taxinfo where taxid in (select taxid from taxmast where brnid in (" + GlobalClass.Brnids + "))", Sqlcon);
            DataTable dt = new DataTable();
            daLoc.SelectCommand.CommandTimeout = 6000;
            daLoc.Fill(dt);
            string LocTot = "0";
            if (dt.Rows.Count > 0)
            {
                LocTot = dt.Rows[0]["Available"].ToString();
            }

            if (dtSrv.Rows.Count > 0)
            {
                DataRow dr1 = dtPrdCompSrv.NewRow();
                dr1["Name"] = "TaxInfo";
                dr1["Total"] = Srvtot;
                dr1["Available"] = LocTot;
                dtPrdCompSrv.Rows.Add(dr1);
            }
        }
}
}
