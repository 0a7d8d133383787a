/*
 * Sets up a returns-entry form: it declares the form-wide state that the other parts of this
 * partial class share, and prepares that state when the form loads. The Load handler colours every
 * panel and grid from the stored ColorR/ColorG/ColorB settings and sets the two dates from the
 * working accounting year. It then loads project settings, party accounts and godowns into cached
 * tables and applies column layouts. The print template name is read from the config table, or
 * inserted there when missing, and is written back when the user edits it. showPrdTableBatch
 * configures the batch picker grid from the same project settings and moves to the batch already
 * chosen on the current purchase row.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using Ionic.Zip;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region MyRegion
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();

        /// <summary>
        /// Integer state shared by the methods of this partial class; every field starts at zero
        /// except VcType, which starts at 19.
        /// </summary>
        int flgGdwn = 0, mfgid = 0, sysCnt = 0, SaleTypeV = 0, InvType = 0, Sfn_sysid = 0, sysprd1 = 0, SelRowIndex = 0, Fn_sysid = 0,
            index = 0, FlgParty = 0, CIndex = 0, RIndex = 0, sysnoGlobal = 0, sysprdGlobal = 0, FlgDis = 0, flgPrd = 0, flg = 0, FlgMfg = 0, rowindexMgfGrd = 0, flag = 0, TxBfDisG = 0, ltInclG = 0, stypeG = 0, saltypeG = 0, rowindexPartyGrd = 0, VcType = 19, index1 = 0, flgTax = 0, FlgNote = 0, GDrNoteId = 0, GCrNoteId = 0, rowindexNoteGrd = 0, FlgEdit = 0;

        /// <summary>
        /// Two fixed string buffers of 9999 slots each, allocated once per form instance.
        /// </summary>
        string[] str = new string[9999]; string[] str1 = new string[9999];
        bool hunx = true; string sysG = ""; string locIdeGlobal = "", SysnoPurTransfer = "0", vchcounter = "0";
        string GlobStr = "", mobile = "", gbstr = "", prevPrd = "", batchidGlobal = "0", SysprdL = "",
            sysnoGlobal1 = "", mfgidG = "0", LogReport = "", GodwnIdG = "0";
        /// <summary>
        /// Decimal state shared across methods; all of it starts at zero on each new form instance.
        /// </summary>
        decimal qntyG = 0, freeG = 0, totQntyG = 0, SRateG = 0, MRPG = 0, TrnRtG = 0, Rate1G = 0, Rate2G = 0, Rate3G = 0, DiscAmtG = 0, PdiscG = 0, SdiscG = 0, BdiscG = 0, TotAmtSum = 0;
        bool SetEnter = true, AllowModify = true, Dragging = false;
        /// <summary>
        /// Cached tables and views are created empty here and filled by queries during Load or
        /// later; FnameAlldt and GoDownDt are filled in PurchaseReturn_Load.
        /// </summary>
        DataTable configDtGlobal = new DataTable();
        DataTable dtFilterPrd = new DataTable();
        DataTable GoDownDt = new DataTable();
        DataTable FnameAlldt = new DataTable();
        DataTable PrjSetDt = new DataTable();
        DataTable ProductPurchase = new DataTable();
        DataTable dtPurchase = new DataTable();
        DataTable dtInv = new DataTable();
        DataTable dtInvFill = new DataTable();
        DataTable dtLPurchase = new DataTable();
        DataTable dtLog = new DataTable();
        DataView dvGrp = new DataView();
        DataView dvPrdInfo = new DataView();
        Progress prg1 = new Progress();
        /// <summary>
        /// Default template name; PurRtnPrintFile replaces it during load with the configured name
        /// plus ".rpt", and txtDfltPrintFlile_Leave replaces it again after a user edit.
        /// </summary>
        string PrintFile = "PurReturn.rpt";
        bool InStantSave = false;
        bool BatchFilter = false;
        LoginFrm.Login l1 = new LoginFrm.Login();
        DataTable dtPurReturn = new DataTable();
        DataTable dtInvMast = new DataTable();
        DataTable dtInvTran = new DataTable();
        DataTable dtInvTaxInfo = new DataTable();
        DataView dvFilterBatch = new DataView();
        private Boolean PurRtnRowsFlg = false;
        private int CurRowIndex = 0;
        DataTable dtLoginCompMfg = new DataTable();
        DataView dvfilter = new DataView();

        /// <summary>
        /// Starts as "Defective Returns", which is one of the two rows PurStypeDt offers for
        /// DgvStype.
        /// </summary>
        string GlobalStypeString = "Defective Returns";
        string MergeInSysno = "", MergeOutSysno = "";
        int RowIndex = 0;
        
        #endregion

        #region Win_Properties
        /// <summary>
        /// Only the designer controls are built here; all data loading waits for the Load event.
        /// </summary>
        public RcmSalesRtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs in a fixed order: colours and print file, panel sizes, dates, project
        /// settings, accounts, Clear, then godowns and column setup. Later steps use data from
        /// earlier ones, such as AddMenuGodwn relying on GoDownDt.
        /// </summary>
        private void PurchaseReturn_Load(object sender, EventArgs e)
        {
            #region SetColor
            // Each colour read converts three stored settings with Convert.ToInt32, so a
            // non-numeric value throws FormatException and a value outside 0–255 makes
            // Color.FromArgb throw ArgumentException.
            this.panelFilterInv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Runs before the form's other config reads, so the PurchRtnPrintFile row exists,
            // inserted if needed, before txtDfltPrintFlile_Leave can update it.
            PurRtnPrintFile();
            this.cmbAdjtInAc.Text = "Adjust Later In Account";

            this.PanelPrd.Size = new Size(GlobalClass.PosRightPanelWidth, 376);
            this.PanelDrNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The return-type grid is bound to a new two-row table built on each load.
            this.DgvStype.DataSource = PurStypeDt();
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            this.panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.Panel_StockInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            this.DGV_Invoice.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGV_Purchase.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.txtNote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGV_Detail.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            #endregion

            GlobalClass.CtrlSizeLocation(PanelParty, 339, 250);
            this.DGV_SizeD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Batch rows are tinted pink so that the batch picker stands apart from the product
            // grid that shares PanelPrd.
            DgvBatch.DefaultCellStyle.BackColor = Color.LightPink;

            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnFree3);
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnQnty3);

            // Centres a 300-wide box before CtrlSizeLocation applies its own size; a 1000×700 form
            // gives the point (350, 200).
            PanelChkLDgv.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);

            this.panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(this.panelPur2Sale, 320, 250);

            GlobalClass.CtrlSizeLocation(this.panelTax, 252, 80, this.Width / 3, this.Height / 3);

            GlobalClass.CtrlSizeLocation(this.PanelManufacture, 305, 150);
            this.PanelFind.Dock = DockStyle.Fill;

            // In the current accounting year the bill date is today; in any other year it is
            // GlobalToDt parsed with GlobalClass.Formats, and ParseExact throws FormatException if
            // the string does not match.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow) this.txtBillDt.Value = DateTime.Now;
            else this.txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // The receive date follows the same rule as the bill date.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow) this.txtReceDt.Value = DateTime.Now;
            else this.txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // showPrdTablePur builds the product grid first, and the panel is hidden until a
            // product or batch lookup opens it.
            showPrdTablePur();
            this.PanelPrd.Visible = false;

            #region cmbGodwn Selected Or Not
            // Fill adds the branch's PrjSet rows to the shared GlobalDataTable.PrjSetDt, which
            // showPrdTableBatch filters later; the checks below only test Count > 0, so repeated
            // rows do not change their outcome.
            SqlDataAdapter adapPrj = new SqlDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
            adapPrj.Fill(GlobalDataTable.PrjSetDt); DataView dvPrj = new DataView(GlobalDataTable.PrjSetDt);
            // Each filter can only make a control visible when a matching active setting exists;
            // nothing here hides a control.
            dvPrj.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ActiveGodown'";
            if (dvPrj.Count > 0) this.cmbGodwn.Visible = true;
            dvPrj.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ExportPurchase'";
            if (dvPrj.Count > 0) this.txtInvFile.Visible = true;
            #endregion
            SetClmWidth();

            //Farma batch
            if (GlobalClass.AlowFarma) { DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch"; DGV_Purchase.Columns["ColUnit"].Visible = true; ColumnFree3.DisplayFormat = "########"; ColumnQnty3.DisplayFormat = "########"; ColumnFree.DisplayFormat = "########"; ColumnQnty.DisplayFormat = "########"; }

            // Loads each distinct account that has a transaction row in the working year, with its
            // group, leaving out CASHINHAND and sorting by name, group and town.
            SqlDataAdapter adapTran = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
            adapTran.Fill(FnameAlldt);
            DataView dv3 = new DataView(FnameAlldt);
            // The transport combo lists only accounts whose name is exactly TRANSPORT, and it uses
            // fn_sysid as the value.
            dv3.RowFilter = "fname='TRANSPORT'";
            this.cmbTransAc.DataSource = dv3;
            this.cmbTransAc.ValueMember = "fn_sysid"; this.cmbTransAc.DisplayMember = "fname";
            // Clear runs after the combo and account data are bound, so it resets the entry
            // against loaded data.
            Clear();
            GlobalClass.Qview("2003", "Returns Entry", "Returns Entry");
            // GlobalUserType is compared with the string "1", and only that user type gets the
            // column-settings menu item.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                this.cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                this.cmStype.Items["CustClmSetting"].Enabled = false;
            }
            expandTransport.Expanded = false;
            // Godown rows for the working branch are loaded into GoDownDt, which AddMenuGodwn
            // reads right after.
            SqlDataAdapter adapGdn = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            adapGdn.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            adapGdn.Fill(GoDownDt);
            AddMenuGodwn();
            // Sorting is turned off on the entry grid, so a header click cannot reorder rows that
            // other handlers track by index.
            GlobalClass.DgvClmSortDisable(DGV_Purchase);
            SchemClmHeaderText();
            // LoginCompMfg runs last, after the grids and menus it may depend on are set up.
            LoginCompMfg();
        }

        /// <summary>
        /// Builds the two return types offered in DgvStype; a new table is created on every call.
        /// </summary>
        DataTable PurStypeDt()
        {
            DataTable dtPurStype = new DataTable();
            dtPurStype.Columns.Add("Type", typeof(string));
            dtPurStype.Rows.Add("Saleable Returns");
            dtPurStype.Rows.Add("Defective Returns");
            return dtPurStype;
        }

        /// <summary>
        /// Reads the return print template from config, or creates the setting when it is missing.
        /// Only the first row with this column name for this branch is used.
        /// </summary>
        void PurRtnPrintFile()
        {
            // Only the first matching row is read; the stored name has no extension, so
            // "PurReturn" becomes PrintFile "PurReturn.rpt" while the text box shows "PurReturn".
            DataTable dtPurRtn = new DataTable();
            SqlDataAdapter adPurRtn = new SqlDataAdapter("select disname from config where colname='PurchRtnPrintFile' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            adPurRtn.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            adPurRtn.Fill(dtPurRtn);
            if (dtPurRtn.Rows.Count > 0)
            {
                PrintFile = dtPurRtn.Rows[0]["disname"].ToString() + ".rpt";
                this.txtDfltPrintFlile.Text = dtPurRtn.Rows[0]["disname"].ToString();
            }
            else
            {
                // When no row exists, the default is inserted with vctype '0', so later loads of
                // this branch take the first branch of the if.
                SqlCommand cmdDflt = new SqlCommand("insert into config(brnid,vctype,colname,disname) values(@brnid,'0','PurchRtnPrintFile','PurReturn')", GlobalClassSqlSev.Sqlcon);
                cmdDflt.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                cmdDflt.ExecuteNonQuery();
                PrintFile = "PurReturn.rpt";
                this.txtDfltPrintFlile.Text = "PurReturn";
            }
        }

        /// <summary>
        /// On leaving the box, a non-blank name is saved to every PurchRtnPrintFile config row of
        /// the branch and becomes the PrintFile used from then on.
        /// </summary>
        private void txtDfltPrintFlile_Leave(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry is ignored, so both PrintFile and the stored
            // setting keep their previous value.
            if (this.txtDfltPrintFlile.Text.Trim() != "")
            {
                SqlCommand cmdDsialog = new SqlCommand("update config set disname=@disname where brnid=@brnid and colname= 'PurchRtnPrintFile'", GlobalClassSqlSev.Sqlcon);
                cmdDsialog.Parameters.AddWithValue("@disname", this.txtDfltPrintFlile.Text.Trim());
                cmdDsialog.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                cmdDsialog.ExecuteNonQuery();
                // PrintFile is updated even if the UPDATE matched no row, so the in-memory name
                // can differ from the config table until the next load.
                PrintFile = this.txtDfltPrintFlile.Text.Trim() + ".rpt";
            }
        }

        /// <summary>
        /// Switches PanelPrd from the product grid to the batch grid and lays out its columns; the
        /// DgvBatch and PanelPrd parameters hide the fields of the same name, while DGV_Purchase is
        /// still the form's field.
        /// </summary>
        void showPrdTableBatch(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch, DevComponents.DotNetBar.PanelEx PanelPrd)
        {
            // The height is copied from the panel before the grid is docked to fill it.
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;

            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;

            // Identifier, rate and stock-helper columns stay in the bound data for code that reads
            // cells, but the user cannot see them.
            DgvBatch.Columns["stkgrpid"].Visible = false; DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false; DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false; DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false; DgvBatch.Columns["rate2"].Visible = false;
            DataView dvPrj = new DataView(GlobalDataTable.PrjSetDt);
            dvPrj.RowFilter = "sname ='SaleBarcode' and active=1";
            // The barcode column is shown read-only when either an active SaleBarcode project
            // setting exists or GlobalClass.PurRtnB is true.
            if (dvPrj.Count > 0 || GlobalClass.PurRtnB == true)
            {
                DgvBatch.Columns["barcode"].Visible = true; DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }

            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;
            DataView dvPrj3 = new DataView(GlobalDataTable.PrjSetDt);
            dvPrj3.RowFilter = "sname ='AllowExpiry' and active='1'";
            // The expiry column is shown read-only only when the AllowExpiry project setting is
            // active.
            if (dvPrj3.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true; DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }

            // Sets the display order to batch, MRP, then expiry; columns not set here keep their
            // own positions.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["mrp"].DisplayIndex = 2;
            DgvBatch.Columns["expmnth"].DisplayIndex = 3;

            DgvBatch.Columns["purdis"].Visible = false; DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false; DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false; DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false; DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false; DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;

            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // The stock format puts up to seven integer digits before the point and takes its
            // decimal part from GlobalClass.QntyDecPp.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Looks for the batch whose batchid equals ColumnBatchId on the current purchase row,
            // makes it the current cell and stores its index in GlobalClass.SetRowIndex, stopping
            // at the first match. When there is no match, the current cell and SetRowIndex stay as
            // they were. The loop expects DGV_Purchase to have a current row.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null && DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                {
                    DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                    GlobalClass.SetRowIndex = i;
                    break;
                }
            }
            // The tax description column fills the width left over after the fixed 90-pixel
            // columns set below.
            DgvBatch.Columns["taxid"].Visible = false;
            DgvBatch.Columns["taxdesc"].HeaderText = "TaxType";
            DgvBatch.Columns["taxdesc"].Width = 100;
            DgvBatch.Columns["taxdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DgvBatch.Columns["batchno"].Width = 90;
            DgvBatch.Columns["mrp"].Width = 90;
            DgvBatch.Columns["ClStk"].Width = 90;
            DgvBatch.Columns["retrate"].Width = 90;
            DgvBatch.Columns["expmnth"].Width = 90;

            // A bold 9-point Arial header font is applied every time the batch grid is shown.
            Font headerFont = new Font("Arial", 9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = headerFont;
        }

        #endregion
    }
}
