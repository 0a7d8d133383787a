/*
 * Sets up the purchase-return entry form when it loads, and holds the handlers that maintain its
 * print template and batch picker. Load runs in a fixed order: it first settles the branch's print
 * template, then colours and sizes the controls and sets the bill dates. Next it reads project
 * settings into the shared GlobalDataTable.PrjSetDt, fills the ledger and godown tables, and
 * finally leaves the shared connection open. PrintFile is kept in step with the config table by
 * PurRtnPrintFile on load and by the template text box when it loses focus. showPrdTableBatch
 * later reuses the loaded settings to decide which batch columns to show.
 */
#region directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Fenlevio.Datasets;
using Fenlevio.LoginFrm;



#endregion directives

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {

        #region global declarations
        private System.ComponentModel.IContainer components = null;
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        int flgGdwn = 0;
        private DataTable dtPurReturn = new DataTable();
        private DataTable dtInvMast = new DataTable();
        private DataTable dtInvTran = new DataTable();
        private DataTable dtInvTaxInfo = new DataTable();
        private DataTable BatchInfoDt = new DataTable();
        Boolean hunx = true;
        private Boolean PurRtnRowsFlg = false;
        int CurRowIndex = 0;
        DataTable configDtGlobal = new DataTable();
        DataTable dtLoginCompMfg = new DataTable();
        int mfgid = 0;
        string sysG = "";
        string locIdeGlobal = "";
        int sysCnt = 0;
        string SysnoPurTransfer = "0";
        string vchcounter = "0";
        /// <summary>
        /// Filled in Load with every godown row of the current branch.
        /// </summary>
        DataTable GoDownDt = new DataTable();
        int SaleTypeV = 0;
        string GlobStr = "";
        int InvType = 0;
        string mobile = "";
        /// <summary>
        /// Default template name, used until PurRtnPrintFile replaces it with the branch's
        /// configured value plus ".rpt".
        /// </summary>
        string PrintFile = "PurReturn.rpt";
        Boolean InStantSave = false;
        LoginFrm.Login l1 = new LoginFrm.Login();
        DataTable dtFilterPrd = new DataTable();
        /// <summary>
        /// Ledger rows for the current account year, loaded in Load; a filtered view of it feeds
        /// the transport account combo.
        /// </summary>
        DataTable FnameAlldt = new DataTable();
        DataTable PrjSetDt = new DataTable();
        DataTable dtLPurchase = new DataTable();
        int Sfn_sysid = 0;
        DataTable ProductPurchase = new DataTable();
        DataTable dtPurchase = new DataTable();
        DataView dvGrp = new DataView();
        DataView dvPrdInfo = new DataView();
        DataView dvfilter = new DataView();
        DataTable dtInv = new DataTable();
        DataTable dtInvFill = new DataTable();
        Progress prg1 = new Progress();
        int flag = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int sysprd1 = 0;
        int stypeG = 0;
        int taxIdG = 0;
        string prevPrd = "";
        int flgPrd = 0;
        int flg = 0;
        int FlgDis = 0;

        int FlgMfg = 0;
        int rowindexMgfGrd = 0;
        int SelRowIndex = 0;
        string mfgidG = "0";
        int Fn_sysid = 0;
        string gbstr = "";
        int saltypeG = 0;

        int index = 0;
        int index1 = 0;
        int flgTax = 0;
        int FlgNote = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int rowindexNoteGrd = 0;
        int FlgEdit = 0;
        Boolean BatchFilter = false;

        int FlgParty = 0;

        int CIndex = 0;
        int RIndex = 0;
        DataTable dtLog = new DataTable();
        string LogReport = "";
        int rowindexPartyGrd = 0;


        int sysnoGlobal = 0;
        string sysnoGlobal1 = "";
        int sysprdGlobal = 0;
        string batchidGlobal = "0";
        string SysprdL = "";
        string GodwnIdG = "0";
        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal SRateG = 0;
        decimal MRPG = 0;
        decimal TrnRtG = 0;
        decimal Rate1G = 0;
        decimal Rate2G = 0;
        decimal Rate3G = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;

        decimal BdiscG = 0;
        decimal TotAmtSum = 0;
        Boolean SetEnter = true;
        Boolean AllowModify = true;
        Boolean Dragging = false;
        int VcType = 10;
        String GlobalStypeString = "Defactive";
        String MergeInSysno = "";
        String MergeOutSysno = "";
        #endregion global declarations
        #region constructors
        /// <summary>
        /// InitializeComponent must run before Load, because Load refers to the designer's grids,
        /// panels and columns by name.
        /// </summary>
        public PurchaseReturn()
        {
            InitializeComponent();
        }
        #endregion constructors
        #region controlevents
        /// <summary>
        /// Every SqlDataAdapter.Fill below opens and closes the shared connection by itself when it
        /// is closed. Only the explicit Open at the end leaves the connection open for the commands
        /// run later by the form's handlers.
        /// </summary>
        private void PurchaseReturn_Load(object sender, EventArgs e)
        {
            // Runs before any other set-up, so PrintFile and the template box already hold the
            // branch's value when the rest of the form is prepared.
            PurRtnPrintFile();
            DGV_Invoice.Columns["ColDel"].Visible = false;
            // The product panel's width comes from a global setting, while its height is fixed at
            // 376.
            PanelPrd.Size = new Size(GlobalClass.PurchaseRtnRightPanelWidth, 376);
            // Each panel and grid background takes the same colour, built from the ColorR, ColorG
            // and ColorB settings in "section". With none stored, the defaults give RGB(139, 181,
            // 214). A non-numeric value makes Convert.ToInt32 throw FormatException, and a number
            // outside 0–255 makes Color.FromArgb throw ArgumentException; either one stops Load
            // here.
            PanelDrNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx12.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvStype.DataSource = GlobalClass.PurStypeDt();
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel_InTaxGrid.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Panel_StockInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DGV_Invoice.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Purchase.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtNote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Detail.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.CtrlSizeLocation(PanelParty, 339, 250);
            DGV_SizeD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Batch rows get a fixed pink background, not the theme colour used for the other
            // grids.
            DgvBatch.DefaultCellStyle.BackColor = Color.LightPink;
            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnFree3);
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnQnty3);
            // Centres the panel on a 300-pixel box. For example, a form 1000 wide by 700 high
            // gives a location of (350, 200).
            PanelChkLDgv.Location = new System.Drawing.Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
            panelPur2Sale.Location = new System.Drawing.Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(panelPur2Sale, 320, 250);
            GlobalClass.CtrlSizeLocation(panelTax, 252, 80, (this.Width / 3), (this.Height / 3));
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 150);
            PanelFind.Dock = DockStyle.Fill;
            // In the current account year the bill date defaults to today. In any other year it
            // defaults to the year's end date, GlobalToDt, parsed with the exact pattern in
            // GlobalClass.Formats under the invariant culture. A stored date that does not match
            // the pattern makes ParseExact throw FormatException.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtBillDt.Value = System.DateTime.Now;
            }
            else
            {
                txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // The receipt date follows the same rule as the bill date.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtReceDt.Value = System.DateTime.Now;
            }
            else
            {
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            showPrdTablePur();
            // Hidden here so the form opens without the product panel showing.
            PanelPrd.Visible = false;
            // Fills the shared GlobalDataTable.PrjSetDt, not this form's own PrjSetDt field, so
            // the later filters in this form read the shared table. Because the table has no
            // primary key set here, Fill appends to any rows it already holds. The branch id is
            // written straight into the IN list of the query text.
            SqlDataAdapter SqlSda = new SqlDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
            SqlSda.Fill(GlobalDataTable.PrjSetDt);
            DataView dvprjsetActiveG = new DataView(GlobalDataTable.PrjSetDt);
            // These flags only switch controls on. When no active ActiveGodown row exists for the
            // branch, the godown combo keeps its designer visibility.
            dvprjsetActiveG.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ActiveGodown'";
            if (dvprjsetActiveG.Count > 0)
            {
                cmbGodwn.Visible = true;
            }
            // An active ExportPurchase row for the branch shows the invoice file box.
            dvprjsetActiveG.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ExportPurchase'";
            if (dvprjsetActiveG.Count > 0)
            {
                txtInvFile.Visible = true;
            }
            SetClmWidth();
            // In this mode the type column is relabelled Batch and the unit column is shown. The
            // four quantity and free columns get "########" as their display format, assigned
            // after the GridCellDecimal calls above, so these are the last formats set on them.
            if (GlobalClass.AlowFarma)
            {
                DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch";
                DGV_Purchase.Columns["ColUnit"].Visible = true;
                ColumnFree3.DisplayFormat = "########";
                ColumnQnty3.DisplayFormat = "########";
                ColumnFree.DisplayFormat = "########";
                ColumnQnty.DisplayFormat = "########";
            }
            #region Fname combobox
            // Joins each ledger to its transactions for the selected year and to its group in the
            // same branch, leaving out the CASHINHAND sysid. DISTINCT turns a ledger with many
            // transactions into a single row for each distinct set of the selected columns.
            SqlSda = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
            SqlSda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            SqlSda.Fill(FnameAlldt);
            DataView dvFnameAll = new DataView(FnameAlldt);
            // The transport combo lists only ledgers named exactly TRANSPORT. DataSource is set
            // before ValueMember and DisplayMember, and the selected value is the ledger's
            // fn_sysid.
            dvFnameAll.RowFilter = "fname='TRANSPORT'";
            cmbTransAc.DataSource = dvFnameAll;
            cmbTransAc.ValueMember = "fn_sysid";
            cmbTransAc.DisplayMember = "fname";
            #endregion
            Clear();
            GlobalClass.Qview("2003", "Returns Entry", "Returns Entry");
            // Only user type "1" may open the custom column setting item from the type menu. Every
            // other user type has it disabled.
            if (GlobalClass.GlobalUserType == "1")
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            expandTransport.Expanded = false;
            // The branch id is passed as a parameter here, converted to a string.
            SqlSda = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            SqlSda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            SqlSda.Fill(GoDownDt);
            GlobalClass.DgvClmSortDisable(DGV_Purchase);
            SchemClmHeaderText();
            LoginCompMfg();
            // Only a Closed state triggers Open. The open connection is what
            // txtDfltPrintFlile_Leave relies on, because its ExecuteNonQuery does not open the
            // connection itself.
            if ((GlobalClassSqlSev.Sqlcon.State).ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
        }
        /// <summary>
        /// The template name is stored in config without an extension, and ".rpt" is appended here.
        /// If no PurchRtnPrintFile row exists for this branch, one is inserted with PurReturn, so later loads read
        /// it back. Only the first returned row is used.
        /// </summary>
        private void PurRtnPrintFile()
        {
            DataTable dt1 = new DataTable();
            SqlDataAdapter SqlSda = new SqlDataAdapter("select disname from config where colname='PurchRtnPrintFile' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            SqlSda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            SqlSda.Fill(dt1);
            if (dt1.Rows.Count > 0)
            {
                // A stored disname of "RetA" gives a PrintFile of "RetA.rpt", while the text box
                // shows "RetA" with no extension.
                PrintFile = dt1.Rows[0]["disname"].ToString() + ".rpt";
                txtDfltPrintFlile.Text = dt1.Rows[0]["disname"].ToString();
            }
            else
            {
                // ExecuteNonQuery requires an open connection. This runs before the open at the
                // end of Load, so the connection is opened here when it is closed.
                if ((GlobalClassSqlSev.Sqlcon.State).ToString() == "Closed")
                {
                    GlobalClassSqlSev.Sqlcon.Open();
                }
                SqlCommand SqlCmd = new SqlCommand("insert into config(brnid,vctype,colname,disname) values(@brnid,'0','PurchRtnPrintFile','PurReturn')", GlobalClassSqlSev.Sqlcon);
                SqlCmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                SqlCmd.ExecuteNonQuery();
                // Sets the same values that a read of the row just inserted would produce, so no
                // second query is needed.
                PrintFile = "PurReturn.rpt";
                txtDfltPrintFlile.Text = "PurReturn";
            }
        }
        /// <summary>
        /// Saves the edited template name when the box loses focus. It depends on the connection
        /// that Load left open, because ExecuteNonQuery needs an open connection.
        /// </summary>
        private void txtDfltPrintFlile_Leave(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is ignored, so both the config row and PrintFile keep
            // their previous value.
            if (txtDfltPrintFlile.Text.Trim() != "")
           {
                // Updates every PurchRtnPrintFile row of the branch. PurRtnPrintFile has already
                // ensured that at least one such row exists.
                SqlCommand SqlCmd = new SqlCommand("update config set disname=@disname where brnid=@brnid and colname= 'PurchRtnPrintFile'", GlobalClassSqlSev.Sqlcon);
                SqlCmd.Parameters.AddWithValue("@disname", txtDfltPrintFlile.Text.Trim());
                SqlCmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                SqlCmd.ExecuteNonQuery();
               // For example, typing "  Ret2 " stores "Ret2" and sets PrintFile to "Ret2.rpt".
               PrintFile = txtDfltPrintFlile.Text.Trim() + ".rpt";
           }
        }
        #region Barcode
        /// <summary>
        /// The parameters DgvBatch and PanelPrd hide the form fields of the same names, so inside
        /// this method those names mean the grid and panel passed in. DGV_Purchase is still the
        /// form's own grid. The batch grid must already be bound, since its columns are looked up
        /// by name.
        /// </summary>
        private void showPrdTableBatch(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch, DevComponents.DotNetBar.PanelEx PanelPrd)
        {

            // The batch grid replaces the product grid inside the panel and is docked to fill it.
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;
            // Hides the id, rate and internal stock columns, leaving batch, MRP, stock, tax type
            // and, when enabled, barcode and expiry visible.
            DgvBatch.Columns["stkgrpid"].Visible = false;
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            DataView dvPrjsetBcode = new DataView(GlobalDataTable.PrjSetDt);
            dvPrjsetBcode.RowFilter = "sname ='SaleBarcode' and active=1";
            // Barcodes are shown read-only when the SaleBarcode setting is active or
            // GlobalClass.PurRtnB is set. Because this filter has no branch condition, a matching
            // row from any loaded branch counts.
            if (dvPrjsetBcode.Count > 0 || GlobalClass.PurRtnB)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;
            DataView dvPrjsetExpiry = new DataView(GlobalDataTable.PrjSetDt);
            // Expiry is shown only while an AllowExpiry setting row is active. Like the barcode
            // check, this filter has no branch condition.
            dvPrjsetExpiry.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dvPrjsetExpiry.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }
            // Display order puts batch at position 1, MRP at 2 and expiry at 3, counted from
            // position 0.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["mrp"].DisplayIndex = 2;
            DgvBatch.Columns["expmnth"].DisplayIndex = 3;
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // The stock format appends GlobalClass.QntyDecPp after the decimal point. If it held
            // "00", the format would be "#######.00" and a stock of 5 would show as "5.00".
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Selects the batch that the current purchase row already refers to and records its
            // index in GlobalClass.SetRowIndex, stopping at the first match. With no match, or no
            // batch id on the row, the current cell and SetRowIndex are left as they were.
            // DGV_Purchase must have a current row when any batch rows exist.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null)
                {
                    if (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                        GlobalClass.SetRowIndex = i;
                        break;
                    }
                }
            }
            // The tax type column fills the grid's leftover width, while the other visible columns
            // are fixed at 90 pixels.
            DgvBatch.Columns["taxid"].Visible = false;
            DgvBatch.Columns["taxdesc"].HeaderText = "TaxType";
            DgvBatch.Columns["taxdesc"].Width = 100;
            DgvBatch.Columns["taxdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["batchno"].Width = 90;
            DgvBatch.Columns["mrp"].Width = 90;
            DgvBatch.Columns["ClStk"].Width = 90;
            DgvBatch.Columns["retrate"].Width = 90;
            DgvBatch.Columns["expmnth"].Width = 90;
            // A new bold Arial 9 font is created on each call and used for the batch grid's
            // headers.
            Font MyFont1 = new Font("Arial", 9.0f, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = MyFont1;
        } 
        #endregion
        #endregion controlevents
    }
}
