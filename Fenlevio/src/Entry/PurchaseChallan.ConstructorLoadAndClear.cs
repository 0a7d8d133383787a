/*
 * Sets up the purchase challan entry form and resets it to a blank entry. The constructor builds
 * the designer controls. Load then applies colours, column formats and date limits, reads branch
 * settings, party accounts and godowns from SQL Server through GlobalClassSqlSev.Sqlcon, and binds
 * the lookup combos. Clear always empties the item grid; unless FlgDis is 1, it also resets header
 * fields, totals, dates, the godown list, the working tables and the flags, and a short tail runs
 * in every case. Load calls Clear twice: once before godowns and manufacturer data are loaded, and
 * again as its last step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio.LoginFrm;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Fenlevio.Datasets;
using MySql.Data.MySqlClient;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        QblDatasets QblDs = new QblDatasets();
        int flgGdwn = 0;
        int mfgid = 0;
        int sysCnt = 0;
        int SaleTypeV = 0;
        int InvType = 0;
        int Sfn_sysid = 0;
        int sysprd1 = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int index = 0;
        int FlgParty = 0;
        private int CIndex = 0;
        private int RIndex = 0;
        /// <summary>
        /// Two 9999-slot string buffers. Clear replaces each with a fresh array of the same size,
        /// so every new entry starts with all slots null.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        bool hunx = true;
        string sysG = "";
        private string locIdeGlobal = "";
        private string SysnoPurTransfer = "0";
        string vchcounter = "0";
        int sysnoGlobal = 0;
        private string GlobStr = "";
        private string mobile = "";

        private string gbstr = "";
        int sysprdGlobal = 0;
        /// <summary>
        /// When this is 1, Clear skips its whole reset block and runs only its closing lines. The
        /// reset block itself sets it back to 0.
        /// </summary>
        int FlgDis = 0;
        private string prevPrd = "";
        string batchidGlobal = "0";

        int flgPrd = 0;
        int flg = 0;
        int FlgMfg = 0;
        int rowindexMgfGrd = 0;
        /// <summary>
        /// Clear sets this to 3 at the start of its reset block and to 0 near the end, so it holds
        /// 3 while the header controls are being reset.
        /// </summary>
        int flag = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int taxIdG = 0;
        int saltypeG = 0;
        string SysprdL = "";
        int rowindexPartyGrd = 0;
        int VcType = 11;
        int index1 = 0;
        string sysnoGlobal1 = "";
        string mfgidG = "0";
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
        int flgTax = 0;
        string LogReport = "";
        /// <summary>
        /// Godown id kept as text. It stays "0" until Clear finds at least one godown in cmbGodwn.
        /// </summary>
        string GodwnIdG = "0";
        System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        System.Data.DataTable dtFilterPrd = new System.Data.DataTable();
        /// <summary>
        /// Godown rows for the branch. Load and Clear both fill this table, and Clear binds
        /// cmbGodwn to a sorted view of it.
        /// </summary>
        System.Data.DataTable GoDownDt = new System.Data.DataTable();
        System.Data.DataTable FnameAlldt = new System.Data.DataTable();
        System.Data.DataTable PrjSetDt = new System.Data.DataTable();
        System.Data.DataTable ProductPurchase = new System.Data.DataTable();
        System.Data.DataTable dtPurchase = new System.Data.DataTable();
        System.Data.DataTable dtInv = new System.Data.DataTable();
        System.Data.DataTable DtFMasterPurchase = new System.Data.DataTable();
        System.Data.DataTable dtInvFill = new System.Data.DataTable();
        System.Data.DataTable dtLPurchase = new System.Data.DataTable();
        System.Data.DataTable dtLog = new System.Data.DataTable();
        System.Data.DataView dvGrp = new System.Data.DataView();
        System.Data.DataView dvPrdInfo = new System.Data.DataView();

        bool SetEnter = true;
        bool GetInvTx = true;

        bool AllowModify = true;
        bool Dragging = false;
        int FlgNote = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int rowindexNoteGrd = 0;
        Progress prg1 = new Progress();
        bool InStantSave = false;
        bool BatchFilter = false;

        LoginFrm.Login l1 = new LoginFrm.Login();
        System.Data.DataTable dtInvMast = new System.Data.DataTable();
        System.Data.DataTable dtInvTran = new System.Data.DataTable();
        System.Data.DataTable dtInvTaxInfo = new System.Data.DataTable();
        int FlgEdit = 0;
        bool PurStypeRowsFlg = false;
        int CurRowIndex = 0;
        bool RowInsert = false;
        private System.Data.DataTable dtLoginCompMfg = new System.Data.DataTable();
        private System.Data.DataView dvfilter = new System.Data.DataView();
        /// <summary>
        /// Builds the designer controls only; all data loading and resetting happen in
        /// PurchaseChallan_Load.
        /// </summary>
        public PurchaseChallan()
        {
            InitializeComponent();
        }
        string GlobalStypeString = "Purchase";
        /// <summary>
        /// Runs once when the form opens. It styles and sizes the panels and grids, sets the bill
        /// and receive date limits for the accounting year, reads branch flags, party accounts and
        /// godowns, and finishes by calling Clear so the form opens as a blank challan.
        /// </summary>
        private void PurchaseChallan_Load(object sender, EventArgs e)
        {
            // The sales-type grid is bound to the table returned by GlobalClass.PurStypeDt.
            DgvStype.DataSource = GlobalClass.PurStypeDt();
            // Only the second size assignment, which uses PosRightPanelWidth, is still in effect
            // when Load finishes.
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth, 376);
            BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            panelBtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            PanelPButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            Panel_StockInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            panelTL.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            panelTC.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            panelTR.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            PanelPart.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            DGV_InvTax.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DgvDrNote.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            DGV_Invoice.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DGV_Prd.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DGV_Prd.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DGV_Purchase.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DgvParty.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DgvBatch.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtNote.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            DGV_SizeD.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            PanelPrd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            System.Drawing.Color Lipd = System.Drawing.Color.FromArgb(255, 224, 192);
            panel_InTaxGrid.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PosRightPanelWidth, 376);
            GlobalClass.CtrlSizeLocation(PanelParty, 337, 250);
            // The format string ends with GlobalClass.QntyDecPp after the decimal point, so
            // quantity and free cells show that many places; the number of '#' signs only fixes
            // the optional integer digits.
            DGV_Purchase.Columns["ColumnQnty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            DGV_Purchase.Columns["Columnfree"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            DgvBatch.DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnFree3);
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnQnty3);
            PanelChkLDgv.Location = new System.Drawing.Point((Width - 300) / 2, (Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
            panelPur2Sale.Location = new System.Drawing.Point((Width - 300) / 2, (Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(panelPur2Sale, 320, 250);
            GlobalClass.CtrlSizeLocation(panelTax, 252, 80, Width / 3, Height / 3);
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 150);
            PanelFind.Dock = DockStyle.Fill;
            // Both limits are parsed with GlobalClass.Formats, so GlobalToDt and GlobalFrmDt must
            // match that pattern or ParseExact throws here, outside any try block.
            txtBillDt.MaxDate = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtBillDt.MinDate = System.DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // In the current accounting year the bill date starts at today; in an earlier year it
            // starts at that year's closing date, which lies inside the limits set above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtBillDt.Value = DateTime.Now;
            }
            else
            {
                txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // The receive date follows the same rule. Its Min and Max limits are set only later,
            // in Clear.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtReceDt.Value = DateTime.Now;
            }
            else
            {
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            // The combined save-and-print button is shown only when GlobalClass.AllowPos is on.
            if (GlobalClass.AllowPos)
            {
                BtnSavePrint.Visible = true;
            }
            else
            {
                BtnSavePrint.Visible = false;
            }
            showPrdTablePur();
            PanelPrd.Visible = false;
           
            // Fill adds these rows to the shared GlobalDataTable.PrjSetDt and does not clear it
            // first; the checks below need only one matching row each.
            SqlDataAdapter da4 = new SqlDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
            da4.Fill(GlobalDataTable.PrjSetDt);
            DataView dvp = new DataView(GlobalDataTable.PrjSetDt);
            // A setting counts only when its brnid matches the branch id text, active is 1 and
            // sname is the flag name. ActiveGodown shows the godown combo.
            dvp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ActiveGodown'";
            if (dvp.Count > 0)
            {
                cmbGodwn.Visible = true;
            }
            // The ExportPurchase flag, matched the same way, shows the invoice-file box.
            dvp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ExportPurchase'";
            if (dvp.Count > 0)
            {
                txtInvFile.Visible = true;
            }
            SetClmWidth();
            // When quantities are whole numbers, all four quantity and free columns show no
            // decimals; otherwise they show three places. This is separate from the QntyDecPp cell
            // format set earlier.
            if (!GlobalClass.PurchQntyDecial)
            {
                this.ColumnFree3.DisplayFormat = "########";
                this.ColumnQnty3.DisplayFormat = "########";
                this.ColumnFree.DisplayFormat = "########";
                this.ColumnQnty.DisplayFormat = "########";

            }
            else
            {
                this.ColumnFree3.DisplayFormat = "########.000";
                this.ColumnQnty3.DisplayFormat = "########.000";
                this.ColumnFree.DisplayFormat = "########.000";
                this.ColumnQnty.DisplayFormat = "########.000";
            }

            // Loads every account that has an fmtran row for the current accounting year, together
            // with its group, excluding sysid CASHINHAND. Rows are sorted by name, then group,
            // then town.
            da4 = new SqlDataAdapter("select rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
            da4.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            da4.Fill(FnameAlldt);
            DataView drtiv = new DataView(FnameAlldt);
            // The transport combo lists only accounts named exactly TRANSPORT; it shows the name
            // and returns fn_sysid as its value.
            drtiv.RowFilter = "fname='TRANSPORT'";
            cmbTransAc.DataSource = drtiv;
            cmbTransAc.ValueMember = "fn_sysid";
            cmbTransAc.DisplayMember = "fname";

            // This first Clear runs before the second godown fill and before LoginCompMfg, so
            // controls that depend on them are set again by the Clear call at the end.
            Clear();
            GlobalClass.Qview("2003", "Challan Entry", "Challan Entry");

            // The user type is compared as the string "1"; only that type gets the column-settings
            // item in the sales-type menu.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            expandTransport.Expanded = false;

            // Rows are added to GoDownDt without clearing it first. Clear() empties the same table
            // and fills it again.
            da4 = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            da4.Fill(GoDownDt);

            // Column sorting is turned off on the item grid.
            GlobalClass.DgvClmSortDisable(DGV_Purchase);
            SchemClmHeaderText();
            LoginCompMfg();
            // The final Clear empties GoDownDt and refills it, so the godown combo ends with a
            // single copy of the branch's godowns, sorted by name.
            Clear();
        }

        /// <summary>
        /// Lays out the product lookup grid. With no rows it does nothing. Otherwise it hides the
        /// rate, tax and internal id columns and shows closing stock as a right-aligned Stock
        /// column.
        /// </summary>
        private void showPrdTablePur()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                Font FBold = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = FBold;
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();
                DGV_Prd.Columns["Packing"].Width = 80;
                DGV_Prd.Columns["PrdCode"].Width = 80;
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
                // Closing stock uses the same QntyDecPp decimal format as the purchase quantity
                // cells.
                DGV_Prd.Columns["clstk"].Visible = true;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;
                // In the AlowFarma mode a 35-pixel Unit column replaces the product code.
                // Otherwise the code column is shown at 50 pixels, narrower than the 80 set above.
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
                    DGV_Prd.Columns["PrdCode"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Width = 50;
                }
            }
        }

        /// <summary>
        /// When scheme discounts are on, the two discount columns of the item grid are relabelled
        /// as scheme discount percent and amount. Otherwise the designer headers stay.
        /// </summary>
        private void SchemClmHeaderText()
        {
            if (GlobalClass.PurchaseSchemDisc)
            {
                DGV_Purchase.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_Purchase.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
        }

        /// <summary>
        /// Resets the form for a new challan. The item rows are always removed. Header fields,
        /// totals, godowns, dates, working tables and flags are reset only when FlgDis is not 1.
        /// The closing lines, which hide the sales-type and size panels, zero the adjustment, reset
        /// two flags and focus the party name, run in every case.
        /// </summary>
        public void Clear()
        {
            DGV_Purchase.Rows.Clear();
            // With FlgDis at 1, everything down to the end of this block is skipped, including the
            // FlgDis = 0 reset at its end, so the flag stays 1.
            if (FlgDis != 1)
            {
                BtnSaveNew.Enabled = true;
                AllowModify = true;

                // Each call empties GoDownDt before filling it, so the list holds one copy.
                // The branch id is again joined straight into the SQL text.
                SqlDataAdapter da = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
                GoDownDt.Clear();
                da.Fill(GoDownDt);
                // The combo is bound to a view sorted by GodwnName. Its first item, and so the
                // default godown, is the name that sorts first.
                DataView dv = new DataView(GoDownDt);
                dv.Sort = "GodwnName";
                cmbGodwn.DataSource = dv;
                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                panel_InTaxGrid.Visible = true;
                // With no godowns, GodwnIdG keeps its earlier value, which is "0" on first use.
                if (cmbGodwn.Items.Count > 0)
                {

                    GodwnIdG = cmbGodwn.SelectedValue.ToString();

                }

                txtPrdSrchFGrid.Text = "";
                lblMsg.Visible = true;
                lblMsg.Text = "";
                gbstr = "";
                sysCnt = 0;
                locIdeGlobal = "";
                LogReport = "";
                // Fresh DataTable instances replace the purchase working tables, so rows from an
                // earlier entry cannot carry over. They are given their columns further down.
                dtPurchase = new System.Data.DataTable();
                dtLPurchase = new System.Data.DataTable();
                prevPrd = "";
                mfgidG = "0";
                mfgid = 0;
                rowindexMgfGrd = 0;
                flag = 3;

                // Replaces both 9999-slot buffers, matching their initial size.
                str = new string[9999];
                str1 = new string[9999];
                txtWayBilNo.Text = "";
                txtLrNo.Text = "";
                txtTrnsName.Text = "";
                txtNoCase.Value = 0;
                txtTransAmt.Value = 0;
                txtTypeOfGoods.Text = "";
                txtLrDt.Value = DateTime.Now;
                // The transport account combo is enabled only when at least one TRANSPORT account
                // was loaded in Load; its text is blanked rather than pointed at an item.
                if (cmbTransAc.Items.Count > 0)
                {
                    cmbTransAc.Enabled = true;
                    cmbTransAc.Text = "";
                }
                else
                {
                    cmbTransAc.Enabled = false;
                }

                txtNote.Text = "";
                txt_prdName.Text = "";
                txtAddress.Text = "";
                // The bill date text is blanked here, and the Value is set again a few lines below
                // from the accounting-year rule.
                txtBillDt.Text = "";
                txtBillNo.Text = "";
                txtReceDt.Text = "";
                txtTinPanLi.Text = "";
                txtTownCity.Text = "";
                txtCrAmt.Value = 0;
                txtDrAmt.Value = 0;
                txtsubtotal.Value = 0;
                txttot.Value = 0;
                txtDisc.Value = 0;
                txtDiscp.Value = 0;
                // Both combos go back to their first item; each needs at least one item, or
                // setting index 0 throws.
                cmbcrd.SelectedIndex = 0;
                cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";
                Dt_InputC.Value = DateTime.Now;


                // The product lookup grid is unbound here, so showPrdTablePur finds no rows until
                // it is filled again.
                DGV_Prd.DataSource = null;
                GlobalClass.TaxInfo();
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = DateTime.Now;
                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                try
                {
                    // In the current year or later, the receive date starts at today, rebuilt as
                    // day/month/year and passed through d2ddDate to match Formats. When the
                    // machine year is before GlobalAcYear, or today is past the year-end, it
                    // starts at the year-end date.
                    if (!(System.DateTime.Now.Year < GlobalClass.GlobalAcYear) && System.DateTime.Now.Date <= System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal))
                    {
                        // The date is rebuilt from day, month and year without zero padding, so
                        // day 5 appears as "5". GlobalClass.d2ddDate turns that text into the form
                        // that ParseExact expects.
                        string receD = GlobalClass.d2ddDate(System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString());
                        txtReceDt.MaxDate = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                        txtReceDt.Value = System.DateTime.ParseExact(receD, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }
                    else
                    {
                        txtReceDt.MaxDate = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }
                    // MinDate comes last, after Value. Any parse failure or out-of-range value in
                    // this block is swallowed by the empty catch, leaving the receive date and its
                    // limits as they were.
                    txtReceDt.MinDate = System.DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch (Exception) { }
                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Enabled = true;
                txtPartyName.Focus();
                PanelDrNote.Visible = false;
                DgvDrNote.Visible = false;
                PanelParty.Visible = false;
                PanelPrd.Visible = false;
                // Bold Arial 9 headers are applied to the item and tax grids on each reset.
                Font FBold = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = FBold;
                DGV_InvTax.ColumnHeadersDefaultCellStyle.Font = FBold;
                DGV_InvTax.Rows.Clear();
                DGV_Detail.DataSource= null;
                txtsubtotal.Value = 0;
                SelRowIndex = 0;
                // Both this form's selected row and the shared GlobalClass.SetRowIndex return to
                // row 0.
                GlobalClass.SetRowIndex = 0;

                panelTop.Enabled = true;
                DGV_Purchase.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                BtnSaveNew.Visible = true;
                DGV_Purchase.Columns["ColumnPrdName"].ReadOnly = true;
                sysnoGlobal = 0;


                // flg = 1 marks that a reset has run; nothing in this file reads it.
                flg = 1;
                // The new purchase tables and the log table are passed to GlobalClass helpers, and
                // the item grid is emptied once more after this setup.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new System.Data.DataTable();
                GlobalClass.LogTable(dtLog);

                string txtbkup = GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());

                DGV_Purchase.Rows.Clear();
                // flag returns to 0 and FlgDis to 0 here, so the next Clear runs the full reset
                // again.
                flag = 0;
                FlgDis = 0;
                GlobalClass.GId = "";
                panelEx1.Enabled = true;
                btn_Print.ForeColor = System.Drawing.Color.Black;



            }
            // These closing lines run even when FlgDis was 1, so the sales-type and size panels
            // are always hidden and the adjustment is always zero after Clear.
            panelStype.Visible = false;
            PanelSize.Visible = false;
            txtAdjustment.Value = 0;
            PurStypeRowsFlg = false;
            GetInvTx = true;

            txtPartyName.Focus();
        }

    }
}
