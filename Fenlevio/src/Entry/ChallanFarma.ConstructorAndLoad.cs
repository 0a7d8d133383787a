/*
 * Sets up the challan entry form when it opens and holds the state the rest of the form relies on.
 * The many fields below hold values shared between the form's handlers for the life of one form
 * instance. On Load, the form opens the SQL connection and paints its panels, grids and labels
 * with one RGB colour from settings. It then limits the invoice date range, binds the product grid
 * and changes which controls show, based on global flags and the sale type passed in through
 * GlobalClass.SaleType. UserSecurity locks or unlocks editing based on the invoice's age, and
 * CompDefSetting applies the company's cash/credit and party defaults.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using RtnPrice;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Only builds the designer controls; no data is read here, since settings, bindings and
        /// the connection are handled in ChallanFarma_Load.
        /// </summary>
        public ChallanFarma()
        {
            InitializeComponent();
        }
        #region Global
        private System.ComponentModel.IContainer components = null;
        Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        /// <summary>
        /// Two fixed buffers of 9999 strings each, allocated with every form instance; any index of
        /// 9999 or more throws IndexOutOfRangeException.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        string LocSysprdL = "";
        string LocBatchidGlobal = "";
        string sysG = "";
        /// <summary>
        /// These id fields start at "0" rather than "", so Convert.ToInt32 on them gives 0 before
        /// they are ever set instead of throwing FormatException.
        /// </summary>
        string locIdeGlobal1 = "0";
        string sysnoGlobal1 = "0";
        string prevPrd = "";
        string InvnoGlobal = "";
        string sysnoGlobal = "0";
        string GlobStr = "";
        string mobile = "";
        string vchcounter = "";
        string SysprdL = "";
        string gbstr = "";
        string batchidGlobal = "";
        string BatchIDGlbOld = "";
        string mfgidG = "";
        string locIdeGlobal = "";
        string InvNo1 = "";
        string mfridGlobal = "";
        string LogReport = "";
        int DocId = 0;
        int FlgDoc = 0;
        int rowindexDocGrd = 0;
        int xBatchflg = 0;
        int BarSearch = 0;
        int CurRowIndex = 0;
        int sysCnt = 0;
        int flgConfig = 0;
        int flgBat = 0;
        int sysprdGlobal = 0;
        int flgPrd = 0;
        int cacr = 0;
        int ltinclGobal = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int index1 = 0;
        int FlgParty = 0;
        int FlgSM = 0;
        int flg = 0;
        int colindx = 0;
        int rowindx = 0;
        int fn_sysid1 = 0;
        int slmidGlobal = 0;
        /// <summary>
        /// StypeG (starting at 1) and stypeG (starting at 0) are two separate fields whose names
        /// differ only in case, so edits must target the right one.
        /// </summary>
        int StypeG = 1;
        int flgCom = 0;
        int flag = 0;
        int VcType = 1;
        int InvType = 0;
        int TxOQtyG = 0;
        int TxORtG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int flgMfgmast = 0;
        int flgTax = 0;
        int rowindexNoteGrd = 0;
        int FlgNote = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int FlgEdit = 0;
        int DwAD = 0;
        decimal TotAmtSum = 0;
        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal rateG = 0;
        decimal MRPG = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        decimal BdiscG = 0;
        decimal TxRtG = 0;
        decimal UnitG = 0;
        bool SetEnter = true;
        bool OnOkP = false;
        /// <summary>
        /// Each DataTable starts empty and belongs to this form instance alone, so two open forms
        /// do not share rows.
        /// </summary>
        DataTable configDtGlobal = new DataTable();
        DataTable dtChlPharma = new DataTable();
        DataTable dtLChlPharma = new DataTable();
        DataTable dtLog = new DataTable();
        DataTable dtLocalInv = new DataTable();
        DataTable dtSrvInv = new DataTable();
        Progress prg1 = new Progress();
        bool DataSaleLoad = false;
        /// <summary>
        /// Holds an empty view until Load replaces it with a view over GlobalDataTable.stkprddt and
        /// binds it to DgvPrd.
        /// </summary>
        DataView dvStkPrd = new DataView();
        /// <summary>
        /// Field initialisers run before the constructor, so this view wraps whatever table
        /// GlobalDataTable.BatchInfoDt refers to when the form is created; if that static field is
        /// later pointed at a new table, this view keeps the old one.
        /// </summary>
        DataView dvBatch = new DataView(GlobalDataTable.BatchInfoDt);
        bool BeginEdit = false;
        bool Dragging = false;
        int PrdStack = 0;
        #endregion

        /// <summary>
        /// Runs once when the form is first shown; the order matters because the final calls
        /// (Clear, SetClmWidth, SetGridColor) only run if the company-wise check further down
        /// passes.
        /// </summary>
        private void ChallanFarma_Load(object sender, System.EventArgs e)
        {
            // The SQL connection is opened before any other step in the handler.
            GlobalClassSqlSev.OpenSqlCon();
            // Every colour assignment reads the three settings separately, with defaults 139, 181
            // and 214, so with nothing stored each control gets RGB(139,181,214); a stored value
            // that is not an integer throws FormatException, and one outside 0–255 makes
            // Color.FromArgb throw ArgumentException.
            ribbonBar1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
           Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
           Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // DotNetBar panels take the colour through Style.BackColor1.Color instead of
            // BackColor.
            paneltop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            dgvsale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DGVSaleInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelSubTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelbutn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PaneOldInv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelDrNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelend.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelcr.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelNewParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelBillNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelPhoto.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelSalesMan.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelSales.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSalesMan.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            lblTaxPB.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            lblStockB.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            txtPrdRemrk.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            lblTaxP.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            lblStock.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblMfg.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblRack.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // This panel takes the colour through Style.BackColor, not BackColor1 as the other
            // panels do.
            PanelGrpSbil.Style.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtnote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // The pattern has only digit placeholders and no decimal point, so the unit, free and
            // quantity columns display whole numbers.
            ColUnit.DisplayFormat = "########";
            ColFree.DisplayFormat = "########";
            ColQnty.DisplayFormat = "########";
            GlobalClass.DgvClmSortDisable(DGVSaleInv);// Disable Sort Dropdown arrow on header
            // Both bounds are parsed with the exact pattern in GlobalClass.Formats; a global date
            // string that does not match it throws FormatException and stops the rest of Load.
            txtInvDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            txtInvDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // Places the panel near the centre by taking 300 off each dimension and halving, e.g.
            // a 1300×800 form gives (500, 250).
            PanelChkLDgv.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
            GlobalClass.CtrlSizeLocation(PanelDoctor, 175, 129);
            GlobalClass.CtrlSizeLocation(PanelParty, 300, 181);
            GlobalClass.DgvClmSortDisable(DGVSaleInv);
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 440, 265, 150, 150);

            AllCompany();
            // A new view over the shared stock product table is bound to the product grid after
            // AllCompany has run.
            dvStkPrd = new DataView(GlobalDataTable.stkprddt);
            DgvPrd.DataSource = dvStkPrd;
            // The salesman box and its label are shown together or hidden together, following the
            // global salesman setting.
            if (GlobalClass.AllowSmanInfo == false)
            {
                txtSalesMan.Visible = false;
                lblSman.Visible = false;
            }
            else
            {
                txtSalesMan.Visible = true;
                lblSman.Visible = true;
            }
            // The global purchase-rate setting decides whether lblInvDiry is visible on this form.
            if (GlobalClass.DisplayPRateInSales == false)
            {
                lblInvDiry.Visible = false;
            }
            else
            {
                lblInvDiry.Visible = true;
            }
            // Product names can't be typed over in the invoice grid.
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
            // The sale type is copied into this form and the global is reset to 0 straight away,
            // so any later read of GlobalClass.SaleType sees 0, not this form's type.
            SaleTypeV = GlobalClass.SaleType;
            GlobalClass.SaleType = 0;
            // For sale type 3, the Sale item in the sale-type menu is hidden; for any other type
            // it is shown.
            if (SaleTypeV == 3) // NoRate
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = false;
            }
            else
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = true;
            }
            // The user type is compared as the string "1"; only that value enables the
            // column-setting menu item.
            if (GlobalClass.GlobalUserType == "1")
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            // For type 15, the category combo lists the branch's manufacturers with CmpType 2,
            // sorted by name, with Mfgid as the selected value.
            if (SaleTypeV == 15) // Company Wise Sales
            {
                DataView dvtemp = new DataView(GlobalDataTable.Manufacture);
                // The branch id is quoted as text in the filter, while CmpType is compared as a
                // number.
                dvtemp.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "' and CmpType=2";
                dvtemp.Sort = "MfgName";
                cmbCatagory.DataSource = dvtemp;
                cmbCatagory.ValueMember = "Mfgid";
                cmbCatagory.DisplayMember = "MfgName";
                // When at least one manufacturer matches, the first one is preselected so the
                // combo never starts empty.
                if (dvtemp.Count > 0)
                {
                    cmbCatagory.Visible = true;
                    cmbCatagory.SelectedIndex = 0;
                }
                else
                {
                    // With no match, a message is shown, the tab name and SendVcType 100 are set
                    // in GlobalClass, and Load returns early, so Clear, SetClmWidth, the flgConfig
                    // reset and SetGridColor do not run.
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
            // Resetting the entry runs only after the sale type and combo have been set up.
            Clear(false);
            SetClmWidth();
            flgConfig = 0;
            SetGridColor(DGVSaleInv);
        }
        /// <summary>
        /// Decides whether an invoice may still be edited: the user's "Invoice Entry" permission
        /// row gives an allowed number of days, and an invoice older than that makes the top panel,
        /// the grid and the save button read-only or hidden.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int NoVoch = 0;
            int NoOfDays = 0;
            DataTable dtUsr = GlobalDataTable.UsrMnuDt;
            // The filter matches usrid and brnid as numbers along with the exact menu text and
            // command; if no row matches, NoOfDays stays 0.
            DataRow[] dr = GlobalDataTable.UsrMnuDt.Select("usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and menutxt ='Invoice Entry'  and menucmnd='SaleInvClick'");
            if (dr.Length > 0)
            {
                // A null cell becomes "" through ToString, and Convert.ToInt32("") throws
                // FormatException.
                NoVoch = Convert.ToInt32(dr[0]["NoVoch"].ToString());
                NoOfDays = Convert.ToInt32(dr[0]["NoDays"].ToString());
            }
            DateTime invdt = InvoiceDate;
            DateTime CurDt = CurrentDate;
            // TimeSpan.Days counts only whole days and drops any remainder, so 2 days 23 hours
            // counts as 2; a future invoice date gives a negative count and stays editable.
            TimeSpan ds = CurDt.Subtract(invdt);
            // Example: invoice on the 10th, current date the 13th gives 3 days; with NoDays 2 the
            // invoice is locked, with NoDays 3 it stays editable; with no permission row, any
            // invoice a full day old or more is locked.
            if (ds.Days > NoOfDays)
            {
                paneltop.Enabled = false;
                DGVSaleInv.ReadOnly = true;
                btnsave.Visible = false;
            }
            else
            {
                paneltop.Enabled = true;
                DGVSaleInv.ReadOnly = false;
                btnsave.Visible = true;
            }
        }
        /// <summary>
        /// Applies company defaults: the stored SaleCashCredit value is 1-based, so the default 1
        /// selects index 0 and 2 selects index 1; CashParty equal to 1 shows the party entry, and
        /// any other value (default 2) shows the cash entry.
        /// </summary>
        private void CompDefSetting()
        {
            cmbcrd.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCashCredit", "1")) - 1;
            if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1) ShowPart();
            else ShowCAsh();
        }
    }
}
