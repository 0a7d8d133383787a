/*
 * Backs a party-information Windows Form. On load it colours panels and grids from the saved
 * colour settings, opens the shared SQL connection if it is closed, and increments this user's
 * usrmenu counter. It then fills the classification list and limits the opening-balance date to
 * the accounting year. LoadMfg fills the manufacturer discount grid for the party held in
 * Fn_sysIdGlobal, and tabsalesman fills the salesman grid for the branch in
 * GlobalClass.GlobalBrID. Every query runs on GlobalClassSqlSev.Sqlcon, so a reader must be closed
 * before the next command uses it. The KeyPress handlers pass each field's key event and a next
 * control to GlobalClass.navi, which sets a fixed entry order across the Basic and Other tabs.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using JioMoneyWinSDK;

#endregion

namespace Fenlevio.Admin
{
    public partial class Party : Form
    {
        /// <summary>
        /// Command field shared by the form; tabsalesman assigns a new SqlCommand to it on each
        /// call, so parameters from an earlier call never carry over.
        /// </summary>
        private SqlCommand cmd;

        #region Controls.

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.Panel panelTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtContacts;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dtpic1;
        private System.Windows.Forms.ComboBox CmbOpType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDst;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQbillsId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtState;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtTown;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtAdd2;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtAdd1;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtFname;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbClsf;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtMob2;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtMob1;
        private DevComponents.DotNetBar.TabItem TabIBasic;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.Panel PanelOthers;
        private DevComponents.Editors.DoubleInput dblCnd;
        private DevComponents.Editors.DoubleInput dblFight;
        private DevComponents.Editors.DoubleInput dblDisc;
        private DevComponents.DotNetBar.TabItem tabIOthers;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Panel PanelLicense;
        public System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLicNo2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLicNo3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLicNo4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLicNo1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTds;
        private DevComponents.DotNetBar.TabItem tabILicense;
        private DevComponents.Editors.DoubleInput dblOpBl;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabIDiscount;
        private System.Windows.Forms.BindingSource disPrdBindingSource;
        private Fenlevio.Datasets.QblDatasets qblDatasets;
        private System.Windows.Forms.BindingSource disMfgBindingSource;
        private DevComponents.DotNetBar.PanelEx PanelBasicBg;
        private DevComponents.DotNetBar.PanelEx panelLicenceBg;
        private DevComponents.DotNetBar.PanelEx panelOthersBg;
        private DevComponents.DotNetBar.PanelEx panelDiscountBg;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowDue;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwInt;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwCr;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWithinState;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Party;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx PanelButton;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private System.Windows.Forms.ContextMenuStrip cmAddNewArea;
        private System.Windows.Forms.ToolStripMenuItem btnAddArea;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contxUpdParty;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevComponents.DotNetBar.ButtonX btn_End;
        private DevComponents.DotNetBar.ButtonX btn_nxt;
        private DevComponents.DotNetBar.ButtonX btn_Prev;
        private DevComponents.DotNetBar.ButtonX btn_Top;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.PanelEx panelstatus3;
        private DevComponents.DotNetBar.PanelEx panelstatus2;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabSalesMan;
        private System.Windows.Forms.BindingSource lineinfoBindingSource;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelprud;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd;
        private DevComponents.DotNetBar.PanelEx panelcomp;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvMfgmast;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtserchPro;
        private DevComponents.DotNetBar.PanelEx panelSrchComp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsrchComp;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDiscPer;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSpDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMfgid;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Odisper;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduct1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPack1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDiscPer1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSpDisc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdisper1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOsqdisper1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSysprd1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvsalesman;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colsalesman;
        private System.Windows.Forms.DataGridViewComboBoxColumn Colline;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Colopbalance;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colclbal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Colcrlimit;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Colcrsite;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Colnobill;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Collock;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn Coldisactive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colisdata;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAcyear;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLineId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colfn_sysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colslmid;
        private DevComponents.DotNetBar.PanelEx panelArea;
        private DevComponents.DotNetBar.PanelEx panelAreaBtn;
        private DevComponents.DotNetBar.ButtonX btnSaveArea;
        private DevComponents.DotNetBar.ButtonX btn_CancelArea;
        private DevComponents.DotNetBar.PanelEx panelAreaTop;
        private DevComponents.DotNetBar.ButtonX btnAreaClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn DiscPer;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn SpDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn osqdisper;
        private System.Windows.Forms.DataGridViewTextBoxColumn mfgid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isData;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colodisper;
        private DevComponents.Editors.DoubleInput dblFrgtCase;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArea;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTin;
        private System.Windows.Forms.ComboBox cmbAreaId;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPan;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLicNo5;
        private System.Windows.Forms.LinkLabel LblGstChk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStax;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeactive;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOpbal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColClBalance;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGroups;
        private DevComponents.Editors.ComboItem cmbBoth;
        private DevComponents.Editors.ComboItem cmbCreditor;
        private DevComponents.Editors.ComboItem cmbDebitor;
        private DevComponents.Editors.ComboItem cmbRmvZeroBal;
        private System.Windows.Forms.ContextMenuStrip cmbToActive;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem covertToActiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allPartyActivateToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGst;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Variable Declaration.

        /// <summary>
        /// Fn_sysId of the party whose discounts LoadMfg lists. It is pasted directly into the
        /// query text, and while it stays 0 the query matches only a party stored with id 0.
        /// </summary>
        private int Fn_sysIdGlobal = 0;
        private int FlgParty = 0;
        private bool notlastColumn = true;
        private bool hunx = true;
        private bool shunx = true;
        private System.Data.DataView dvParty = new System.Data.DataView();
        /// <summary>
        /// Starts as an empty view. LoadMfg replaces it on every call with a view over that call's
        /// result, so a reference taken before a reload still points at the old table.
        /// </summary>
        private System.Data.DataView dvmfg = new System.Data.DataView();
        private System.Data.DataView dvPrd = new System.Data.DataView();
        private System.Data.DataView dvlog = new System.Data.DataView();
        private Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        /// <summary>
        /// Allocated with 10000 slots when the form is constructed; writing at index 10000 or
        /// beyond throws IndexOutOfRangeException.
        /// </summary>
        private string[] str = new string[10000];
        private DataTable dtPartyFmast = new DataTable();
        private DataTable dtLPartyFmast = new DataTable();
        private DataTable dtPartyFmtran = new DataTable();
        private DataTable dtLPartyFmtran = new DataTable();
        private DataTable dtLog = new DataTable();
        /// <summary>
        /// dtsm, dtSman and dtSMan differ only in letter case. tabsalesman writes dtSman, so check
        /// the exact spelling before changing any of them.
        /// </summary>
        private DataTable dtsm = new DataTable();
        private DataTable dtSman = new DataTable();
        private DataTable dtSMan = new DataTable();
        private Point dragposition;
        private bool AreaEditFlg = false;
        /// <summary>
        /// The Progress instance is built together with the form, before Party_Load runs.
        /// </summary>
        private Progress prg1 = new Progress();
        private int CurRowIndex = 0;
        private bool Dragging;

        #endregion

        #region Constructor.

        /// <summary>
        /// InitializeComponent creates the designer controls, so it has to finish before Party_Load
        /// or any key handler reads a control.
        /// </summary>
        public Party()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Runs before the form is first shown. The order matters: the usrmenu update and the
        /// adapter fills in AddClassifications need the connection opened just above. The cmbAreaId
        /// selection is checked only after tabdiscount and bind have run.
        /// </summary>
        private void Party_Load(object sender, EventArgs e)
        {

            // Every background uses the same three settings, ColorR, ColorG and ColorB, which
            // default to 139, 181 and 214 when unset. Convert.ToInt32 throws FormatException for a
            // non-numeric setting, and Color.FromArgb throws ArgumentException for a value outside
            // 0 to 255; either one aborts the rest of the load.
            PanelBasicBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelLicenceBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelOthersBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelDiscountBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel4.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Party.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvMfgmast.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Resets the entry fields before any data or defaults are applied below.
            ClearText();
            // Only the Closed state triggers OpenSqlCon. The update that follows and every adapter
            // or reader call after it depend on the shared connection being open.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // Adds one to menukey and rewrites menubar on this user's menu rows that sit under
            // parent '3' and whose menutxt contains 'Party Information'. When no row matches,
            // ExecuteNonQuery returns 0 and the load carries on unchanged.
            SqlCommand Uusermenu = new SqlCommand("update usrmenu set menukey=menukey+1,menubar='Party Information' " +
                                                  " where brnid=@brnid and usrid= @usrid" +
                                                  " and menuparent='3' and menutxt like '%Party Information%'",
                GlobalClassSqlSev.Sqlcon);
            // Branch and user ids are passed as string parameters, the same way every query in
            // this form passes them.
            Uusermenu.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Uusermenu.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
            Uusermenu.ExecuteNonQuery();

            AddClassifications();

            panelTop.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelLicense.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelOthers.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelButton.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Index 1 selects the second opening-type entry, so CmbOpType must hold at least two
            // items; otherwise this line throws ArgumentOutOfRangeException.
            CmbOpType.SelectedIndex = 1;
            // Limits the picker to the accounting year. Both bounds are parsed from GlobalFrmDt
            // and GlobalToDt with the exact pattern in GlobalClass.Formats, and a string that does
            // not fit that pattern throws FormatException.
            Dtpic1.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            Dtpic1.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // When the working year is the current year, the picker starts on today. For any other
            // year it starts on GlobalToDt, the MaxDate set just above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                Dtpic1.Value = DateTime.Now;
            else
                Dtpic1.Value =
                    DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // The discount tab and the bindings are filled only after the picker range and value
            // are set.
            tabdiscount();
            bind();

            // Places and sizes panelArea through GlobalClass.CtrlSizeLocation with 291, 66 and
            // half of panel2's width and height, so the result follows panel2's size at load time.
            GlobalClass.CtrlSizeLocation(panelArea, 291, 66, panel2.Width / 2, panel2.Height / 2);

            // The guard prevents ArgumentOutOfRangeException when no area entries were loaded;
            // with items present, the first one becomes the default.
            if (cmbAreaId.Items.Count > 0)
            {
                cmbAreaId.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the salesman grid from scratch with one editable row per salesman of the
        /// branch. The grid cells come from a separate reader pass over the same query that fills
        /// dtSman, so the grid is not bound to that table.
        /// </summary>
        private void tabsalesman()
        {
            // Every salesman row carries fixed defaults: Fn_sysId 0, lineid a single space, acyear
            // 2015, show 0, zero limits and balances, and isdata 'false'. The grid therefore
            // starts from blank settings, not from any saved per-salesman values.
            var squery = "select 0 Fn_sysId, salesMan.salesman, salesMan.slmid,  ' ' lineid,2015 acyear, 0 show, 0.00 crlimit, 0 crsite, 0 nobils, 0 lockfor, 0.00 opbal, 0.00 clbal, 'false' isdata " +
                         " from salesMan where salesMan.brnid = @brnid";

            // dtSman is replaced by a new table on each call, so rows from a previous call are
            // dropped rather than merged.
            dtSman = new DataTable();
            SqlDataAdapter Sda1 = new SqlDataAdapter(squery, GlobalClassSqlSev.Sqlcon);
            Sda1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Sda1.Fill(dtSman);
            // Clearing first keeps the row index in the loop below equal to the number of rows
            // already added.
            dgvsalesman.Rows.Clear();

            cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.CommandText = squery;
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // The reader holds the shared connection, so no other command can run on it until
            // dr.Close below.
            SqlDataReader dr = cmd.ExecuteReader();

            int ii = 0;
            // ii always matches the index of the row that Rows.Add(1) just inserted. For example,
            // after two salesmen ii is 2 and the third salesman's row lands at index 2.
            while (dr.Read())
            {
                dgvsalesman.Rows.Add(1);
                // Each cell receives the ToString() text of its column, so numeric cells get
                // strings such as '0.00', and Coldisactive gets '0' from the show column.
                dgvsalesman.Rows[ii].Cells["Colslmid"].Value = dr["slmid"].ToString();
                dgvsalesman.Rows[ii].Cells["Colfn_sysid"].Value = dr["fn_sysid"].ToString();
                dgvsalesman.Rows[ii].Cells["Colsalesman"].Value = dr["salesman"].ToString();
                dgvsalesman.Rows[ii].Cells["ColLineid"].Value = dr["lineid"].ToString();
                dgvsalesman.Rows[ii].Cells["Colopbalance"].Value = dr["opbal"].ToString();
                dgvsalesman.Rows[ii].Cells["colclbal"].Value = dr["clbal"].ToString();
                dgvsalesman.Rows[ii].Cells["Colcrlimit"].Value = dr["crlimit"].ToString();
                dgvsalesman.Rows[ii].Cells["Colcrsite"].Value = dr["crsite"].ToString();
                dgvsalesman.Rows[ii].Cells["Colnobill"].Value = dr["nobils"].ToString();
                dgvsalesman.Rows[ii].Cells["Collock"].Value = dr["lockfor"].ToString();
                dgvsalesman.Rows[ii].Cells["Coldisactive"].Value = dr["show"].ToString();
                dgvsalesman.Rows[ii].Cells["Colisdata"].Value = dr["isdata"].ToString();
                ii = ii + 1;
            }
            // Closing the reader releases the shared connection for the next command; without it,
            // the next query on Sqlcon fails while the reader is still open.
            dr.Close();
        }

        /// <summary>
        /// Lists every manufacturer in the branch with this party's saved discounts for it of the
        /// current accounting year, one row per manufacturer. A manufacturer with no saved
        /// discount gets 0.00 for disper and sqdisper and isdata 'False'. The Odisper and osqdisper
        /// columns carry the loaded values, presumably so later edits can be compared against them.
        /// </summary>
        private void LoadMfg()
        {
            var tblx = new DataTable();
            string squery = "";

            // X holds the party's fmaster row joined to its fmTran row for @acyear. If the party
            // has no fmTran row for that year, X is empty and so is the whole result. Each mfgmast
            // row of the branch then pairs with X, and distran rows with distyp 1 for the same
            // branch, year, party and manufacturer supply the discounts. For example, three
            // manufacturers with one saved discount of 5 give three rows: one with DISPER 5 and
            // isdata 'True', and two with 0.00 and 'False'.
            squery = "SELECT X.Fn_sysId,MFGID DISID, MfgName as 'Company',CASE WHEN distran.disper IS NULL THEN 0.00 ELSE DISTRAN.disper END DISPER " +
                        ",CASE WHEN distran.sqdisper  IS NULL THEN 0.00 ELSE SQDISPER END SQDISPER, case when distran.disper is null then '00.00' else distran.disper end as Odisper, " +
                        "case when sqdisper is null then '00.00' else sqdisper end as osqdisper,CASE WHEN distran.disid IS NULL THEN 'False' ELSE 'True' END isdata " +
                        "FROM (select fmaster.Fn_sysId, fname,fmaster.brnid, fmTran.acyear from fmTran, fmaster where fmaster.brnid = @brnid and fmTran.fn_sysid = fmaster.Fn_sysId " +
                        "and fmaster.Fn_sysId = '" + Fn_sysIdGlobal + "' and fmTran.acyear = @acyear) X LEFT JOIN mfgmast ON MFGMAST.BrnId = X.BRNID " +
                        "LEFT JOIN distran ON distran.brnid  = X.brnid AND distyp =1 AND distran.acyear = X.acyear and x.Fn_sysId = distran.fn_sysid and mfgmast.MfgId = distran.disid";

            SqlDataAdapter da = new SqlDataAdapter(squery, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            da.Fill(tblx);
            // Sorting on Company lists the rows alphabetically by manufacturer name. Edits made
            // through the grid go into tblx, the table behind the view.
            dvmfg = new System.Data.DataView(tblx);
            dvmfg.Sort = " Company";
            DgvMfgmast.DataSource = dvmfg;
            // Column setup runs only when rows came back; with an empty result, the grid keeps
            // whatever widths and visibility it already had.
            if (DgvMfgmast.Rows.Count > 0)
            {
                // DiscPer is set to 25 here and again to 90 further down, and the later value is
                // the one that stays.
                DgvMfgmast.Columns["DiscPer"].Width = 25;
                DgvMfgmast.Columns["SpDisc"].Width = 35;
                DgvMfgmast.Columns["colCompany"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                System.Drawing.Font ff = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DgvMfgmast.ColumnHeadersDefaultCellStyle.Font = ff;
                // The hidden columns hold the loaded discount values and the manufacturer id,
                // which stay in the bound data while out of sight.
                DgvMfgmast.Columns["colOdisper"].Visible = false;
                DgvMfgmast.Columns["osqdisper"].Visible = false;
                DgvMfgmast.Columns["mfgid"].Visible = false;
                DgvMfgmast.Columns["DiscPer"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvMfgmast.Columns["DiscPer"].Width = 90;
                DgvMfgmast.Columns["SpDisc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Limits the classification combo to groups 14, 17 and 18 of the current branch. The box
        /// shows groupname, and its SelectedValue is grpid. If none of those groups exist for the
        /// branch, the combo is bound to an empty table.
        /// </summary>
        private void AddClassifications()
        {
            var dt = new DataTable();
            var da = new SqlDataAdapter(
                "select groupname,grpid from groupinfo where brnid=@brnid" +
                "  and grpid in (14,17,18)", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(dt);
            cmbClsf.DataSource = dt;
            cmbClsf.DisplayMember = "groupname";
            cmbClsf.ValueMember = "grpid";
        }

        /// <summary>
        /// Focus is set on Shown rather than in Party_Load, because a control on a form that is not
        /// yet visible cannot take focus.
        /// </summary>
        private void Party_Shown(object sender, EventArgs e)
        {
            TxtFname.Focus();
        }

        #region Navigating Using Enter Key in Basic Tab

        /// <summary>
        /// Start of the Basic-tab Enter chain: name, contacts, the two address lines, town, state,
        /// txtDst, then txtPan. Each handler only forwards its key event and its successor to
        /// GlobalClass.navi.
        /// </summary>
        private void TxtFname_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtContacts);
        }

        private void txtContacts_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtAdd1);
        }

        private void TxtAdd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtAdd2);
        }

        private void TxtAdd2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtTown);
        }

        private void TxtTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtState);
        }

        private void txtState_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDst);
        }

        /// <summary>
        /// Second chain on the Basic tab: email, txtQbillsId, opening balance, opening type, date,
        /// three telephones, two mobiles, classification and area.
        /// </summary>
        private void txtEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtQbillsId);
        }

        private void txtQbillsId_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblOpBl);
        }

        /// <summary>
        /// Enter here moves to txtPan, not on to txtEmail, so the email chain above is a separate
        /// path.
        /// </summary>
        private void txtDst_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPan);
        }

        private void dblOpBl_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbOpType);
        }

        /// <summary>
        /// Opening type is followed by the date picker, whose range and default were set in
        /// Party_Load.
        /// </summary>
        private void CmbOpType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, Dtpic1);
        }

        private void Dtpic1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTel1);
        }

        private void txtTel1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTel2);
        }

        private void txtTel2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTel3);
        }

        private void txtTel3_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtMob1);
        }

        private void TxtMob1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtMob2);
        }

        private void TxtMob2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbClsf);
        }

        /// <summary>
        /// Classification hands off to the area combo, which ends the Basic-tab sequence.
        /// </summary>
        private void cmbClsf_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbAreaId);
        }

        /// <summary>
        /// Unlike the other handlers, this one acts only on Enter ('\r'); any other key is ignored
        /// here. It switches tabControl1 to the tab at index 1 first, so txtTin is on the visible
        /// tab before navi is asked to move focus there.
        /// </summary>
        private void cmbAreaId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTabIndex = 1;
                GlobalClass.navi(e, txtTin);
            }
        }

        #endregion

        #region Navigating Using Enter Key in Other Tab

        /// <summary>
        /// Enter on TIN moves focus to the SRIN field on this tab.
        /// </summary>
        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSrin);
        }

        /// <summary>
        /// SRIN forwards Enter to txtGst, continuing the chain started at txtTin.
        /// </summary>
        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtGst);
        }

        /// <summary>
        /// A separate chain on this tab: txtTds leads to txtStax, and txtStax leads to txtLicNo1.
        /// </summary>
        private void txtTds_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStax);
        }

        /// <summary>
        /// Hands Enter on txtStax to txtLicNo1. Unlike cmbAreaId, this handler makes no tab switch
        /// before calling navi.
        /// </summary>
        private void txtStax_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLicNo1);
        }
        #endregion

    }
}
