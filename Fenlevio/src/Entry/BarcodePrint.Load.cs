/*
 * Sets up the barcode print entry form and restores any unfinished entry saved for the current
 * branch and accounting year. On load, the form chooses column captions from global flags and
 * opens the shared SQL connection. It paints its panels and grids in a colour read from settings,
 * lists the purchase system numbers for the branch and year into dtSys, and then calls Clear.
 * Clear resets the entry fields and bounds the receive date to the accounting period. It then
 * reads a "~"-separated backup file into dtBarcode, and disp_BackUpPur replays that file into
 * DGV_Purchase. Header rows fill the party and bill fields, and item rows fill grid lines. Both
 * kinds of row share one column layout, so each column means something different depending on the
 * row type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Fenlevio.Datasets;




namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
       
        /// <summary>
        /// Builds the designer controls; the Load handler and Clear touch those controls, so this
        /// call has to run first.
        /// </summary>
        public BarcodePrint()
        {
            InitializeComponent();
           
        }

        #region "Variables"

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Dataset instance owned by this form for its whole lifetime.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// Grid row index; Clear sets it back to 0.
        /// </summary>
        int SelRowIndex = 0;
        /// <summary>
        /// Set from the "fn_sysid" column of a header row ("M" or "MU") when the backup file is
        /// replayed.
        /// </summary>
        int Fn_sysid = 0;
        /// <summary>
        /// Clear sets flg to 1; an "MU" header row in the backup sets it back to 0. index records
        /// the grid row most recently added by the replay.
        /// </summary>
        int flg = 0, index = 0;
        int FlgParty = 0;
        /// <summary>
        /// When FlgDis is 1, Clear skips its whole reset. The reset block sets it back to 0, so a
        /// skipped reset leaves it at 1.
        /// </summary>
        int FlgDis = 0;
        int flgPrd = 0;
        /// <summary>
        /// Clear replaces both arrays with fresh 9999-slot arrays, so every slot returns to null on
        /// each reset.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        string[] str2 = new string[100];
        int sysprdGlobal = 0;
        int flgCom = 0;
        /// <summary>
        /// Clear sets this to 0; an "MU" header row in the backup sets it to that row's "sys"
        /// value.
        /// </summary>
        int sysnoGlobal = 0;
        /// <summary>
        /// Running totals; Clear zeroes them, and a replayed header row loads Globalsubtotal from
        /// its "invamt" column.
        /// </summary>
        decimal Globalsubtotal = 0.0M;
        decimal Globaltot = 0.0M;
        decimal GlobalDisc = 0.0M;
        decimal GlobalDiscp = 0.0M;
        /// <summary>
        /// Holds the rows read from the barcode backup file in Clear; disp_BackUpPur walks it in
        /// row order.
        /// </summary>
        DataTable dtBarcode = new DataTable();
        string batchidGlobal = "";
        string SysprdL = "";
        string mfgidG = "";
        string GlobStr = "";
        string mobile = "";
        string GlobalbatchID = "";
        string gbstr = "";

        /// <summary>
        /// Clear sets this to true on every call, including calls where FlgDis makes it skip the
        /// reset.
        /// </summary>
        bool GetInvTx = true;
        DataTable dtLPurchase = new DataTable();

        /// <summary>
        /// Clear replaces this with an empty table and passes it to GlobalClass.LogTable on each
        /// reset.
        /// </summary>
        DataTable dtLog = new DataTable();

        /// <summary>
        /// Progress form shared by ProgFrmClose and PrgBarCaption.
        /// </summary>
        Fenlevio.Progress prg1 = new Progress();
        /// <summary>
        /// Filled by FetchSysPur with Sysno, Sys and Brnid for the current branch and accounting
        /// year.
        /// </summary>
        DataTable dtSys = new DataTable();

        int rowindexPartyGrd = 0;
        int index1 = 0;
        decimal qntyG = 0, freeG = 0, totQntyG = 0, SRateG = 0, MRPG = 0, PRateG = 0, StkRtG = 0, TrnRtG = 0, Rate1G = 0, Rate2G = 0, DiscAmtG = 0, PdiscG = 0, SdiscG = 0, BdiscG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int taxIdG = 0, saltypeG = 0;
       
        /// <summary>
        /// Voucher type number; FetchSysPur filters on types 5 and 11 directly rather than reading
        /// this field.
        /// </summary>
        int VcType = 5;
        string Batchids = "";
        string sysnoGlobal1 = "";
        string GlobalInvDt = "";
        int countTran = 0;

        DataView dvAllPrd = new DataView();

        DataView DvFilterAllBatch = new DataView();
        

        DataTable dtPrint = new DataTable();

        int BarSearch = 0;
        bool KeyUpDownPrdSrch = false;
        int RowIndex = 0;
        int bartf = 0;
        string SysprdGlobal = "";

        string UnitIdGlobal = "1";
        int focpos=0,x=0;
        bool PrssBackSpace = false;
        bool SrchRows = false;
        SqlDataAdapter da = new SqlDataAdapter();
        DataTable DtFilterBatchs = new DataTable();
        DataView DvFilterBatchs = new DataView();
        int flgg = 0;
        int xBatchflg = 0;
       
        bool Dragging = false;
       
        string invmstid = "0";
        #endregion


       

        /// <summary>
        /// Prepares the form in a fixed order: captions, connection, colours, the dtSys list, then
        /// Clear, which may repopulate the grid from the backup file. Format and caption changes
        /// made after Clear apply to the adjustment and mark columns.
        /// </summary>
        private void BarcodePrint_Load(object sender, EventArgs e)
        {
           
            // The global pharmacy flag decides whether the adjustment grid's type column is
            // captioned "Batch" or "Type".
            if (GlobalClass.AlowFarma)
            {
                DGV_InvDetailsAdj.Columns["ColTypeAdj"].HeaderText = "Batch";
            }
            else
            {
                DGV_InvDetailsAdj.Columns["ColTypeAdj"].HeaderText = "Type";
            }
          
            // Opens the shared connection that FetchSysPur hands to its data adapter.
            GlobalClassSqlSev.OpenSqlCon();


            tabControl1.SelectedTab = tabIDetails;
            // Each control reads ColorR, ColorG and ColorB from the "section" settings, defaulting
            // to 139, 181 and 214. Convert.ToInt32 throws on non-numeric text, and Color.FromArgb
            // throws for a value outside 0–255; with no catch here, either error ends the Load
            // handler.
            panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtnAdjust.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtnDetails.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelChkLDgv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Purchase.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))); 
            DGV_InvDetails.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTrn.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Invoice.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))); 
            itemgrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))); 
            DGV_InvDetailsAdj.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Batch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           
            GlobalClass.DgvClmSortDisable(DGV_InvDetails);

            

            // Loads the system number list before Clear runs.
            FetchSysPur();
            panelDetailsTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Clear resets the entry and reloads any saved backup, so the grid may already hold
            // rows when the lines below run.
            Clear();
            GlobalClass.Qview("2", "Barcode Print", "Barcode Print");
            DgvPartyCustom();

            // The custom format "#######.000" always prints three decimals, but it drops a leading
            // zero: 2.5 shows as "2.500" and 0.5 as ".500".
            DGV_InvDetailsAdj.Columns["ColQntyAdj"].DefaultCellStyle.Format = "#######.000";
            // "#######" rounds to a whole number and prints an empty cell for 0.
            DGV_InvDetailsAdj.Columns["ColumnReQntyAdj"].DefaultCellStyle.Format = "#######";
           
            GlobalClass.AddStockGroup(cmbAdjStkGrp);
            // When expiry tracking is enabled, all four mark columns are captioned "Exp".
            if (GlobalClass.AllowExpiry)
            {
                ColumnMark.HeaderText = "Exp";
                ColumnMark1.HeaderText = "Exp";
                ColumnMark2.HeaderText = "Exp";
                ColMarkAdj.HeaderText = "Exp";
            }

        }
        /// <summary>
        /// Closes the shared progress form.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Sets the text on the shared progress form's bar.
        /// </summary>
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Barcodes....";
        }
        /// <summary>
        /// Queries Invmaster for voucher types 5 and 11 in the current branch and accounting year,
        /// newest sysno first. The year is passed as a string parameter. The local adapter hides
        /// the form's da field.
        /// </summary>
        private void FetchSysPur()
        {
            // Fill appends to existing rows, so clearing first stops repeated calls from
            // duplicating the list; the column schema is kept.
            dtSys.Rows.Clear();
            string sysQuery = "select Sysno,Sys,Brnid from Invmaster where Brnid=@brnid and vctype in (5,11) and acyear=@acyear order by sysno desc";
            SqlDataAdapter da = new SqlDataAdapter(sysQuery, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.Fill(dtSys);
           
        }

        /// <summary>
        /// Resets the form for a new entry unless FlgDis is 1. It clears the fields, totals and
        /// grid, sets the receive date limits, rebuilds the log table, and then tries to restore
        /// the saved barcode backup into DGV_Purchase.
        /// </summary>
        public void Clear()
        {
            if (FlgDis != 1)
            {
                // flag holds 3 while the reset runs and is set to 0 only after the backup reload
                // has finished.
                flag = 3;
                str = new string[9999];
                str1 = new string[9999];
                mfgidG = "";
                flgCom = 0;                
                txt_prdName.Text = "";
                txtAddress.Text = "";
                txtBillDt.Text = "";
                txtBillNo.Text = "";
                txtReceDt.Text = "";                
                txtTinPanLi.Text = "";                
                txtTownCity.Text = "";

                
                GlobalClass.GId = "";
                Globalsubtotal = 0.0M;
                Globaltot = 0.0M;
                GlobalDisc = 0.0M;
                GlobalDiscp = 0.0M;
                
                // SelectedIndex 0 throws if either combo has no items, and this part of the method
                // has no catch.
                cmbcrd.SelectedIndex = 0;
                cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";
                Dt_InputC.Value = DateTime.Now;
                txtBillDt.Value = DateTime.Now;
                
                try
                {
                    // Example of the first branch: today's day, month and year are joined with
                    // "/", normalised by d2ddDate, and parsed with GlobalClass.Formats. If the
                    // result falls after GlobalToDt, the picker is set to GlobalToDt.
                    string receiveDateText = "";
                    // When the current year is on or after the accounting year, the receipt date
                    // defaults to today, but no later than the last day of the accounting period.
                    // Otherwise it defaults to the last day of the accounting
                    // period.
                    if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
                    {
                        receiveDateText = GlobalClass.d2ddDate(System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString());                        
                        // MaxDate is set before Value so the clamp on the next lines compares
                        // against the period end.
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        DateTime recDt = DateTime.ParseExact(receiveDateText, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
                    }
                    else
                    {
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }
                    // MinDate is applied last. A parse failure or an out-of-range assignment
                    // anywhere in this block jumps to the empty catch, which skips the remaining
                    // date settings and lets Clear continue.
                    txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);                    
                 

                  
                }
                catch (Exception)
                {                    
                }
                // The grid is emptied before the backup reload so replayed rows start at index 0.
                DGV_Purchase.Rows.Clear();
                txtPartyName.Focus();
                PanelParty.Visible = false;               
                Globalsubtotal = 0.0M;
                SelRowIndex = 0;               
                // flg becomes 1 and sysnoGlobal 0 here; an "MU" header in the backup sets flg back
                // to 0 and sysnoGlobal to the saved system number.
                flg = 1;
                sysnoGlobal = 0;
                         
                // BackUpTable runs before dtLog is replaced with a new, empty table.
                BackUpTable();
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                

                try
                {
                    // The file name is "Barcd" + branch id + accounting year + ".txt"; for
                    // example, branch 3 and year Y give "Barcd3Y.txt". ReadFile splits on "~" into
                    // dtBarcode.
                    dtBarcode = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("Barcd".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + (@".txt").Trim()), "~", dtBarcode);
                    // If the file has rows, they are replayed into the grid; if it has none, the
                    // grid stays empty.
                    if (dtBarcode.Rows.Count > 0)
                    {
                        disp_BackUpPur();
                    }
                    else
                    {
                        DGV_Purchase.Rows.Clear();
                    }
                    
                }
                catch
                {
                    // Any failure to read the backup leaves the grid empty instead of stopping the
                    // reset.
                    DGV_Purchase.Rows.Clear();
                }
                // Clearing FlgDis here means the next call to Clear resets the form again.
                flag = 0;
                FlgDis = 0;
               

                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                panelBtn.Visible = true;

                // The project setting "AllowExpiry" must be active "1" to show the expiry-date
                // column; the size column is shown only when the expiry column is hidden.
                DataView dvPrj = new DataView(GlobalDataTable.PrjSetDt);
                dvPrj.RowFilter = "sname ='AllowExpiry' and active='1'";
                if (dvPrj.Count > 0)
                {
                    DGV_Purchase.Columns["ColumnExDt"].Visible = true;
                    DGV_Purchase.Columns["ColumnSize"].Visible = false;
                }
                else
                {
                    DGV_Purchase.Columns["ColumnExDt"].Visible = false;
                    DGV_Purchase.Columns["ColumnSize"].Visible = true;
                }
                // Updates button visibility after the panels and grid columns have been set.
                VisibleBtn();
                
            }
            GetInvTx = true;
        }
        /// <summary>
        /// Replays dtBarcode in row order. Rows typed "M" or "MU" fill the bill and party header
        /// fields, and rows typed "MBI" or "MBIU" each add one purchase grid line. Any conversion
        /// error or missing column ends the replay in the empty catch; rows added before the error
        /// stay in the grid.
        /// </summary>
        public void disp_BackUpPur()
        {

            try
            {
                // i counts grid rows actually added, separately from j, because header rows and
                // item rows with an empty "brnid" add nothing.
                int i = 0;
                DGV_Purchase.Rows.Clear();
                string discper = "";
                for (int j = 0; j < dtBarcode.Rows.Count; j++)
                {
                    // The row type is stored in the column named "M". IndexOf returns -1 for a
                    // missing column, and indexing ItemArray with -1 throws, which ends the
                    // replay.
                    string type = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("M")].ToString();
                    if (type == "M" || type == "MU")
                    {
                        // When the file has more than one header row, the later row overwrites the
                        // fields set by an earlier one.
                        Fn_sysid = Convert.ToInt32(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("fn_sysid")].ToString());
                        discper = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("discper")].ToString(); 
                        txtBillNo.Text = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invno")].ToString();
                        
                            txtBillDt.Value = DateTime.ParseExact(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal); 
                            txtReceDt.Value = DateTime.ParseExact(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("rcvdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                                                 
                        // "invform" and "cacr" are stored as 1-based positions, while
                        // SelectedIndex is 0-based; for example, a stored "2" selects the second
                        // item, index 1.
                        cmbSaletype.SelectedIndex = Convert.ToInt32(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invform")].ToString()) - 1;
                        cmbcrd.SelectedIndex = Convert.ToInt32(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("cacr")].ToString()) - 1;
                        Globalsubtotal = Convert.ToDecimal(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invamt")].ToString());
                      
                        txtPartyName.Text = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("name")].ToString();
                        // Address lines are rejoined with "/", town gets a trailing "/", and TIN
                        // and licence number are joined with "//".
                        txtAddress.Text = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("addr1")].ToString() + "/" + dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("addr2")].ToString();
                        txtTownCity.Text = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("town")].ToString() + "/";
                        txtTinPanLi.Text = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("tin")].ToString() + "//" + dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("licno")].ToString();                                              
                        
                        // Only an "MU" header carries a saved system number. It is shown in
                        // lblPurSys, copied to sysnoGlobal, and flg is set to 0.
                        if (type == "MU")
                        {
                            lblPurSys.Text = dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("sys")].ToString();
                            sysnoGlobal = Convert.ToInt32(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("sys")].ToString());
                            flg = 0;
                        }


                    }
                    if (type == "MBI" || type == "MBIU")
                    {
                        // In item rows, the "brnid" column holds the product name; an item row
                        // with an empty name is skipped.
                        if (dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("brnid")].ToString() != "")
                        {
                            // Adds one row. The grid was cleared first, so the new row sits at
                            // index i.
                            DGV_Purchase.Rows.Add(1);
                            index = i;
                            DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("IsSaleTx")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("Usrid")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("dramt")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("brnid")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("unqbarcd")].ToString());
                            // The stored type text goes through GlobalClass.RetriveText before it
                            // is shown.
                            DGV_Purchase.Rows[i].Cells["ColumnType"].Value = Convert.ToString(GlobalClass.RetriveText(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invno")].ToString()));
                            DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("name")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("town")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("fn_sysid")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("addr1")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("addr2")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("crnote")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invform")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("cacr")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("mobile")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("licno")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invamt")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("vctype")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("taxdesc")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("sys")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("sysrec")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColPSys"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("cramt")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("drid")].ToString());
                            // ColSType is filled from "crid"; the same value decides the row
                            // colour on the next line.
                            DGV_Purchase.Rows[i].Cells["ColSType"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("crid")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColUnit"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("UnitId")].ToString());
                            // A "crid" value of "4" paints the line yellow; any other value paints
                            // it white.
                            if (dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("crid")].ToString() == Convert.ToString(4))
                            {
                                DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                            else
                            {
                                DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                            DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("prdpack")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("acyear")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("discper")].ToString());
                            // The "rcvdt" column holds a whole number for item rows;
                            // Convert.ToInt32 fails on text such as "1.5".
                            DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("rcvdt")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("invdt")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("pydis")].ToString());
                            DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value = Convert.ToString(dtBarcode.Rows[j].ItemArray[dtBarcode.Columns.IndexOf("expmnth")].ToString());
                            i++;
                        }
                    }
                    
                    
                    
                }
                // Hides the new-row placeholder after a successful replay; this line is not
                // reached if an exception occurred earlier.
                DGV_Purchase.AllowUserToAddRows = false;
            }
            catch { }
        }
    }
}
