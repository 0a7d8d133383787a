/*
 * Prepares the point-of-sale form when it opens, and holds the state that the rest of the partial
 * class works on. On load it sets the dates, applies the shared colour settings to every grid and
 * panel, and binds the item and customer grids to shared global tables. It then reads one row per
 * POS option from the global Config table to show or hide buttons, columns and checkboxes. After
 * that it takes over the global sale type, clears the screen, and loads the SMS link settings from
 * the database once per process. PosSmsSend runs afterwards, when a bill has a mobile number, and
 * offers to send an SMS before calling SendSms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Finisar.SQLite;
using System.ComponentModel;
using System.Globalization;
using System.Net.Mail;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        #region "variable Decleration"
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Field initializers run before the constructor body and InitializeComponent, so the
        /// connection is obtained when the form object is created. It is used later when the SMS
        /// link table is filled during load.
        /// </summary>
        SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        DataView DvPrint = new DataView();
        /// <summary>
        /// Wraps the shared FMastersale table when the form is built, so that global table must
        /// already exist at construction time. The customer grid is bound to the same table during
        /// load.
        /// </summary>
        DataView DVParty = new DataView(GlobalDataTable.FMastersale);
        DataTable dtScheme = new DataTable();
        DataTable DtFilterBatchs = new DataTable();
        DataView DvFilterBatchs = new DataView();
        DataTable dtInvMob = new DataTable();

        string GlobStr = "";
        int x = 0;
        int focpos = 0;
        int slmidGlobal = 0;
        /// <summary>
        /// Copies the global branch id once, at construction; later changes to
        /// GlobalClass.GlobalBrID are not seen by this form.
        /// </summary>
        int BrnidG = GlobalClass.GlobalBrID;
        int xBatchflg = 0;
        int UnqBarSearch = 0;
        int BarSearch = 0;
        int InvType = 0;
        /// <summary>
        /// Set only in Pos_Load, from GlobalClass.SaleType, just before the global value is reset
        /// to 0, so the incoming sale type survives only here.
        /// </summary>
        int SaleTypeV;
        int flg = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int flgcnt = 0;
        /// <summary>
        /// Mirrors the PosContact config flag: 1 when that row's active value is "1", 0 otherwise.
        /// It keeps its initial 0 when no such row exists.
        /// </summary>
        int showContact = 0;
        int RowIndex = 0;
        int bartf = 0;
        int flgTax = 0;
        int flgg = 0;
        int cnt = 0;
        int TxOQtyG = 0;
        int TxORtG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int flEx = 0;
        string PmtTyp = "";
        string InvNo = "";
        string SendBillNo = "";
        string Pname = "";
        string addr1G = "";
        string addr2G = "";
        string townG = "";
        string mobileG = "";
        string tinG = "";
        string licnoG = "";
        string vchcounter = "";
        string vchcounter1 = "";
        string InvnoGlobal = "";

        /// <summary>
        /// Starts as the text "0" rather than an empty string.
        /// </summary>
        string sysnoGlobal = 0.ToString();
        string ContNo = "";
        string SMCode = "";
        string locIdeGlobal = "";
        string SysprdG = "";
        /// <summary>
        /// Starts as the text "0"; PosSmsSend puts it into the SMS text followed by a literal
        /// ".00".
        /// </summary>
        string GlbBillAmt = "0";
        string GlbMobNo = "";
        string GlbDisPerAll = "";
        string GlbDisAmt = "";

        string SysPrds = "";
        string MfgIds = "";
        string StkgrpIds = "";

        string gbstr = "";
        string locIdeGlobal1 = "";
        string sysnoGlobal1 = "";

        /// <summary>
        /// Each array has 9999 slots, and every element is null until something assigns it.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        string[] strBrnids = new string[9999];

        bool IsServer = false;
        bool LstFocusMob = false;
        bool LstFocusAmt = false;
        bool LstFocusDisP = false;
        bool LstFocusDisAmt = false;

        double subtot = 0;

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
        decimal st0 = 0;
        decimal st1 = 0;

        /// <summary>
        /// Stays an empty view unless membership is allowed, in which case Pos_Load rebuilds it
        /// over GlobalDataTable.CardMembers.
        /// </summary>
        DataView dvCadMemb = new DataView();
        decimal TendCash = 0;

        string FindInvno = "";
        decimal TotalCardMembAmt = 0;
        Progress prg1 = new Progress();

        #endregion
        bool Dragging = false;
        decimal CadAmtBefUpd = 0;
        decimal CadDiscAmtBefUpd = 0;
        /// <summary>
        /// Member and location ids are kept as strings, with "0" as the starting value.
        /// </summary>
        string GlobalCadMembId = "0";
        string GlobalCadLocId = "0";
        string GlobalCardNo = "";
        DataTable dtAllCadMemb = new DataTable();
        DataView dvAllCadMemb = new DataView();
        DataTable dtInvMobGroup = new DataTable();

        public pos()
        {
            InitializeComponent();
        }

        #region "Form Load"

        /// <summary>
        /// Runs each time the form loads. Steps that read settings or config rows must run before
        /// Clear and Qview, because those calls come last. Anything that appends to the form title
        /// or rebuilds the views runs again on every load.
        /// </summary>
        private void Pos_Load(object sender, EventArgs e)
        {



            // Both card date pickers start at the current date and time of day, not at midnight.
            txtCadDate.Value = System.DateTime.Now;
            txtCadIssueDate.Value = System.DateTime.Now;
            // ParseExact requires GlobalFrmDt to match the pattern in GlobalClass.Formats exactly;
            // any mismatch throws FormatException and stops the rest of the load. AssumeLocal
            // treats the parsed value as local time.
            MskFDtInvMob.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            if (GlobalClass.ShowMrpOnPos)
            {
                // DisplayIndex is zero-based, so the MRP column is shown in the ninth visible
                // position, whatever its index in the column collection.
                DGV_Sale.Columns["ColMRP"].DisplayIndex = 8;
                DGV_Sale.Columns["ColMRP"].Visible = true;
            }
            else
            {
                DGV_Sale.Columns["ColMRP"].Visible = false;
            }

            // The user name is appended with a "-" separator. If the form loads again, another
            // suffix is added to the title.
            this.Text = this.Text + "-" + GlobalClass.GlobalUserName;
            GlobalClass.CtrlSizeLocation(panelBat, 400, 389, 50, 200);
            
            
            // With this on, clicking the panel's title bar toggles it open or closed. The panel is
            // expanded explicitly further down.
            expandablePanel1.ExpandOnTitleClick = true;

            // When membership is off, the card-amount panel is hidden and dvCadMemb stays empty,
            // so member lookups have no rows to filter.
            if (GlobalClass.AllowPosMembership)
            {
                Membertab.Visible = true;
                dvCadMemb = new DataView(GlobalDataTable.CardMembers);
                ((Control)panelCardAmt).Visible = true;
            }
            else
            {
                Membertab.Visible = false;
                ((Control)panelCardAmt).Visible = false;
            }

            // Only the user type string "1" shows the find tab; any other value, including an
            // empty one, hides it.
            if (GlobalClass.GlobalUserType == "1")
            {
                Findtab.Visible = true;
            }
            else
            {
                Findtab.Visible = false;
            }

            // Every grid and panel below reads the same ColorR, ColorG and ColorB settings, so
            // they all end up one colour; changing those three settings recolours all of them.
            // Convert.ToInt32 throws FormatException if a stored value is not an integer.
            // Color.FromArgb throws ArgumentException if any component falls outside 0 to 255.
            DGV_scheme.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Batch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Find.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Sale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvMemb.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            itemgrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Smen.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Customergrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvfindinv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            // DotNetBar panels take their colour through Style.BackColor1, not BackgroundColor as
            // the grids do.
            panelMembDown.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMembInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            ////---Left Panel 
            
            panelBat.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCntBtm.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCntrl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            /////Left Bottom

            panelLB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelLT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            ///////////----Main..!!!

            panelMB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMMTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMobNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            ////////---Right Panel

            panelRT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));



            GlobalClass.GridCellDecimal(ColFree);
            GlobalClass.GridCellDecimal(ColQnty);

            Itemgrdpanel.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GrdTot.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            tabControl1.SelectedTabIndex = 0;
            expandablePanel1.Expanded = true;
            // The item grid is bound directly to the shared stkprddt table, so edits to that table
            // show here and in any other view over it.
            itemgrd.DataSource = GlobalDataTable.stkprddt;
            // Set before ViewPrdListShow runs, so that call already sees the flag as 1.
            bartf = 1;

            ViewPrdListShow();
            Customergrd.DataSource = GlobalDataTable.FMastersale;

            // Columns are hidden only when the customer table has at least one row. With an empty
            // table, these columns keep the visibility they were given by default.
            if (GlobalDataTable.FMastersale.Rows.Count > 0)
            {
                Customergrd.Columns["fn_sysid"].Visible = false;
                Customergrd.Columns["Address1"].Visible = false;
                Customergrd.Columns["Address2"].Visible = false;
                Customergrd.Columns["Pan"].Visible = false;
                Customergrd.Columns["Lic"].Visible = false;
                Customergrd.Columns["Tin"].Visible = false;
                Customergrd.Columns["Mobile"].Visible = false;
                Customergrd.Columns["Srin"].Visible = false;
                Customergrd.Columns["discntper"].Visible = false;
                Customergrd.Columns["telno"].Visible = false;
            }
            
            // DataTable.Select returns every Config row whose ColName matches; only the first is
            // read. When no row matches, the related checkbox and column keep their designer
            // settings. The same pattern repeats for each POS option below.
            DataRow[] dr = GlobalDataTable.Config.Select("ColName = 'PosSman'");
            if (dr.Length > 0)
            {
                // The active value is compared as text with "1"; anything else, including a DBNull
                // that converts to an empty string, takes the else branch. For example, an active
                // value of 1 shows the salesman column and ticks ChkSlman.
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    ChkSlman.Checked = true;
                    DGV_Sale.Columns["ColSMan"].Visible = true;
                }
                else
                {
                    ChkSlman.Checked = false;
                    DGV_Sale.Columns["ColSMan"].Visible = false;
                }
            }

            // For the PosMark option, the text box, the checkbox and the ColMark grid column are
            // all switched together.
            dr = GlobalDataTable.Config.Select("ColName = 'PosMark'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    ((Control)txtMrk).Visible = true;
                    chkMark.Checked = true;
                    DGV_Sale.Columns["ColMark"].Visible = true;
                }
                else
                {
                    ((Control)txtMrk).Visible = false;
                    chkMark.Checked = false;
                    DGV_Sale.Columns["ColMark"].Visible = false;
                }
            }

            dr = GlobalDataTable.Config.Select("ColName = 'PosC2cd'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    ((Control)BtnCs2Crd).Visible = true;
                    chkCsh2Crd.Checked = true;
                }
                else
                {
                    ((Control)BtnCs2Crd).Visible = false;
                    chkCsh2Crd.Checked = false;
                }
            }

            // When the multi-company setting is "1", the credit button is hidden and the PosCredit
            // row is never read, so chkCrdt keeps its designer state.
            if (GlobalClass.GetSetting("CompSet", "ActiveMultiCompany", "0") == 1.ToString())
            {
                ((Control)BtnCrdt).Visible = false;
            }
            else
            {
                dr = GlobalDataTable.Config.Select("ColName = 'PosCredit'");
                if (dr.Length > 0)
                {
                    if (dr[0]["active"].ToString() == 1.ToString())
                    {
                        ((Control)BtnCrdt).Visible = true;
                        chkCrdt.Checked = true;
                    }
                    else
                    {
                        ((Control)BtnCrdt).Visible = false;
                        chkCrdt.Checked = false;
                    }
                }
            }

            // PosPament only sets its checkbox; this branch changes no button or column.
            dr = GlobalDataTable.Config.Select("ColName = 'PosPament'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    chkPament.Checked = true;
                }
                else
                {
                    chkPament.Checked = false;
                }
            }

            // PosContact also stores its state in showContact, which is kept as 1 or 0 rather than
            // read back from the checkbox.
            dr = GlobalDataTable.Config.Select("ColName = 'PosContact'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    showContact = 1;
                    chkContact.Checked = true;
                }
                else
                {
                    showContact = 0;
                    chkContact.Checked = false;
                }
            }

            dr = GlobalDataTable.Config.Select("ColName = 'PosScheme'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    chkScheme.Checked = true;
                    ((Control)btnScheme).Visible = true;
                }
                else
                {
                    chkScheme.Checked = false;
                    ((Control)btnScheme).Visible = false;
                }
            }

            dr = GlobalDataTable.Config.Select("ColName = 'PosItemDisc'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    chkItemDisc.Checked = true;
                    ((Control)btnItmDisc).Visible = true;
                }
                else
                {
                    chkItemDisc.Checked = false;
                    ((Control)btnItmDisc).Visible = false;
                }
            }

            dr = GlobalDataTable.Config.Select("ColName = 'PosChangeRate'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    chkChangeRate.Checked = true;
                    ((Control)btnChangeRate).Visible = true;
                }
                else
                {
                    chkChangeRate.Checked = false;
                    ((Control)btnChangeRate).Visible = false;
                }
            }

            dr = GlobalDataTable.Config.Select("ColName = 'PosF6Disc'");
            if (dr.Length > 0)
            {
                if (dr[0]["active"].ToString() == 1.ToString())
                {
                    chkF6Disc.Checked = true;
                    ((Control)btnDisc).Visible = true;
                }
                else
                {
                    chkF6Disc.Checked = false;
                    ((Control)btnDisc).Visible = false;
                }
            }

            // Both views are rebuilt on every load over shared global tables: the batch view over
            // ProductSale and the product view over stkprddt. Each new view starts without any
            // filter from earlier use.
            dvBatch1 = new DataView(GlobalDataTable.ProductSale);
            dvProduct = new DataView(GlobalDataTable.stkprddt);

            
            // The order matters: the global sale type is copied before it is reset to 0. Any later
            // read of GlobalClass.SaleType, by this form or another, sees 0.
            SaleTypeV = GlobalClass.SaleType;
            GlobalClass.SaleType = 0;

            // The global salesman id is reset before Clear runs, so each load starts with no
            // salesman chosen.
            slmidGlobal = 0;
            // Clear runs only after every visibility flag and view above is in place.
            Clear();
            GlobalClass.Qview("2001", "POS", "POS");

            // The SMS links are loaded only when own-link SMS is enabled and the first link is
            // still empty, so after the first successful load later form loads skip the query.
            // Rows are read in compid order.
            if (GlobalClass.OwnSmsLink && GlobalClass.OwnSmsLink1 == "")
            {
                string smsvalue = "select linkpath,senderid from smsinfo order by compid";
                DataTable dt = new DataTable();
                SQLiteDataAdapter da = new SQLiteDataAdapter(smsvalue, con);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Links 1, 2 and 3 come from the first three rows of the ordered result, each
                    // passed through DecryptString before it is stored globally.
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dt.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dt.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dt.Rows[2]["linkpath"].ToString());
                    // Only the first row's senderid is checked: "1" sets SmsLinkMobileNoFirst to
                    // true and "2" sets it to false. Any other value leaves the global flag as it
                    // was.
                    if (dt.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (dt.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }

        /// <summary>
        /// Prompts only when own-link SMS is on and mobileG is exactly 10 characters long. An empty
        /// number, or one of 9 or 11 characters, returns without asking. Answering No sends
        /// nothing.
        /// </summary>
        private void PosSmsSend()
        {
            if (GlobalClass.OwnSmsLink && mobileG != "" && mobileG.Length == 10)
            {
                if (MessageBox.Show(" Do you want to send SMS ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The text joins OwnSmsMessage, the bill amount with a fixed ".00" suffix, the
                    // invoice number and SmsLastText. For example, GlbBillAmt "250" with InvNo
                    // "A12" gives " Rs.250.00 against Invoice No.A12 Visit Again, " between the
                    // two global texts.
                    string GlobalStr = GlobalClass.OwnSmsMessage + " Rs." + GlbBillAmt + ".00 against Invoice No." + InvNo + " Visit Again, " + GlobalClass.SmsLastText;
                    // SendSms is called with no arguments, so what it sends depends on the form's
                    // fields at the time of the call.
                    SendSms();
                }
            }
        }

        #endregion
    }
}
