/*
 * Windows Forms window for entering and editing a party's record, laid out as tabs for basic
 * details, licences, other settings, discounts and salesmen. On load it colours its panels and
 * grids from stored colour settings and clears the inputs. It then makes sure the shared
 * connection GlobalClassSqlSev.Sqlcon is open, updates the user's menu row, fills the
 * classification list and limits the date picker to the current financial year. Last, it calls
 * tabdiscount and bind and places the area panel. All queries go through that one shared
 * connection and are filtered by GlobalClass.GlobalBrID; the manufacturer discount query also uses
 * Fn_sysIdGlobal. The KeyPress handlers link the inputs in a fixed order, each passing its key to
 * GlobalClass.navi with the next control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.ServiceProcess;
using DevComponents.DotNetBar.Rendering;
using System.Drawing;

namespace Fenlevio.Admin
{
    public partial class PartyMember : Form
    {

        #region Declaration
        
        /// <summary>
        /// Command object reused by tabsalesman; it is replaced with a new SqlCommand on each call,
        /// so it holds no state between calls.
        /// </summary>
        private SqlCommand cmd;
        private Point dragposition;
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
        private DevComponents.DotNetBar.Controls.TextBoxX TxtMob2;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX15;
        private System.Windows.Forms.ComboBox cmbSex;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.Editors.IntegerInput txtAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOpbal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColClBalance;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        
        int Fn_sysIdGlobal = 0;         
        int FlgParty = 0;
        private bool notlastColumn = true;
        private bool hunx = true;
        private bool shunx = true;
        /// <summary>
        /// Views over the loaded tables. LoadMfg replaces dvmfg with a new view each time, so code
        /// holding the old view does not see later loads.
        /// </summary>
        private DataView dvParty = new DataView();
        private DataView dvmfg = new DataView();
        private DataView dvPrd = new DataView();
        private DataView dvlog = new DataView();
        /// <summary>
        /// Dataset instance created with the form, separate from the designer field qblDatasets.
        /// </summary>
        private Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        /// <summary>
        /// Fixed array of 10000 string slots, allocated when the form is built.
        /// </summary>
        string[] str = new string[10000];
        /// <summary>
        /// Working tables are created empty with the form. tabsalesman reassigns dtSman on each
        /// call, so the table is replaced rather than added to.
        /// </summary>
        DataTable dtPartyFmast = new DataTable();
        DataTable dtLPartyFmast = new DataTable();
        DataTable dtPartyFmtran = new DataTable();
        DataTable dtLPartyFmtran = new DataTable();
        DataTable dtLog = new DataTable();
        DataTable dtsm = new DataTable();
        DataTable dtSman = new DataTable();
        DataTable dtSMan = new DataTable();
        private bool AreaEditFlg = false;
        Progress prg1 = new Progress();
        /// <summary>
        /// Index of the current row, starting at the first row.
        /// </summary>
        private int CurRowIndex = 0;
        private bool Dragging = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Form Events
        /// <summary>
        /// Builds the designer controls. All data loading waits for the Load event.
        /// </summary>
        public PartyMember()
        {
            InitializeComponent();          
        }       

        /// <summary>
        /// Load sequence: colours, ClearText, open the connection, menu update, classifications,
        /// opening-balance type, date range, tabdiscount, bind, then area panel placement. The
        /// connection must be open before the menu update and the later queries, so the open check
        /// comes before them.
        /// </summary>
        private void Party_Load(object sender, EventArgs e)
        {
            cmbSex.SelectedIndex = 0;
          
            // Each colour line reads the keys ColorR, ColorG and ColorB from section "section" and
            // passes them to Color.FromArgb as red, green and blue. Stored values 139, 181 and 214
            // give that RGB colour. Convert.ToInt32 throws on a non-numeric value, and FromArgb
            // throws on a value outside 0 to 255, which would stop the rest of the load.
            PanelBasicBg.Style.BackColor1.Color = System.Drawing.Color.FromArgb( Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelLicenceBg.Style.BackColor1.Color = System.Drawing.Color.FromArgb( Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelOthersBg.Style.BackColor1.Color = System.Drawing.Color.FromArgb( Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelDiscountBg.Style.BackColor1.Color = System.Drawing.Color.FromArgb( Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel4.BackColor = System.Drawing.Color.FromArgb( Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Party.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvPrd.BackgroundColor = System.Drawing.Color.FromArgb( Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvMfgmast.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Clears the inputs before any lists are filled, so later steps start from blank
            // fields.
            ClearText();

            // Opens the shared connection only when it is Closed. Any other state is left as it
            // is, and later commands run on it without further checks.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // For this branch and user, adds 1 to menukey and sets menubar on menu rows with
            // menuparent '3' whose menutxt contains 'Party Information'. It runs on every load, so
            // menukey grows by one each time the form opens. If no row matches, nothing changes
            // and no error is raised.
            SqlCommand cmdMenu = new SqlCommand("update usrmenu set menukey=menukey+1,menubar='Party Information' where brnid=@brnid and usrid= @usrid and menuparent='3' and menutxt like '%Party Information%'", GlobalClassSqlSev.Sqlcon);
            // Branch and user ids are sent as string parameters, which keeps them out of the SQL
            // text itself.
            cmdMenu.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            cmdMenu.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID.ToString());
            cmdMenu.ExecuteNonQuery();

            // Fills the classification combo before the tabs are bound.
            AddClassifications();
            panelTop.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelLicense.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelOthers.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelButton.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Selects the second entry of the opening-balance type combo. This throws if the combo
            // has fewer than two items.
            CmbOpType.SelectedIndex = 1;
            // The financial-year start and end strings are parsed with GlobalClass.Formats and the
            // invariant culture. A string that does not match the format throws FormatException.
            // The bounds are set before Value so the value is checked against this year's range.
            Dtpic1.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            Dtpic1.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);

            // In the current accounting year the date defaults to today. For any other year it
            // defaults to the year's last date, which lies inside the MinDate..MaxDate range just
            // set.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                Dtpic1.Value = System.DateTime.Now;
            }
            else
            {
                Dtpic1.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            }

            // Discount tab setup runs before bind.
            tabdiscount();
            bind();

            // Places the area panel using the values 291 and 66 and half of panel2's width and
            // height. Those halves come from panel2's size at load time, so a later resize of
            // panel2 does not move the panel.
            GlobalClass.CtrlSizeLocation(panelArea, 291, 66, (panel2.Width / 2), (panel2.Height / 2));
            // Setting SelectedIndex to 0 on an empty combo throws ArgumentOutOfRangeException, so
            // the first area is selected only when the list has items.
            if (cmbAreaId.Items.Count > 0)
            {
                cmbAreaId.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the salesman grid with one row per salesman of the branch. Each row holds the
        /// salesman's name and id, and every other column takes a fixed starting value from the
        /// query: Fn_sysId 0, a blank lineid, acyear 2015, zero limits and balances, show 0 and
        /// isdata 'false'.
        /// </summary>
        private void tabsalesman()
        {
            string sql = "select 0 Fn_sysId, salesMan.salesman, salesMan.slmid,  ' ' lineid,2015 acyear, 0 show, 0.00 crlimit, 0 crsite, 0 nobils, 0 lockfor, 0.00 opbal, 0.00 clbal, 'false' isdata  from salesMan where salesMan.brnid = @brnid";
            // The adapter fills a fresh dtSman with the same rows that the reader below copies
            // into the grid one cell at a time.
            dtSman = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adp.Fill(dtSman);
            // Clearing first means repeated calls replace the grid rows instead of adding to them.
            dgvsalesman.Rows.Clear();
            cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            // The reader holds the shared connection until it is closed. Unless the connection
            // allows multiple active result sets, other commands on it fail until dr.Close runs.
            SqlDataReader dr = cmd.ExecuteReader();
            // Row counter. It matches the index of the row just added because the grid was cleared
            // and each loop adds exactly one row.
            int i = 0;
            while (dr.Read())
            {
                dgvsalesman.Rows.Add(1);
                // Every value is stored as its string form, so numbers appear as text such as
                // "0.00" and the show flag enters the checkbox column as "0".
                dgvsalesman.Rows[i].Cells["Colslmid"].Value = dr["slmid"].ToString();
                dgvsalesman.Rows[i].Cells["Colfn_sysid"].Value = dr["fn_sysid"].ToString();
                dgvsalesman.Rows[i].Cells["Colsalesman"].Value = dr["salesman"].ToString();
                dgvsalesman.Rows[i].Cells["ColLineid"].Value = dr["lineid"].ToString();
                dgvsalesman.Rows[i].Cells["Colopbalance"].Value = dr["opbal"].ToString();
                dgvsalesman.Rows[i].Cells["colclbal"].Value = dr["clbal"].ToString();
                dgvsalesman.Rows[i].Cells["Colcrlimit"].Value = dr["crlimit"].ToString();
                dgvsalesman.Rows[i].Cells["Colcrsite"].Value = dr["crsite"].ToString();
                dgvsalesman.Rows[i].Cells["Colnobill"].Value = dr["nobils"].ToString();
                dgvsalesman.Rows[i].Cells["Collock"].Value = dr["lockfor"].ToString();
                dgvsalesman.Rows[i].Cells["Coldisactive"].Value = dr["show"].ToString();
                dgvsalesman.Rows[i].Cells["Colisdata"].Value = dr["isdata"].ToString();
                i++;
            }
            // Closing the reader frees the shared connection for the next command.
            dr.Close();
        }

        /// <summary>
        /// Loads one row per manufacturer of the branch for the party in Fn_sysIdGlobal and the
        /// current accounting year. The discount fields come from the distran row with distyp 1 for
        /// that party and manufacturer, if there is one.
        /// </summary>
        private void LoadMfg()
        {
            DataTable dt = new DataTable();
            string sql = "";
            // With no distran match, DISPER and SQDISPER become 0.00, Odisper and osqdisper become
            // '00.00', and isdata is 'False'. A party whose distran row gives disper 5 gets DISPER
            // 5, Odisper 5 and isdata 'True'.
            sql = "SELECT X.Fn_sysId,MFGID DISID, MfgName as 'Company',CASE WHEN distran.disper IS NULL THEN 0.00 ELSE DISTRAN.disper END DISPER ,CASE WHEN distran.sqdisper  IS NULL THEN 0.00 ELSE SQDISPER END SQDISPER, case when distran.disper is null then '00.00' else distran.disper end as Odisper, case when sqdisper is null then '00.00' else sqdisper end as osqdisper,CASE WHEN distran.disid IS NULL THEN 'False' ELSE 'True' END isdata FROM (select fmaster.Fn_sysId, fname,fmaster.brnid, fmTran.acyear from fmTran, fmaster ";
            // The inner query joins fmTran, so a party with no fmTran row returns no rows at all.
            // Only the fmTran row of the current acyear is used, so each manufacturer appears once.
            sql = sql + "where fmaster.brnid = @brnid and fmTran.fn_sysid = fmaster.Fn_sysId and fmaster.Fn_sysId = @fnsysid and fmTran.acyear = @acyear) X LEFT JOIN mfgmast ON MFGMAST.BrnId = X.BRNID ";
            // The mfgmast join uses only the branch, so every manufacturer of the branch is paired
            // with the party row. The distran join then matches the party, year, discount type 1
            // and manufacturer id.
            sql = sql + "LEFT JOIN distran ON distran.brnid  = X.brnid AND distyp =1 AND distran.acyear = X.acyear and x.Fn_sysId = distran.fn_sysid and mfgmast.MfgId = distran.disid";
            SqlDataAdapter adp = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adp.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysIdGlobal.ToString());
            adp.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            adp.Fill(dt);
            // A new view over the new table becomes the grid source, sorted by company name.
            dvmfg = new DataView(dt);
            dvmfg.Sort = " Company";
            DgvMfgmast.DataSource = dvmfg;
            // Column layout is applied only when rows were returned. An empty result leaves the
            // earlier widths and visibility unchanged.
            if (DgvMfgmast.Rows.Count > 0)
            {   
                // DiscPer's width is set here and again below, and the later value of 90 is the
                // one that stays.
                DgvMfgmast.Columns["DiscPer"].Width = 25;
                DgvMfgmast.Columns["SpDisc"].Width = 35;
                DgvMfgmast.Columns["colCompany"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                DgvMfgmast.ColumnHeadersDefaultCellStyle.Font = headerFont;
                // The original-value columns and the manufacturer id stay bound but are hidden.
                DgvMfgmast.Columns["colOdisper"].Visible = false;
                DgvMfgmast.Columns["osqdisper"].Visible = false;
                DgvMfgmast.Columns["mfgid"].Visible = false;
                DgvMfgmast.Columns["DiscPer"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvMfgmast.Columns["DiscPer"].Width = 90;
                DgvMfgmast.Columns["SpDisc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Fills the classification combo with the branch's groups whose grpid is 14, 17 or 18. The
        /// combo shows groupname, and SelectedValue gives grpid.
        /// </summary>
        private void AddClassifications()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter("select groupname,grpid from groupinfo where brnid=@brnid  and grpid in (14,17,18)", GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adp.Fill(dt);
            // DataSource is set before DisplayMember and ValueMember. If the query returns no
            // rows, the combo is empty.
            cmbClsf.DataSource = dt;
            cmbClsf.DisplayMember = "groupname";
            cmbClsf.ValueMember = "grpid";
        }

        #endregion

        #region Navigation

        /// <summary>
        /// When the form first appears, focus starts on the second mobile field, which begins the
        /// key chain TxtMob2, TxtFname, txtAge.
        /// </summary>
        private void Party_Shown(object sender, EventArgs e)
        {
            TxtMob2.Focus();
        }

        /// <summary>
        /// Each KeyPress handler passes the event and the next control in the chain to
        /// GlobalClass.navi.
        /// </summary>
        private void TxtFname_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAge);
        }

        private void txtContacts_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtAdd1);
        }

        private void TxtAdd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }

        private void TxtAdd2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLicNo5);
        }

        /// <summary>
        /// Town and state both lead to the district field.
        /// </summary>
        private void TxtTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDst);            
        }

        private void txtState_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDst);
        }

        /// <summary>
        /// Chain through the account fields: email, QBills id, opening balance, its type, the date,
        /// then the three telephones and the mobiles.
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
        /// The district field and the first address field both lead straight to the save button.
        /// </summary>
        private void txtDst_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }

        private void dblOpBl_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbOpType);
        }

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
            GlobalClass.navi(e, TxtFname);
        }

        private void cmbClsf_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbAreaId);
        }

        /// <summary>
        /// Only Enter (character 13) is handled. It switches to the tab at index 1 and then moves
        /// on to the TIN field. Any other key leaves both the tab and the focus unchanged.
        /// </summary>
        private void cmbAreaId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                tabControl1.SelectedTabIndex = 1;
                GlobalClass.navi(e, txtTin);
            }
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSrin);
        }
        
        #endregion
    }
}
