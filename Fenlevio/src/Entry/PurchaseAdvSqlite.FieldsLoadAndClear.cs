/*
 * A purchase-invoice entry form that keeps its per-invoice state in fields and loads its grid
 * layout from a SQLite config table. On load it applies a background colour from settings to its
 * panels, grids and labels, sets the date pickers from the financial period, and shows optional
 * controls when project settings allow them. It then applies the stored column layout, binds the
 * transport and godown lists, and calls Clear to start a blank invoice. Clear resets fields, grids
 * and working tables, but does nothing beyond setting GetInvTx and focus while FlgDis is 1. Load
 * runs its steps in a fixed order, because later steps override or depend on earlier ones.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using RtnPrice;
using Fenlevio.Datasets;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Connection created when the form is constructed, from the shared SQLite helper;
        /// SetClmWidthSqlite uses its own local connection instead of this one.
        /// </summary>
        SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();

        QblDatasets QblDs = new QblDatasets();
        int flgGdwn = 0;

        private IContainer components = null;

        /// <summary>
        /// Holds the column configuration rows that SetClmWidthSqlite loads; it is replaced with a
        /// new table on every call, so rows never pile up.
        /// </summary>
        DataTable configDtGlobal = new DataTable();

        int mfgid = 0;
        /// <summary>
        /// Fixed-size string buffers of 9999 entries, all null at start; Clear swaps in fresh
        /// arrays, so nothing from a previous invoice stays in them.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        int sysCnt = 0;

        int SaleTypeV = 0;

        int InvType = 0;

        int Sfn_sysid = 0;
        string sysG = "";
        int sysprd1 = 0;

        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int index = 0;
        /// <summary>
        /// Working tables for the current invoice; Clear replaces dtPurchase and dtLPurchase with
        /// new empty tables before passing them to GlobalClass.BackUpPurchaseTable.
        /// </summary>
        DataTable dtPurchase = new DataTable();
        DataTable dtInv = new DataTable();
        DataTable dtInvFill = new DataTable();
        DataTable dtLPurchase = new DataTable();
        DataTable dtLog = new DataTable();

        int FlgParty = 0;
        int CIndex = 0;
        int RIndex = 0;

        string locIdeGlobal = "";

        int sysnoGlobal = 0;
        int sysprdGlobal = 0;

        string SysnoPurTransfer = "0";

        DataView dvGrp = new DataView();

        int FlgDis = 0;
        int flgPrd = 0;
        int flg = 0;
        int FlgMfg = 0;

        Progress prg1 = new Progress();
        string vchcounter = "0";
        string GlobStr = "";

        int rowindexMgfGrd = 0;
        int flag = 0;

        string GlbBefCellVal = "";
        string GlbAftCellVal = "";

        int TxBfDisG = 0;
        string mobile = "";
        int ltInclG = 0;
        int stypeG = 0;
        int taxIdG = 0;
        int saltypeG = 0;

        string gbstr = "";
        string prevPrd = "";
        int rowindexPartyGrd = 0;
        string batchidGlobal = "";

        /// <summary>
        /// Holds 5, the same voucher type value that SetClmWidthSqlite uses as its vctype filter.
        /// </summary>
        int VcType = 5;

        DataView dvTaxesOn = new DataView();

        /// <summary>
        /// View over the shared ProductPurchase table, built once when the form is constructed.
        /// </summary>
        DataView dv = new DataView(GlobalDataTable.ProductPurchase);
        decimal qntyG = 0;
        decimal freeG = 0;
        string GodwnIdG = "0";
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
        string SysprdL = "";
        int index1 = 0;
        int flgTax = 0;
        /// <summary>
        /// Starts true; this part of the class never changes it.
        /// </summary>
        bool SetEnter = true;
        string sysnoGlobal1 = "";
        decimal DiscountSupl = 0;
        System.Data.DataTable FnameAlldt = new System.Data.DataTable();

        System.Data.DataTable dtInvMast = new System.Data.DataTable();
        System.Data.DataTable dtInvTran = new System.Data.DataTable();
        System.Data.DataTable dtInvTaxInfo = new System.Data.DataTable();

        DataView dvfilter = new DataView();

        decimal TotAmtSum = 0;


        int FlgNote = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int rowindexNoteGrd = 0;

        bool GetInvTx = true;


        int FlgEdit = 0;


        string mfgidG = "";
        string LogReport = "";


        int yy = 0;

        /// <summary>
        /// Set back to true by Clear each time a new invoice is started.
        /// </summary>
        bool AllowModify = true;
        bool Dragging = false;

        System.Data.DataTable dtLoginCompMfg = new System.Data.DataTable();

        int Clmindx = 0;
        int Rowindx = 0;

        /// <summary>
        /// Bold header font, created lazily by Clear on its first run and reused on later runs.
        /// </summary>
        Font qlG = null;

        /// <summary>
        /// Field initializers, including the connection and the product view, run before
        /// InitializeComponent builds the designer controls.
        /// </summary>
        public PurchaseAdvSqlite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler that sets up the form once, then hands off to Clear; the order of steps
        /// below matters for column visibility, header text and the transport combo.
        /// </summary>
        private void PurchaseAdvExpert_Load(object sender, EventArgs e)
        {
            // Every colour below uses the same three settings, ColorR, ColorG and ColorB, with
            // defaults 139, 181 and 214; a non-numeric setting makes Convert.ToInt32 throw, and a
            // value outside 0 to 255 makes Color.FromArgb throw.
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			Panel_StockInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Invoice.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvTaxesOn.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Purchase.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_SizeD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtNote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtPrdRemrk.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblTaxP.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            labelX13.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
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


            // Marks the free and quantity columns of both grids for decimal cell handling through
            // the shared helper.
            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnFree3);
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnQnty3);

            // Centres the pop-up panels on a 300-pixel offset from the form size before the helper
            // applies their fixed sizes.
            PanelChkLDgv.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 149, 173);
            panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(panelPur2Sale, 320, 250);

            GlobalClass.CtrlSizeLocation(panelTax, 252, 80, this.Width / 3, this.Height / 3);
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 176);
            // MaxDate is set to the period end before any Value is assigned, so the assignments
            // below must fall on or before that date, or the picker throws.
            txtBillDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            cmbSaletype.SelectedIndex = 0;
            PanelFind.Dock = DockStyle.Fill;
            // When the open accounting year is the current one, the bill and due dates default to
            // today; otherwise they default to the last day of the period. Either way this
            // overwrites the period start assigned just above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtBillDt.Value = System.DateTime.Now;
                txtDueDt.Value = System.DateTime.Now;
            }
            else
            {
                txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtDueDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            // Same rule for the receipt date, though Clear recomputes it later with clamping and a
            // lower bound.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtReceDt.Value = System.DateTime.Now;
            }
            else
            {
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            // The save-and-print button is shown only when POS mode is on.
            if (GlobalClass.AllowPos)
            {
                BtnSavePrint.Visible = true;
            }
            else
            {
                BtnSavePrint.Visible = false;
            }
			
			FetchPRD();
			showPrdTablePur(DGV_Prd);

            // Local view, separate from the dv field; its RowFilter is reused at the next check
            // for a second setting. Each check only shows a control and never hides it, so a
            // missing or inactive setting leaves the designer's visibility in place.
            DataView dv = new DataView(GlobalDataTable.PrjSetDt);
            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ActiveGodown'";
            if (dv.Count > 0)
            {
                cmbGodwn.Visible = true;
            }


            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ExportPurchase'";
            if (dv.Count > 0)
            {
                txtInvFile.Visible = true;
            }

            // Must run before the AlowFarma block, because the config may hide ColUnit and that
            // block forces it visible again.
            SetClmWidthSqlite();
            if (GlobalClass.AlowFarma)
            {
                DGV_Purchase.Columns["ColUnit"].Visible = true;
                // This format has digit placeholders only and no decimal point, so in pharmacy
                // mode free and quantity values show as whole numbers.
                ColumnFree3.DisplayFormat = "########";
                ColumnQnty3.DisplayFormat = "########";
                ColumnFree.DisplayFormat = "########";
                ColumnQnty.DisplayFormat = "########";
            }
            
            // Only accounts whose fname is exactly TRANSPORT are listed; the selected value is the
            // account's fn_sysid.
            DataView dv1 = new DataView(GlobalDataTable.FnameAll);
            dv1.RowFilter = "fname='TRANSPORT'";
            cmbTransAc.DataSource = dv1;
            cmbTransAc.ValueMember = "fn_sysid";
            cmbTransAc.DisplayMember = "fname";
            
            // Called after the transport combo is bound, because Clear enables that combo only
            // when it already has items.
            Clear();
            GlobalClass.Qview("2003", "Invoice Entry", "Invoice Entry");
            // User type is compared as the string "1"; only that type can open the column-setting
            // menu item.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }

            expandTransport.Expanded = false;

            AddMenuGodwn();
            // Header text set by SetClmWidthSqlite from the config is overwritten by
            // SchemClmHeaderText after this, so scheme and batch headers win over the configured
            // names.
            GlobalClass.DgvClmSortDisable(DGV_Purchase);

            SchemClmHeaderText();
            
            LoginCompMfg();
        }

        /// <summary>
        /// Applies the purchase grid layout stored for this branch. It keeps only voucher type 5
        /// rows with a non-zero clmord, and reads them in ascending clmord. For example, a row with
        /// ColName X, active 1, clmord 3 and clmSize 80 makes column X visible at display index 3
        /// and 80 pixels wide. It also adds a checked entry with X's DisName to the column
        /// checklist. Every ColName must name an existing DGV_Purchase column.
        /// </summary>
        private void SetClmWidthSqlite()
        {

            SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
            configDtGlobal = new DataTable();
            // The checklist is emptied first, so a repeated call rebuilds it instead of appending
            // duplicates.
            chklPrdLis.Items.Clear();

            SQLiteDataAdapter da = new SQLiteDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + " " + "and vctype='5' and clmord <> 0 order by clmord", con);
            da.Fill(configDtGlobal);
            da.Dispose();
            //gridview column header size decimal places etc..set from fenlevio==option=grid==purchase configuration
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Only active "1" shows a column and moves it; any other value hides it and leaves
                // its display index alone.
                if (configDtGlobal.Rows[i]["active"].ToString() == (1).ToString())
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;

                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i]["clmord"].ToString());
                }
                else
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }

                // Active "1" adds a checked entry and "0" an unchecked one; any other active value
                // hides the column but adds no checklist entry, so the checklist can have fewer
                // items than the config rows.
                if (configDtGlobal.Rows[i]["active"].ToString() == (1).ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == (0).ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }

                // Width and header text are applied to every config row, whether the column is
                // shown or hidden.
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);

                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();

            }

        }

        /// <summary>
        /// Changes the header text for optional modes: the discount columns become scheme discount
        /// headers, and in pharmacy mode the type column is labelled Batch.
        /// </summary>
        private void SchemClmHeaderText()
        {
            if (GlobalClass.PurchaseSchemDisc == true)
            {
                DGV_Purchase.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_Purchase.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
            if (GlobalClass.AlowFarma == true)
            {
                DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch";
            }
        }

        /// <summary>
        /// Appends one context-menu item per godown name, after any items already in the menu; it
        /// runs once, from Load, and a second call would add the names again.
        /// </summary>
        private void AddMenuGodwn()
        {
           for (int i = 0; i < GlobalDataTable.GoDownDt.Rows.Count; i++)
           {
               cmStype.Items.Add(GlobalDataTable.GoDownDt.Rows[i].ItemArray[GlobalDataTable.GoDownDt.Columns.IndexOf("GodwnName")].ToString());
           }
        }

        /// <summary>
        /// Starts a blank invoice. The full reset runs only when FlgDis is not 1, and that branch
        /// ends by setting FlgDis to 0. GetInvTx is set to true and focus moves to the party name
        /// in both cases.
        /// </summary>
        public void Clear()
        {

            if (FlgDis != 1)
            {
                BtnSaveNew.Enabled = true;
                AllowModify = true;

                // Rebinds the godown combo to a fresh name-sorted view of the godown table and
                // resets the chosen godown id to "0".
                DataView dv = new DataView(GlobalDataTable.GoDownDt);
                dv.Sort = "GodwnName";
                cmbGodwn.DataSource = dv;
                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                GodwnIdG = "0";


               
                txtPrdSrchFGrid.Text = "";
                
                lblMsg.Visible = true;
                lblMsg.Text = "";
                gbstr = "";
                sysCnt = 0;
                locIdeGlobal = "";
                LogReport = "";
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                prevPrd = "";
                mfgidG = "";
                mfgid = 0;
                rowindexMgfGrd = 0;
                // flag holds 3 while fields and grid rows are cleared and becomes 0 only after
                // DGV_Purchase.Rows.Clear, so any handler that reads flag during the reset sees 3.
                flag = 3;


                str = new string[9999];
                str1 = new string[9999];
                
                txtWayBilNo.Text = "";
                txtLrNo.Text = "";
                txtTrnsName.Text = "";
                txtNoCase.Value = 0;
                txtTransAmt.Value = 0;
                txtTypeOfGoods.Text = "";
                txtLrDt.Value = DateTime.Now;
                // The transport account combo is usable only when Load's TRANSPORT filter found at
                // least one account.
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
                // The text is blanked first and then replaced below by a real date under the same
                // year rule Load uses.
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
                cmbcrd.SelectedIndex = 0;
                cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";

                Dt_InputC.Value = DateTime.Now;



                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = System.DateTime.Now;
                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }


                // Sets the receipt date between the period bounds. If the current year is at or
                // past the accounting year, it rebuilds today from unpadded day/month/year parts
                // through d2ddDate, parses that with GlobalClass.Formats, and clamps it to
                // MaxDate, the period end. Otherwise it uses the period end. Any parse or range
                // error is swallowed, which leaves the picker unchanged.
                string udate;
                try
                {
                    if (System.DateTime.Now.Year >= GlobalClass.GlobalAcYear)
                    {
                        udate = GlobalClass.d2ddDate(System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString());
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        DateTime recDt = DateTime.ParseExact(udate, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
                    }
                    else
                    {
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }
                    // MinDate is set last, after the value has been placed against the period end.
                    txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                }
                catch (Exception)
                {
                }



                // Hides the note, party and product pop-ups, so a new invoice opens with only the
                // main entry area visible.
                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Text = "";
                txtPartyName.Focus();
                PanelDrNote.Visible = false;
                DgvDrNote.Visible = false;
                PanelParty.Visible = false;
                PanelPrd.Visible = false;
                // A bold font is created once and shared by both grid headers.
                if (qlG == null)
                {
                    qlG = new Font("Arial", 9, FontStyle.Bold);
                }
                Font ql = qlG;
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = ql;
                DGV_InvTax.ColumnHeadersDefaultCellStyle.Font = ql;
                // Removes all tax rows from the previous invoice.
                DGV_InvTax.Rows.Clear();
                txtsubtotal.Value = 0;
                SelRowIndex = 0;
                // Resets the shared row index kept in GlobalClass as well as the form's own
                // selected row.
                GlobalClass.SetRowIndex = 0;
                panelTop.Enabled = true;
                DGV_Purchase.Enabled = true;
                DGV_Purchase.ReadOnly = false;


                BtnSaveNew.Visible = true;

                // The product name column stays read-only, so users cannot type into that cell
                // directly.
                DGV_Purchase.Columns["ColumnPrdName"].ReadOnly = true;

                sysnoGlobal = 0;

                flg = 1;

                // dtPurchase and dtLPurchase were replaced with new empty tables earlier in this
                // block, so these calls receive empty tables; dtLog is recreated just before its
                // own call.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);

                String VFile = GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());

                
                // Removes all line rows; the tables above are already fresh, so grid and tables
                // both start empty.
                DGV_Purchase.Rows.Clear();

                flag = 0;
                // Clears the FlgDis state so the next Clear call runs the full reset again.
                FlgDis = 0;
                // Resets the shared GId value held in GlobalClass.
                GlobalClass.GId = "";

                this.panelEx1.Enabled = true;

                // Puts the print button's text colour back to black for the new invoice.
                btn_Print.ForeColor = System.Drawing.Color.Black;
            }

            // Runs whether or not the reset block ran, so invoice tax lookup is always enabled
            // again after Clear.
            GetInvTx = true;
            txtPartyName.Focus();
        }
    }
}
