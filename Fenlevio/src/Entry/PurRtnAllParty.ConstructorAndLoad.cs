/*
 * Sets up the all-party purchase-return entry form. The constructor only builds the designer
 * controls. The load handler then fills in the bill number, theme colour, panel sizes and dates,
 * reads branch settings that turn optional controls on, loads the account and godown tables, and
 * resets the form. Most state lives in form fields that later handlers share, but project settings
 * go into a shared table on GlobalDataTable. Helper methods style the product picker grid and the
 * scheme and batch column headers, and load calls them in a fixed order. A small extension uses
 * reflection to reach the grid that owns a column collection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using Fenlevio;
using Fenlevio.Datasets;
using Fenlevio.Entry;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        // Fields
        private IContainer components = null;
        /// <summary>
        /// One dataset instance per form, created when the form is constructed.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        private int flgGdwn = 0;
        private int mfgid = 0;
        private int SalePercntFormula = 0;
        private int sysCnt = 0;
        private int SaleTypeV = 0;
        private int InvType = 0;
        private int Sfn_sysid = 0;
        private int sysprd1 = 0;
        private int SelRowIndex = 0;
        private int Fn_sysid = 0;
        private int index = 0;
        private int FlgParty = 0;
        private int CIndex = 0;
        private int RIndex = 0;
        private int sysnoGlobal = 0;
        private int sysprdGlobal = 0;
        private int FlgDis = 0;
        private int flgPrd = 0;
        private int flg = 0;
        private int FlgMfg = 0;
        private int rowindexMgfGrd = 0;
        private int flag = 0;
        private int TxBfDisG = 0;
        private int ltInclG = 0;
        private int stypeG = 0;
        private int taxIdG = 0;
        private int saltypeG = 0;
        private int rowindexPartyGrd = 0;
        /// <summary>
        /// Holds the same number that load passes to GlobalClass.GetBillNo for the bill number.
        /// </summary>
        private int VcType = 10;
        private int index1 = 0;
        private int flgTax = 0;
        private int FlgNote = 0;
        private int GDrNoteId = 0;
        private int GCrNoteId = 0;
        private int rowindexNoteGrd = 0;
        private int FlgEdit = 0;
        /// <summary>
        /// Both string arrays are allocated at 9999 slots each time the form is created, whether or
        /// not any slot is used.
        /// </summary>
        private string[] str = new string[9999];
        private string[] str1 = new string[9999];
        private bool notlastColumn = true;
        private bool hunx = true;
        private bool shunx = true;
        private string sysG = "";
        private string locIdeGlobal = "";
        /// <summary>
        /// Starts as the purchase-return label and keeps that text unless some other handler
        /// reassigns it.
        /// </summary>
        private string GlobalStypeString = "Purchase Return";
        /// <summary>
        /// This string field differs from the int field sysnoGlobal only by letter case, and
        /// sysnoGlobal1 is a third field. The three are separate, so check which one a handler
        /// reads before changing it.
        /// </summary>
        private string SysnoGlobal = "0";
        private string SysnoPurTransfer = "0";
        private string vchcounter = "0";
        private string GlobStr = "";
        private string mobile = "";
        private string gbstr = "";
        private string prevPrd = "";
        private string batchidGlobal = "0";
        private string SysprdL = "";
        private string sysnoGlobal1 = "";
        private string mfgidG = "0";
        private string LogReport = "";
        private string GodwnIdG = "0";
        private decimal qntyG = new decimal(0);
        private decimal freeG = new decimal(0);
        private decimal totQntyG = new decimal(0);
        private decimal SRateG = new decimal(0);
        private decimal MRPG = new decimal(0);
        private decimal PRateG = new decimal(0);
        private decimal StkRtG = new decimal(0);
        private decimal TrnRtG = new decimal(0);
        private decimal Rate1G = new decimal(0);
        private decimal Rate2G = new decimal(0);
        private decimal Rate3G = new decimal(0);
        private decimal DiscAmtG = new decimal(0);
        private decimal PdiscG = new decimal(0);
        private decimal SdiscG = new decimal(0);
        private decimal BdiscG = new decimal(0);
        private decimal TotAmtSum = new decimal(0);
        private bool SetEnter = true;
        private bool GetInvTx = true;
        private bool AllowModify = true;
        private bool Dragging = false;
        private System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        private System.Data.DataTable dtFilterPrd = new System.Data.DataTable();
        /// <summary>
        /// Filled in load with the godowns of the current branch. Rows are appended to whatever the
        /// table already holds.
        /// </summary>
        private System.Data.DataTable GoDownDt = new System.Data.DataTable();
        /// <summary>
        /// Filled in load with the account names for the current account year. The transport combo
        /// shows a filtered view of this table, so it only sees rows loaded here.
        /// </summary>
        private System.Data.DataTable FnameAlldt = new System.Data.DataTable();
        /// <summary>
        /// Load fills the shared GlobalDataTable.PrjSetDt, not this field.
        /// </summary>
        private System.Data.DataTable PrjSetDt = new System.Data.DataTable();
        private System.Data.DataTable ProductPurchase = new System.Data.DataTable();
        private System.Data.DataTable dtPurchase = new System.Data.DataTable();
        private System.Data.DataTable dtInv = new System.Data.DataTable();
        private System.Data.DataTable dtInvFill = new System.Data.DataTable();
        private System.Data.DataTable dtLPurchase = new System.Data.DataTable();
        private System.Data.DataTable dtLog = new System.Data.DataTable();
        private DataView dvGrp = new DataView();
        private DataView dvPrdInfo = new DataView();
        private Progress prg1 = new Progress();
        private bool InStantSave = false;
        private DataView dvSuplInfo = new DataView();
        private bool BatchFilter = false;
        /// <summary>
        /// A login form object is constructed together with this form, before the constructor body
        /// runs.
        /// </summary>
        private Fenlevio.LoginFrm.Login l1 = new Fenlevio.LoginFrm.Login();
        private System.Data.DataTable dtPurReturn = new System.Data.DataTable();
        private System.Data.DataTable dtInvMast = new System.Data.DataTable();
        private System.Data.DataTable dtInvTran = new System.Data.DataTable();
        private System.Data.DataTable dtInvTaxInfo = new System.Data.DataTable();
        private System.Data.DataTable BatchInfoDt = new System.Data.DataTable();
        private bool PurRtnRowsFlg = false;
        private int CurRowIndex = 0;
        private System.Data.DataTable dtLoginCompMfg = new System.Data.DataTable();
        private DataView dvfilter = new DataView();
        private int SetRowIndex = 0;
        private int suplrowIndex = 0;

        /// <summary>
        /// Creates only the controls. The bill number, tables and settings are applied later in
        /// PurchaseReturn_Load.
        /// </summary>
        public PurRtnAllParty()
        {
            this.InitializeComponent();
        }

        // Methods
        private void PurchaseReturn_Load(object sender, EventArgs e)
        {
            // The bill number is fetched first, so the number box shows a value before any query
            // below runs.
            this.txtSys.Text = GlobalClass.GetBillNo(10);
            this.PanelPrd.Size = new Size(GlobalClass.PurchaseRtnRightPanelWidth, 376);
            this.DgvStype.DataSource = GlobalClass.PurStypeDt();

            // Each colour channel comes from the settings store as text and goes through
            // Convert.ToInt32, so a non-numeric stored value throws at load. The resulting colour
            // is then painted on the form, its panels and its grids.
            Color themeColor = Color.FromArgb(
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            this.BackColor = themeColor;
            this.panelBtn.Style.BackColor1.Color = themeColor;
            this.PanelPButton.Style.BackColor1.Color = themeColor;
            this.Panel_StockInfo.Style.BackColor1.Color = themeColor;
            this.panelTop.Style.BackColor1.Color = themeColor;
            this.panelTL.Style.BackColor1.Color = themeColor;
            this.panelTC.Style.BackColor1.Color = themeColor;
            this.panelTR.Style.BackColor1.Color = themeColor;
            this.PanelPart.Style.BackColor1.Color = themeColor;
            this.panel_InTaxGrid.Style.BackColor1.Color = themeColor;
            this.panelEx1.Style.BackColor1.Color = themeColor;
            this.DGV_Invoice.BackgroundColor = themeColor;
            this.DGV_Prd.BackgroundColor = themeColor;
            this.DGV_Purchase.BackgroundColor = themeColor;
            this.DgvParty.BackgroundColor = themeColor;
            this.DgvBatch.BackgroundColor = themeColor;
            this.txtNote.BackColor = themeColor;
            this.DGV_Detail.BackgroundColor = themeColor;
            this.dgvSupl.BackgroundColor = themeColor;
            GlobalClass.CtrlSizeLocation(this.PanelParty, 339, 250);
            this.DGV_SizeD.BackgroundColor = themeColor;
            this.PanelPrd.Style.BackColor1.Color = themeColor;
            // Batch rows are tinted pink, which sets them apart from the other grids that use the
            // theme colour.
            this.DgvBatch.DefaultCellStyle.BackColor = Color.Pink;

            // The free and quantity columns of both kinds are marked as decimal input before the
            // pharmacy branch below may override their display format.
            GlobalClass.GridCellDecimal(this.ColumnFree);
            GlobalClass.GridCellDecimal(this.ColumnFree3);
            GlobalClass.GridCellDecimal(this.ColumnQnty);
            GlobalClass.GridCellDecimal(this.ColumnQnty3);

            // The popup is placed from the form size. On a 1000 x 700 form it lands at ((1000 -
            // 300) / 2, (700 - 300) / 2) = (350, 200). The size helper is then applied after this
            // placement.
            this.PanelChkLDgv.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(this.PanelChkLDgv, 200, 250);
            this.panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(this.panelPur2Sale, 320, 250);
            // This overload also receives a third of the form's width and height, so the tax
            // panel's placement follows the form size.
            GlobalClass.CtrlSizeLocation(this.panelTax, 252, 80, this.Width / 3, this.Height / 3);
            GlobalClass.CtrlSizeLocation(this.PanelManufacture, 305, 150);
            this.PanelFind.Dock = DockStyle.Fill;

            // In the current account year both dates default to today. For an earlier year they
            // default to the year's end date, parsed exactly with the configured formats in the
            // invariant culture. A GlobalToDt string that fits none of those formats throws
            // FormatException.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                this.txtBillDt.Value = DateTime.Now;
                this.txtReceDt.Value = DateTime.Now;
            }
            else
            {
                this.txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                this.txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            // The save-and-print button only appears when point-of-sale is allowed.
            this.BtnSavePrint.Visible = GlobalClass.AllowPos;

            // Product grid styling runs here, but it does nothing unless DGV_Prd already has rows
            // at this point.
            this.showPrdTablePur();
            this.PanelPrd.Visible = false;

            // The branch ID is joined into the SQL text rather than passed as a parameter. The
            // rows go into the shared GlobalDataTable.PrjSetDt.
            SqlDataAdapter adapter = new SqlDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
            adapter.Fill(GlobalDataTable.PrjSetDt);
            DataView dvPrjSet = new DataView(GlobalDataTable.PrjSetDt);
            // Each setting is found by a RowFilter on branch, active flag and setting name. Only a
            // match count above zero matters, so rows repeated from an earlier fill do not change
            // the result. These checks only ever make a control visible; nothing here hides it
            // again.
            dvPrjSet.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ActiveGodown'";
            if (dvPrjSet.Count > 0)
            {
                this.cmbGodwn.Visible = true;
            }
            dvPrjSet.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ExportPurchase'";
            if (dvPrjSet.Count > 0)
            {
                this.txtInvFile.Visible = true;
            }

            // Column widths are set before the pharmacy branch, so the header and format changes
            // below are applied on top of them.
            this.SetClmWidth();
            if (GlobalClass.AlowFarma)
            {
                this.DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch";
                this.DGV_Purchase.Columns["ColUnit"].Visible = true;
                // A pattern of only # placeholders shows whole numbers. For example, 2.5 is shown
                // rounded with no decimals, and a zero quantity shows as an empty cell.
                this.ColumnFree3.DisplayFormat = "########";
                this.ColumnQnty3.DisplayFormat = "########";
                this.ColumnFree.DisplayFormat = "########";
                this.ColumnQnty.DisplayFormat = "########";
            }

            // Lists each distinct account that has a row in fmtran for the current account year,
            // excluding the cash-in-hand account. The account year is sent as a parameter.
            adapter = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            adapter.Fill(this.FnameAlldt);
            DataView dvTransport = new DataView(this.FnameAlldt);
            // Only accounts named exactly TRANSPORT reach the transport combo. If there is none,
            // the combo is empty. The combo stores fn_sysid as its value and shows fname.
            dvTransport.RowFilter = "fname='TRANSPORT'";
            this.cmbTransAc.DataSource = dvTransport;
            this.cmbTransAc.ValueMember = "fn_sysid";
            this.cmbTransAc.DisplayMember = "fname";

            // The form is reset here and again at the end of load. The second reset runs after the
            // godown table is filled, the header texts are set and LoginCompMfg has run.
            this.Clear();
            GlobalClass.Qview("2003", "Returns All Party", "Purchase Return All Party");
            // The column-setting menu item is enabled only when the user type string equals "1".
            this.cmStype.Items["CustClmSetting"].Enabled = GlobalClass.GlobalUserType == "1";
            this.expandTransport.Expanded = false;

            // Godowns are filtered by branch through a parameter, with the branch ID converted to
            // a string first.
            adapter = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adapter.Fill(this.GoDownDt);

            // Column sorting on the purchase grid is turned off before the header texts are
            // changed.
            GlobalClass.DgvClmSortDisable(this.DGV_Purchase);
            this.SchemClmHeaderText();
            this.LoginCompMfg();
            this.Clear();
        }

        /// <summary>
        /// Styles the product picker grid. It renames, resizes and reorders the visible columns,
        /// hides the rate, tax and configuration columns, and formats the two stock columns. It
        /// does nothing while the grid has no rows.
        /// </summary>
        private void showPrdTablePur()
        {
            if (this.DGV_Prd.Rows.Count > 0)
            {
                // The grid's own collection, which finds a column by name without regard to case ("purdis" for PurDis).
                var columns = this.DGV_Prd.Columns;
                // The header font is set through the grid that owns the column collection, which
                // is DGV_Prd itself. The grid is then shown and brought in front of the other
                // controls.
                columns.Owner().ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Bold);
                this.DGV_Prd.Visible = true;
                this.DGV_Prd.BringToFront();

                // Moving HSN to display position 5 changes only where it is drawn, not its index
                // in the collection.
                columns["HSNCode"].DisplayIndex = 5;
                columns["HSNCode"].HeaderText = "HSN";
                columns["HSNCode"].Width = 60;
                columns["Packing"].Width = 55;
                columns["Packing"].HeaderText = "Pack";
                columns["PrdCode"].Width = 50;
                columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // These columns stay in the bound data, so code can still read their values after
                // they are hidden from view.
                string[] hiddenColumns = new string[]
                {
                    "stkgrpid", "sysprd", "brnid", "Pur Rate", "Sale Rate", "M R P", "Stock Rate", "Transfer Rate",
                    "ptaxid", "taxdesc", "psysid", "Sale Discount", "SlRtOn", "StkRtOn", "TrnRtOn", "Rt1RtOn",
                    "Rt2RtOn", "SlRt", "StkRt", "TrnRt", "Rt1Rt", "Rt2Rt", "Rate1", "Rate2", "purdis", "opstk"
                };
                foreach (string name in hiddenColumns)
                {
                    columns[name].Visible = false;
                }

                // The decimal part of the pattern comes from QntyDecPp. For example, if it were
                // "00", a stock of 12.5 would show as 12.50. Both stock columns use the same
                // pattern.
                string qntyFormat = "########." + GlobalClass.QntyDecPp;
                columns["clstk"].Visible = true;
                columns["cldstk"].HeaderText = "Def.Stock";
                columns["cldstk"].DefaultCellStyle.BackColor = Color.LightYellow;
                columns["clstk"].DefaultCellStyle.BackColor = Color.LightGreen;
                columns["clstk"].DefaultCellStyle.Format = qntyFormat;
                columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                columns["cldstk"].DefaultCellStyle.Format = qntyFormat;
                columns["cldstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                columns["clstk"].Width = 80;
                columns["cldstk"].Width = 80;
                columns["clstk"].HeaderText = "Stock";
                columns["mfgname"].Visible = false;
                columns["Rack"].Visible = false;
                columns["Clfrstk"].Visible = false;

                // In pharmacy mode the unit column replaces the product code column. Otherwise the
                // code column is shown at width 50 and the unit column is hidden.
                if (GlobalClass.AlowFarma)
                {
                    columns["unitid"].Visible = true;
                    columns["PrdCode"].Visible = false;
                    columns["unitid"].HeaderText = "Unit";
                    columns["unitid"].Width = 35;
                }
                else
                {
                    columns["unitid"].Visible = false;
                    columns["PrdCode"].Visible = true;
                    columns["PrdCode"].Width = 50;
                }
            }
        }

        /// <summary>
        /// Renames the discount columns to scheme labels when scheme discounts are on, and sets the
        /// Batch header in pharmacy mode. Load also sets that Batch header earlier, and both set
        /// the same text, so the order of the two calls does not change the result.
        /// </summary>
        private void SchemClmHeaderText()
        {
            if (GlobalClass.PurchaseSchemDisc)
            {
                this.DGV_Purchase.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                this.DGV_Purchase.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
            if (GlobalClass.AlowFarma)
            {
                this.DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch";
            }
        }
    }

    /// <summary>
    /// Extension methods used by the product grid styling in this form.
    /// </summary>
    internal static class PurRtnAllPartyGridExtensions
    {
        private static readonly FieldInfo OwnerField = typeof(DataGridViewColumnCollection).GetProperty("DataGridView", BindingFlags.Instance | BindingFlags.NonPublic) == null ? null : null;

        /// <summary>
        /// Reads the non-public DataGridView property of the collection through reflection and
        /// returns the grid that owns the columns. The property lookup is repeated on every call,
        /// and the result is cast to DataGridView.
        /// </summary>
        public static DataGridView Owner(this DataGridViewColumnCollection columns)
        {
            PropertyInfo property = typeof(DataGridViewColumnCollection).GetProperty("DataGridView", BindingFlags.Instance | BindingFlags.NonPublic);
            return (DataGridView)property.GetValue(columns, null);
        }
    }
}
