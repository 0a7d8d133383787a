/*
 * Builds the purchase-return entry screen. It declares the form-wide state, then Load colours the
 * panels and grids from one stored RGB setting and limits the date pickers to the accounting
 * period's bounds. It also sets up the product grid and branch options and loads parties and
 * godowns from SQL Server. Load runs in a fixed order: styling, date bounds, product grid, PrjSet
 * options, party list, Clear(), menu rights, godown list with its menu entries, then scheme
 * headers and LoginCompMfg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RtnPrice;
using System.Globalization;
using Fenlevio.Datasets;
using Fenlevio.LoginFrm;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {

        #region Global Declaration
        /// <summary>
        /// Container for designer-created components; it starts null here and is not assigned in
        /// the constructor or Load.
        /// </summary>
        IContainer components = null;

        DataTable configDtGlobal = new DataTable();
        DataTable dtFilterPrd = new DataTable();
        /// <summary>
        /// Filled in Load with the godown rows of the current branch; AddMenuGodwn turns each row's
        /// GodwnName into a context-menu item.
        /// </summary>
        DataTable GoDownDt = new DataTable();
        /// <summary>
        /// Filled in Load with every party that has an fmtran row for the open accounting year,
        /// except sysid CASHINHAND. The transport combo is bound to a filtered view of this table.
        /// </summary>
        DataTable FnameAlldt = new DataTable();
        DataTable PrjSetDt = new DataTable();
        DataTable ProductPurchase = new DataTable();
        DataTable dtPurchase = new DataTable();
        DataTable dtInv = new DataTable();
        DataTable DtFMasterPurchase = new DataTable();
        DataTable dtInvFill = new DataTable();
        DataTable dtLPurchase = new DataTable();
        DataTable dtLog = new DataTable();

        DataView dvGrp = new DataView();
        DataView dvPrdInfo = new DataView();

        QblDatasets QblDs = new QblDatasets();
        Progress prg1 = new Progress();

        bool ColumnSort = false;

        bool InStantSave = false;

        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal SRateG = 0;
        decimal MRPG = 0;
        decimal PRateG = 0;
        decimal StkRtG = 0;
        decimal TrnRtG = 0;
        decimal Rate1G = 0;
        decimal Rate2G = 0;
        decimal Rate3G = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        decimal BdiscG = 0;
        decimal TotAmtSum = 0;
        int flgGdwn = 0;

        string GlobStr = "";

        /// <summary>
        /// Fixed arrays of 9999 slots, all null until assigned; an index of 9999 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];

        string mobile = "";
        string gbstr = "";
        string prevPrd = "";

        string batchidGlobal = "0";

        DataView dvTaxesOn = new DataView();

        int mfgid = 0;
        string mfgidG = "0";

        int SalePercntFormula = 0;


        bool BatchFilter = false;

        string NewScanPrdcode = "";
        LoginFrm.Login l1 = new LoginFrm.Login();
        decimal DiscountSupl = 0;
        decimal supldiscnt = 0;

        int sysCnt = 0;
        int SaleTypeV = 0;
        int InvType = 0;
        int Sfn_sysid = 0;
        int sysprd1 = 0;
        DataView DvAllChallan = new DataView();

        DataTable dtInvMast = new DataTable();
        DataTable dtInvTran = new DataTable();
        DataTable dtInvTaxInfo = new DataTable();

        string LogReport = "";

        bool PurStypeRowsFlg = false;
        int CurRowIndex = 0;
        bool RowInsert = false;
        int Fn_sysid = 0;
        DataTable dtLoginCompMfg = new DataTable();
        DataView dvfilter = new DataView();
        /// <summary>
        /// Starts as "Purchase", but Load sets it to "Purchase Return" before anything else runs in
        /// that handler.
        /// </summary>
        string GlobalStypeString = "Purchase";
        string SelectSysno = "0";
        int SelRowIndex = 0;
        string AddItems = "Challan";

        int index = 0;

        int FlgParty = 0;
        int CIndex = 0;
        int RIndex = 0;
        int sysnoGlobal = 0;
        int sysprdGlobal = 0;
        int FlgDis = 0;
        int flgPrd = 0;
        int flg = 0;
        int FlgMfg = 0;
        int rowindexMgfGrd = 0;
        int flag = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int taxIdG = 0;
        int saltypeG = 0;
        int rowindexPartyGrd = 0;
        int VcType = 10;
        int index1 = 0;
        int flgTax = 0;
        int FlgNote = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int rowindexNoteGrd = 0;
        int FlgEdit = 0;

        bool notlastColumn = true;
        bool hunx = true;
        bool shunx = true;
        bool SetEnter = true;
        bool GetInvTx = true;
        bool AllowModify = true;
        bool Dragging = false;

        string sysG = "";
        string locIdeGlobal = "";
        string vchcounter = "0";
        string SysprdL = "";
        string sysnoGlobal1 = "";
        /// <summary>
        /// Godown id kept as a string, with "0" as its starting value.
        /// </summary>
        string GodwnIdG = "0";
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because Load reads designer controls and columns
        /// such as DGV_Purchase.Columns["ColumnQnty"], which would be null without it.
        /// </summary>
        public PurchaseRtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler for the return screen. Every colour below rereads the settings "section"
        /// ColorR/ColorG/ColorB, with defaults 139/181/214. Convert.ToInt32 throws FormatException
        /// on a non-numeric stored value, and Color.FromArgb throws ArgumentException for any part
        /// outside 0–255. Either failure stops Load at that point.
        /// </summary>
        private void Purchase_Load(object sender, EventArgs e)
        {
            GlobalStypeString = "Purchase Return";
            dgvChallanDtls.ColumnHeadersVisible = false;
            // Binds the sale-type grid to the table returned by GlobalClass.PurStypeDt.
            DgvStype.DataSource = GlobalClass.PurStypeDt();
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            Panel_StockInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvTaxesOn.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
           Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            dgvChallanInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvChallanDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvDrNote.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Invoice.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The product grid cell colour uses different fallback values. With nothing stored,
            // cells get (150, 200, 214) on a (139, 181, 214) background. Once ColorR and ColorG
            // are saved, both use the stored values and look the same.
            DGV_Prd.DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "150")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "200")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Purchase.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtNote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DGV_Detail.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.CtrlSizeLocation(PanelParty, 339, 250);

            DGV_SizeD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // The format string joins "########." with GlobalClass.QntyDecPp. If QntyDecPp were
            // "00", the format would be "########.00", and 5 would show as "5.00".
            DGV_Purchase.Columns["ColumnQnty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            DGV_Purchase.Columns["Columnfree"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            DgvBatch.DefaultCellStyle.BackColor = Color.LightPink;

            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnFree3);
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnQnty3);

            // Initial position centres an assumed 300×300 box. A 1000×700 form gives (350, 200)
            // before CtrlSizeLocation is called with its own size figures.
            PanelChkLDgv.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);

            panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(panelPur2Sale, 320, 250);

            GlobalClass.CtrlSizeLocation(panelTax, 252, 80, this.Width / 3, this.Height / 3);
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 150);

            panelStype.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(panelStype, 135, 75);

            // Date limits are set in this order so that each Value stays inside the current range,
            // since assigning a Value outside MinDate–MaxDate throws ArgumentOutOfRangeException.
            // MaxDate is set first, then Value at the period end, then MinDate, then Value at the
            // period start. ParseExact throws FormatException if GlobalToDt or GlobalFrmDt does
            // not match GlobalClass.Formats.
            txtBillDt.MaxDate = DateTime.ParseExact
                    (GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeLocal);

            txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                 DateTimeStyles.AssumeLocal);

            txtBillDt.MinDate = DateTime.ParseExact
                   (GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                   DateTimeStyles.AssumeLocal);

            txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                  DateTimeStyles.AssumeLocal);

            // Gives the receipt date picker the same MaxDate, Value, MinDate sequence as the bill
            // date.
            txtReceDt.MaxDate = DateTime.ParseExact
                    (GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeLocal);

            txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                 DateTimeStyles.AssumeLocal);

            txtReceDt.MinDate = DateTime.ParseExact
                   (GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                   DateTimeStyles.AssumeLocal);

            txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                  DateTimeStyles.AssumeLocal);

            PanelFind.Dock = DockStyle.Fill;

            // In the current accounting year the bill date defaults to today, otherwise to the
            // period end. Today must lie within the MinDate–MaxDate set above, or the assignment
            // throws.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtBillDt.Value = DateTime.Now;
            }
            else
            {
                txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                     DateTimeStyles.AssumeLocal);
            }

            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtReceDt.Value = DateTime.Now;
            }
            else
            {
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                     DateTimeStyles.AssumeLocal);
            }

            // The due date picker gets no Min or Max bounds in this handler, so only its starting
            // value follows the current-year rule.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtDueDt.Value = DateTime.Now;
            }
            else
            {
                txtDueDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,
                     DateTimeStyles.AssumeLocal);
            }

            // Save-and-print is shown only when GlobalClass.AllowPos is true.
            if (GlobalClass.AllowPos == true)
            {
                BtnSavePrint.Visible = true;
            }
            else
            {
                BtnSavePrint.Visible = false;
            }

            // Formats the product grid before it is hidden. showPrdTablePur does nothing when
            // DGV_Prd has no rows at this point.
            showPrdTablePur();
            PanelPrd.Visible = false;


            // GlobalBrID is placed inside IN (...), so it may hold one id or a comma list. Fill
            // adds rows to the shared GlobalDataTable.PrjSetDt, not to this form's PrjSetDt field,
            // so rows from earlier loads stay in that table.
            SqlDataAdapter da3 = new SqlDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in ("+GlobalClass.GlobalBrID+")", GlobalClassSqlSev.Sqlcon);
            da3.Fill(GlobalDataTable.PrjSetDt);
            DataView dv11 = new DataView(GlobalDataTable.PrjSetDt);
            // The filter compares brnid with the whole GlobalBrID text and requires active = 1. A
            // matching ActiveGodown row only makes the godown combo visible; nothing here hides it
            // when there is no match.
            dv11.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=" + 1 + " and sname='ActiveGodown'";
            if (dv11.Count > 0)
            {
                cmbGodwn.Visible = true;
            }


            // The same view is reused with a new filter; an active ExportPurchase row for the
            // branch shows the invoice-file box.
            dv11.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=" + 1 + " and sname='ExportPurchase'";
            if (dv11.Count > 0)
            {
                txtInvFile.Visible = true;
            }

            SetClmWidth();

            // Chooses whole-number or three-decimal display for the quantity and free columns.
            // With .NET custom formats, "########" shows 0 as an empty cell and 12.6 as "13".
            // "########.000" shows 0 as ".000" and 12.6 as "12.600".
            if (!GlobalClass.PurchQntyDecial)
            {
                ColumnFree3.DisplayFormat = "########";
                ColumnQnty3.DisplayFormat = "########";
                ColumnFree.DisplayFormat = "########";
                ColumnQnty.DisplayFormat = "########";
            }
            else
            {
                ColumnFree3.DisplayFormat = "########.000";
                ColumnQnty3.DisplayFormat = "########.000";
                ColumnFree.DisplayFormat = "########.000";
                ColumnQnty.DisplayFormat = "########.000";
            }

            // Joins fmaster, fmtran and groupinfo on party id and branch, restricted to the open
            // accounting year and sorted by name, group and town. Names and towns are
            // right-trimmed in the query, so the exact match on 'TRANSPORT' below works with
            // padded columns.
            da3 = new SqlDataAdapter("select rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
            da3.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            da3.Fill(FnameAlldt);
            DataView dv12 = new DataView(FnameAlldt);
            // Only parties named exactly TRANSPORT feed the transport account combo; its value is
            // fn_sysid. With no such party the combo is left empty.
            dv12.RowFilter = "fname='TRANSPORT'";
            cmbTransAc.DataSource = dv12;
            cmbTransAc.ValueMember = "fn_sysid";
            cmbTransAc.DisplayMember = "fname";

            // Clear() runs after the party list is loaded and before the menu and godown setup
            // that follows.
            Clear();

            GlobalClass.Qview("2003", "Returns Entry", "Returns Entry");

            // GlobalUserType is compared as a string with "1". Only that user type gets the
            // CustClmSetting menu item enabled; every other value disables it.
            if (GlobalClass.GlobalUserType == Convert.ToInt32(1).ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }

            expandTransport.Expanded = false;

            // Branch id is passed here as a single parameter compared with =. That differs from
            // the IN list used for PrjSet, so a comma list of branches would match no godown.
            da3 = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da3.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            da3.Fill(GoDownDt);
            // Godown names are added to the menu only after GoDownDt has been filled on the line
            // above.
            AddMenuGodwn();
            SchemClmHeaderText();
            LoginCompMfg();

        }
        /// <summary>
        /// Sets up the product lookup grid only when it already has rows. Columns are addressed by
        /// name, and the collection returns null for an unknown name, so a renamed column fails
        /// with NullReferenceException when its property is set. Price, rate, tax, discount and
        /// opening-stock columns are hidden, leaving code, product, packing, HSN and closing stock.
        /// </summary>
        void showPrdTablePur()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();
                // A new bold Arial 9 font is created on each call and used for the column headers.
                Font dgvFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = dgvFont;

            // HSN code is moved to display position 5 and given a fixed width; Product fills the
            // remaining width.
            DGV_Prd.Columns["HSNCode"].DisplayIndex = 5;
            DGV_Prd.Columns["HSNCode"].Width = 80;
                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["PrdCode"].Width = 50;
                 DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DGV_Prd.Columns["stkgrpid"].Visible = false;
                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["brnid"].Visible = false;
                DGV_Prd.Columns["Pur Rate"].Visible = false;
                DGV_Prd.Columns["Sale Rate"].Visible = false;
                DGV_Prd.Columns["M R P"].Visible = false;
                DGV_Prd.Columns["Stock Rate"].Visible = false;
                DGV_Prd.Columns["Transfer Rate"].Visible = false;
                DGV_Prd.Columns["ptaxid"].Visible = false;
                DGV_Prd.Columns["taxdesc"].Visible = false;
                DGV_Prd.Columns["psysid"].Visible = false;
                DGV_Prd.Columns["Sale Discount"].Visible = false;
                DGV_Prd.Columns["SlRtOn"].Visible = false;
                DGV_Prd.Columns["StkRtOn"].Visible = false;
                DGV_Prd.Columns["TrnRtOn"].Visible = false;
                DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd.Columns["Rt2RtOn"].Visible = false;
                DGV_Prd.Columns["SlRt"].Visible = false;
                DGV_Prd.Columns["StkRt"].Visible = false;
                DGV_Prd.Columns["TrnRt"].Visible = false;
                DGV_Prd.Columns["Rt1Rt"].Visible = false;
                DGV_Prd.Columns["Rt2Rt"].Visible = false;
                DGV_Prd.Columns["Rate1"].Visible = false;
                DGV_Prd.Columns["Rate2"].Visible = false;
                DGV_Prd.Columns["purdis"].Visible = false;
                DGV_Prd.Columns["opstk"].Visible = false;
                
                // Closing stock is the one quantity column kept visible. It is relabelled "Stock",
                // right-aligned, and uses the same QntyDecPp-based format as the purchase quantity
                // column.
                DGV_Prd.Columns["clstk"].Visible = true;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;
                // When GlobalClass.AlowFarma is set, the Unit column replaces PrdCode. Otherwise
                // PrdCode is shown at width 50 and unitid is hidden, so exactly one of the two is
                // visible.
                if (GlobalClass.AlowFarma)
                {
                    DGV_Prd.Columns["unitid"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Visible = false;
                    DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    DGV_Prd.Columns["unitid"].Width = 35;
                }
                else
                {
                    DGV_Prd.Columns["unitid"].Visible = false;
                    DGV_Prd.Columns["PrdCode"].Visible = true; DGV_Prd.Columns["PrdCode"].Width = 50;
                }
            }
        }
        /// <summary>
        /// Renames the discount percent and amount columns to scheme-discount labels when
        /// GlobalClass.PurchaseSchemDisc is set; otherwise the designer headers stay unchanged.
        /// </summary>
        void SchemClmHeaderText()
        {
            if (GlobalClass.PurchaseSchemDisc)
            {
                DGV_Purchase.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_Purchase.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
           
        }
        /// <summary>
        /// Appends one cmStype menu item per godown row, in table order and after the items already
        /// there. Nothing is removed first, so calling it again, or having two godowns with the
        /// same name, adds duplicate entries. IndexOf returns -1 if GodwnName is missing, and
        /// ItemArray[-1] then throws.
        /// </summary>
        void AddMenuGodwn()
        {
            for (int i = 0; i < GoDownDt.Rows.Count; i++)
            {

                cmStype.Items.Add(GoDownDt.Rows[i].ItemArray[GoDownDt.Columns.IndexOf("GodwnName")].ToString());
            }
        }
    }
}
