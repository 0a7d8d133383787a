/*
 * Sets up the invoice entry form: it declares the state fields the form's other handlers share and
 * runs the load sequence. The load handler reads the branch's quantity decimals from the company
 * table and applies matching number formats to the quantity columns. It fills the state list and
 * paints every panel and grid with one colour read from settings. It limits the date pickers to
 * the accounting period and picks the voucher type and screen variant from GlobalClass.SaleType.
 * Last, unless the company type setting is "GarmentOnline", it compares the current year with
 * AmcAcYear and may open a blocking dialog.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using Fenlevio.Datasets;
using System.Windows.Forms;
using System.Data.SqlClient;
using RtnPrice;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using CrystalDecisions.CrystalReports;
using Fenlevio.Reports;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Container for designer-created components; it starts null and is not assigned in this
        /// code.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        int xBatchflg = 0;
        int RowFont = 11;
        int BarSearch = 0;
        int CurRowIndex = 0;
        /// <summary>
        /// One dataset instance per form, created when the form is constructed and shared by every
        /// handler of this partial class.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();

        /// <summary>
        /// Both arrays hold 9999 slots, each null until a handler assigns it; an index at or past
        /// 9999 throws IndexOutOfRangeException.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        string sysG = "";
        string PartyTown = "";

        /// <summary>
        /// Held as text, not a number, and starts at "0".
        /// </summary>
        string sysnoGlobal1 = "0";
        int sysCnt = 0;

        string prevPrd = "";
        int flgConfig = 0;
        string InvnoGlobal = "";
        int FlgDis = 0;
        string sysnoGlobal = "0";
        string GlobStr = "";
        string mobile = "";
        int flgBat = 0;
        string vchcounter = "1";
        int sysprdGlobal = 0;
        int flgPrd = 0;
        int flg = 0;
        int cacr = 0;
        string SysprdL = "";
        string gbstr = "";
        int ltinclGobal = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        string batchidGlobal = "";
        string BatchIDGlbOld = "";
        string mfgidG = "";
        /// <summary>
        /// Created empty at construction; whatever fills it must add columns before rows can be
        /// read.
        /// </summary>
        System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        string InvNo1 = "";
        int index1 = 0;
        string mfridGlobal = "";
        int FlgParty = 0;
        int FlgSM = 0;
        int colindx = 0;
        int rowindx = 0;
        int fn_sysid1 = 0;
        int slmidGlobal = 0;

        int StypeG = 0;
        int SaleTypeV = 0;
        string LogReport = "";
        System.Data.DataTable dtSales = new System.Data.DataTable();
        System.Data.DataTable BatchInfoDt = new System.Data.DataTable();
        System.Data.DataTable dtLSales = new System.Data.DataTable();

        int flgCom = 0;
        int flag = 0;
        int VcType = 0, InvType = 0;

        /// <summary>
        /// Running per-line values shared between handlers; all start at zero for every new form
        /// instance.
        /// </summary>
        decimal qntyG = 0, freeG = 0, totQntyG = 0, rateG = 0, MRPG = 0, DiscAmtG = 0, PdiscG = 0, SdiscG = 0, BdiscG = 0, TxRtG = 0, UnitG = 0;
        decimal TotAmtSum = 0;
        decimal PrevBal = 0;
        int TxOQtyG = 0, TxORtG = 0, TxBfDisG = 0;
        int ltInclG = 0;
        System.Data.DataTable dtLog = new System.Data.DataTable();
        int flgMfgmast = 0;
        string SmsMobNo = "";
        string SmsInvno = "";
        string SmsInvAmt = "0";
        System.Data.DataTable dtLocalInv = new System.Data.DataTable();
        System.Data.DataTable dtSrvInv = new System.Data.DataTable();
        bool SetEnter = true;
        bool AlowFarma = false;
        int rowindexNoteGrd = 0;
        int FlgNote = 0;
        int GDrNoteId = 0, GCrNoteId = 0;
        int FlgEdit = 0;
        int DwAD = 0;
        /// <summary>
        /// Created with the form, so it exists before the load handler runs.
        /// </summary>
        Progress prg1 = new Progress();
        string CommonSaleBillFormatName = "";
        /// <summary>
        /// The load handler applies this width to PanelPrd with a fixed height of 376; at 400 the
        /// panel is 400 by 376.
        /// </summary>
        int SaleRightPanelWidth = 400;
        bool ShowPrdBarcode = false;

        System.Data.DataTable dtstkPrd = new System.Data.DataTable();

        System.Data.DataTable dtBatch = new System.Data.DataTable();
        SqlDataAdapter daBatch = new SqlDataAdapter();
        System.Data.DataTable dtfname = new System.Data.DataTable();

        System.Data.DataTable dtInvMast = new System.Data.DataTable();
        System.Data.DataTable dtInvTran = new System.Data.DataTable();
        System.Data.DataTable dtInvTaxInfo = new System.Data.DataTable();

        decimal InputQty = 0;
        decimal CloseQty = 0;
        string sysprdInput = "0";
        bool addnextbatch = false;
        System.Data.DataTable StockGroupDt = new System.Data.DataTable();
        bool Printclick = false;
       
        System.Data.DataTable dtMfg = new System.Data.DataTable();
        bool BeginEdit = false;
        bool Dragging = false;
        /// <summary>
        /// Starts as "Sales"; the load handler sets "Sales Return" when SaleType is 3 and "Sales"
        /// in the default branch, and leaves it unchanged when SaleType is 16.
        /// </summary>
        string GlobalStypeString = "Sales";
        int RowIndex = 0;
        System.Data.DataView dvBatch = new DataView();
        private string DfStateValue = "";
        /// <summary>
        /// Read once in the load handler to colour the loose print menu item: black when false,
        /// dark red when true.
        /// </summary>
        private bool LoosePrint = false;
        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event.
        /// </summary>
        public UtilityBills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns GlobalClass.SalesQntyDecial into a pattern of the form "########." plus that many
        /// zeros, stores it in GlobalClass.QntyDecP and applies it to the four quantity and free
        /// columns through GridCellDecimal. For example, 2 gives "########.00". Any value outside 0
        /// to 4 leaves the suffix empty, giving "########.". It must run after SalesQntyDecial is
        /// read from the company row, which is why the load handler calls it late.
        /// </summary>
        private void ShowDecimalPlaces()
        {
            string str = "";
            if (GlobalClass.SalesQntyDecial == 0)
            {
                str = "";
            }
            else if (GlobalClass.SalesQntyDecial == 1)
            {
                str = "0";
            }
            else if (GlobalClass.SalesQntyDecial == 2)
            {
                str = "00";
            }
            else if (GlobalClass.SalesQntyDecial == 3)
            {
                str = "000";
            }
            else if (GlobalClass.SalesQntyDecial == 4)
            {
                str = "0000";
            }
            // The pattern is stored globally before the grid calls, so GridCellDecimal can read
            // the new value.
            GlobalClass.QntyDecP = "########." + str;
            GlobalClass.GridCellDecimal(this.ColFree);
            GlobalClass.GridCellDecimal(this.ColQnty);
            GlobalClass.GridCellDecimal(this.ColQntyClone);
            GlobalClass.GridCellDecimal(this.ColFreeClone);
        }

        /// <summary>
        /// Binds cmState to every row of the state table, showing statename and keeping stateid as
        /// the value. It uses the shared connection GlobalClassSqlSev.Sqlcon, which the load
        /// handler opens before calling it.
        /// </summary>
        private void StateLoad()
        {
            SqlDataAdapter da = new SqlDataAdapter("select statename,stateid from state", GlobalClassSqlSev.Sqlcon);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            // DataSource is set first and the value and display members after it.
            cmState.DataSource = dt;
            cmState.ValueMember = "stateid";
            cmState.DisplayMember = "statename";
        }

        /// <summary>
        /// Runs once when the form is shown. It reads company settings, applies formats and colours
        /// and sets date limits, then picks the voucher variant. The order matters: the quantity
        /// decimals are loaded before ShowDecimalPlaces reads them, Clear(false) runs before the
        /// voucher fields are set, and the AMC check runs last. The SaleType 15 branch can return
        /// early and skip all later steps.
        /// </summary>
        private void SALE_INFORMATION_Load(object sender, EventArgs e)
        {
            if (GlobalClass.DisableSaleTypeInSales == true)
            {
                cmbsale.Enabled = false;
            }
            else
            {
                cmbsale.Enabled = true;
            }
            // This size is replaced later in this handler by SaleRightPanelWidth, so the later
            // value is what stays on screen.
            PanelPrd.Size = new Size(GlobalClass.PurchaseRightPanelWidth, 376);
            // Opens the shared connection before the company and state queries that use it.
            GlobalClassSqlSev.OpenSqlCon();
            // The branch id is passed as a string parameter, so the query text never includes the
            // value itself.
            SqlDataAdapter da = new SqlDataAdapter("select nmdec from company where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            // With no company row for the branch, SalesQntyDecial keeps whatever value it already
            // had and the ColQnty format is left as designed.
            if (dt.Rows.Count > 0)
            {
                // A null nmdec throws InvalidCastException here, because Convert.ToInt32 does not
                // accept DBNull.
                GlobalClass.SalesQntyDecial = Convert.ToInt32(dt.Rows[0]["nmdec"]);
                string nmdec = "";
                // The number of zeros follows GlobalClass.DecimalPlace rather than the nmdec value
                // just read; for example, DecimalPlace 3 gives "########.000", and a value outside
                // 0 to 4 gives "########.".
                if (GlobalClass.DecimalPlace == 0)
                {
                    nmdec = "";
                }
                else if (GlobalClass.DecimalPlace == 1)
                {
                    nmdec = "0";
                }
                else if (GlobalClass.DecimalPlace == 2)
                {
                    nmdec = "00";
                }
                else if (GlobalClass.DecimalPlace == 3)
                {
                    nmdec = "000";
                }
                else if (GlobalClass.DecimalPlace == 4)
                {
                    nmdec = "0000";
                }
                // ShowDecimalPlaces later calls GridCellDecimal on ColQnty, which may replace this
                // format.
                DGVSaleInv.Columns["ColQnty"].DefaultCellStyle.Format = "########." + nmdec;
            }

            if (!LoosePrint)
            {
                loosePrintToolStripMenuItem.ForeColor = Color.Black;
            }
            else
            {
                loosePrintToolStripMenuItem.ForeColor = Color.DarkRed;
            }

            // StateLoad must follow OpenSqlCon above, since it uses the same connection.
            StateLoad();
            SetAsDefaultLoad();

            // The batch panel grows 23 per row already in DgvBatch at load time: 0 rows give 100
            // and 4 rows give 192. The last argument sits at DGVSaleInv.Width / 15 by integer
            // division, so a 1000-wide grid gives 66.
            GlobalClass.CtrlSizeLocation(this.panelBatch, 500, 100 + 23 * DgvBatch.Rows.Count, this.DGVSaleInv.Width / 15, 200);

            // Offsets the panel by half of (form size minus 300); on a 1000 by 700 form that gives
            // (350, 200).
            panelStype.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(this.panelStype, 135, 60);
            DgvStype.DataSource = GlobalClass.SaleStypeDt();
            // This replaces the size set at the top of the handler, so PanelPrd ends
            // SaleRightPanelWidth wide and 376 high.
            PanelPrd.Size = new Size(SaleRightPanelWidth, 376);
            txtDfltPrintFlile.Text = CommonSaleBillFormatName;
            // Each line below reads the same three settings, passing 139, 181 and 214 as the third
            // argument. A non-numeric setting throws FormatException, and a number outside 0 to
            // 255 makes Color.FromArgb throw ArgumentException.
            DGV_Detail.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvDetailsPur.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ribbonBar1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            paneltop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvsale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGVSaleInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelSubTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelbutn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PaneOldInv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelDrNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelend.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelcr.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelNewParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBillNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelDebitNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPhoto.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelSalesMan.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelSales.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSalesMan.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtnote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Runs after the company query, so SalesQntyDecial already holds the branch value when
            // the patterns are built.
            ShowDecimalPlaces();
            GlobalClass.DgvClmSortDisable(DGVSaleInv);
            // Centres the 300 by 300 check panel with the same arithmetic used for panelStype.
            PanelChkLDgv.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(this.PanelChkLDgv, 300, 300);

            GlobalClass.CtrlSizeLocation(this.PanelParty, 298, 220);
            // ParseExact throws FormatException if GlobalFrmDt or GlobalToDt does not match
            // GlobalClass.Formats, and that stops the rest of the load. The limits keep both
            // filter pickers and the invoice date inside the from/to range.
            MskFDt.MinDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            MskFDt.MaxDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            MskTDt.MinDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            MskTDt.MaxDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            txtInvDt.MinDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            txtInvDt.MaxDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));

            txtInvDt.MinDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            txtInvDt.MaxDate = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            // When the open year equals GlobalAcYearNow, today's date is used. Otherwise the
            // pickers start on GlobalToDt, the last day allowed by the limits above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
                cdt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
                MskTDt.Value = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
                cdt.Value = Convert.ToDateTime(DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal));
            }
            // Each flag below maps directly onto control visibility, so the same form shows or
            // hides these fields without other changes.
            if (GlobalClass.DisplayPRateInSales == false)
            {
                PaneOldInv.Visible = false;
            }
            else
            {
                PaneOldInv.Visible = true;
            }
            if (GlobalClass.ShowDoctorName == false)
            {
                txtDoctorName.Visible = false;
                lblDoctor.Visible = false;
                txt_Lic1.Visible = false;

            }
            else
            {
                txtDoctorName.Visible = true;
                lblDoctor.Visible = true;
                txt_Lic1.Visible = true;
            }
            if (GlobalClass.AllowSmanInfo == false)
            {
                txtSalesMan.Visible = false;
                panelChalanDtNo.Visible = false;

            }
            else
            {
                panelChalanDtNo.Visible = true;
                txtSalesMan.Visible = true;
            }
            // The product name cell can only be filled by code, not typed in the grid.
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
            SaleTypeV = GlobalClass.SaleType;
            // SaleType 3 is the returns variant set up further down, so the sale menu entry is
            // hidden for it.
            if (SaleTypeV == 3)
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = false;

            }
            else
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = true;
            }
            // GlobalUserType is text, so it is compared with "1" and not with the number 1.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            // SaleType 15 needs at least one manufacturer row for this branch with CmpType 2. The
            // filter quotes GlobalBrID as a string literal, so an id containing a quote character
            // breaks the expression.
            if (SaleTypeV == 15)
            {
                DataView dvCategory = new DataView(GlobalDataTable.Manufacture);
                dvCategory.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvCategory.RowFilter += " AND CmpType=2";
                dvCategory.Sort = "MfgName";
                cmbCatagory.DataSource = dvCategory;
                cmbCatagory.ValueMember = "Mfgid";
                cmbCatagory.DisplayMember = "MfgName";
                if (dvCategory.Count > 0)
                {
                    cmbCatagory.Visible = true;
                    // Selecting index 0 picks the first row by MfgName, since the view is sorted
                    // on that column.
                    cmbCatagory.SelectedIndex = 0;
                }
                else
                {
                    // With no matching rows, TabPageName and SendVcType 100 are set and the
                    // handler returns. Clear, the voucher type setup, column widths, grid colours
                    // and the AMC check then never run for this form.
                    MessageBox.Show("Supper stockist not present", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    GlobalClass.TabPageName = "Company Wise Sales";
                    GlobalClass.SendVcType = 100;
                    return;
                }
            }
            else
            {
                cmbCatagory.Visible = false;
            }

            // Clear runs before VcType and StypeG are set below, so it sees their earlier values,
            // which are 0 on a new form.
            Clear(false);
            // SaleType 16 gives VcType 3 with StypeG 1. SaleType 3 gives VcType 3 with StypeG 8
            // and shows the return-only panels. Every other value gives VcType 1 with StypeG 1 and
            // hides comAdjustInAc. Each branch also passes its own title to Qview.
            if (SaleTypeV == 16)
            {
                VcType = 3;
                StypeG = 1;
                GlobalClass.Qview("2001", "Local Sale Invoice", "Local Sale Invoice");
            }
            else if (SaleTypeV == 3)
            {
                VcType = 3;
                StypeG = 8;
                GlobalStypeString = "Sales Return";
                comAdjustInAc.Visible = true;
                paneldrnoteBillNo.Visible = true;
                paneldrnoteBillDt.Visible = true;
                panelAllowTax.Visible = true;
                GlobalClass.Qview("2001", "Cr/Dr Note-Sales Returns", "Cr/Dr Note-Sales Returns");
            }
            else
            {
                VcType = 1;
                StypeG = 1;
                GlobalStypeString = "Sales";
                GlobalClass.Qview("2001", "Invoice Entry", "Invoice Entry");

                comAdjustInAc.Visible = false;
            }
            // Column widths are applied only after the variant is chosen, so they are set up after
            // the return panels are shown or hidden.
            SetClmWidth();

            // flgConfig is reset to 0 on every load, before the grid colours are applied.
            flgConfig = 0;
            SetGridColor(this.DGVSaleInv);

            // The whole AMC check is skipped when the company type setting reads "GarmentOnline";
            // when that setting is absent, the third argument passed to GetSetting is "Retailer".
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // A notice only: it fires whenever the open accounting year is later than
                // AmcAcYear, with no grace period.
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
                {
                    MessageBox.Show("Please Pay Your AMC For Financial Year " + GlobalClass.GlobalAcYear, "Message");
                }
                // AmcAcYear + 1 is added as integers before the string is joined, so a year value
                // Y yields the text (Y+1)/03/31 and not Y followed by 1.
                DateTime Amcdt = Convert.ToDateTime(GlobalClass.AmcAcYear + 1 + "/03/31");
                // The current date comes from GlobalClass.GlobalTodayDt after DMY_To_YMD reorders
                // it, not from the system clock.
                DateTime CurrentDt = System.Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
                // The day count is stored globally whatever the outcome. It is negative before the
                // cut-off date, and 15 days after it gives 15.
                GlobalClass.AmcTimer = System.Convert.ToInt32((CurrentDt - Amcdt).TotalDays);
                // The blocking dialog needs both conditions: a later accounting year and more than
                // 10 days past the cut-off, so 10 days exactly does not trigger it.
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear && (CurrentDt - Amcdt).TotalDays > 10)
                {
                    Fenlevio.Admin.AmcTimer amctimer = new Fenlevio.Admin.AmcTimer();
                    amctimer.ShowDialog();
                }
            }
        }
    }
}
