/*
 * Holds the per-instance state and the control references of a Windows Forms form, then builds its
 * controls in the constructor. The fields fall into two groups. The first is working data: a typed
 * dataset, empty data tables, unbound data views, int and bool flags, decimal amounts, one double,
 * and fixed-size string arrays. The second is private references to DevComponents DotNetBar and
 * Windows Forms controls: panels, grids and their columns, text, number and date inputs, buttons,
 * tabs and context menus. Field initializers run in declaration order before the constructor body,
 * so every data field below already holds its start value when the controls are built.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System.Web;
using System.Web.Script.Serialization;
using Fenlevio;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Each form instance gets its own dataset, tables and views, so two open challan forms
        /// never share these objects. Only BrnidG reads a static value.
        /// </summary>
        Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        SqlDataAdapter da;
        /// <summary>
        /// Both views are created with no table behind them, so their Count is 0 until a Table is
        /// assigned.
        /// </summary>
        DataView DvPrint = new DataView();
        DataView DVParty = new DataView();
        /// <summary>
        /// A DataTable built with new has no columns and no rows. Until rows are added,
        /// dtScheme.Rows[0] throws IndexOutOfRangeException and Rows.Count is 0.
        /// </summary>
        DataTable dtScheme = new DataTable();
        /// <summary>
        /// Each int field below that is set to 0 would hold 0 with no initializer as well. Writing
        /// it out only makes the start value visible. The exceptions are SaleTypeV and stypeG.
        /// </summary>
        int focpos = 0;
        int slmidGlobal = 0;
        /// <summary>
        /// Read once while the form is being built, before the constructor body runs. It is an int
        /// copy, so it keeps this branch id even if GlobalClass.GlobalBrID changes while the form
        /// stays open.
        /// </summary>
        int BrnidG = GlobalClass.GlobalBrID;
        int xBatchflg = 0;
        int UnqBarSearch = 0;
        int BarSearch = 0;

        int InvType = 0;
        /// <summary>
        /// Unlike the int fields around it, SaleTypeV starts at 2 rather than 0. On a fresh form, a
        /// test such as SaleTypeV == 0 is false, and SaleTypeV == 2 is true.
        /// </summary>
        int SaleTypeV = 2;
        int flg = 0;
        /// <summary>
        /// PmtTyp starts as a short literal, not as an empty string. String == in C# is ordinal and
        /// case-sensitive, so a value differing only in letter case would not compare equal to it.
        /// </summary>
        string PmtTyp = "crdt";
        /// <summary>
        /// These string fields start as "" rather than null. Length, Trim() and == comparisons on
        /// them work without a null check on a freshly built form.
        /// </summary>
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
        string GlobStr = "";
        string InvnoGlobal = "";
        /// <summary>
        /// sysnoGlobal starts as "0", not "". int.Parse("0") returns 0, while int.Parse("") throws
        /// FormatException, so this start value can go straight through a numeric parse.
        /// </summary>
        string sysnoGlobal = "0";
        string ContNo = "";
        string SMCode = "";
        string locIdeGlobal = "";
        string PrdNameGlobal = "";
        string PrdPackGlobal = "";
        /// <summary>
        /// SysprdGlobal and GlbBillAmt start as "0" and UnitIdGlobal as "1". Each is a numeric text
        /// that int.Parse or decimal.Parse accepts. For example, decimal.Parse(UnitIdGlobal) gives
        /// 1 on a fresh form.
        /// </summary>
        string SysprdGlobal = "0";
        string UnitIdGlobal = "1";
        string GlbBillAmt = "0";
        string GlbMobNo = "";
        string GlbDisPerAll = "";
        string GlbDisAmt = "";
        string SysPrds = "";
        string MfgIds = "";
        string StkgrpIds = "";
        /// <summary>
        /// SelRowIndex starts at 0, which is only a valid index when a collection has at least one
        /// item. On a DataGridView with no rows, Rows[0] throws ArgumentOutOfRangeException.
        /// </summary>
        int SelRowIndex = 0;

        /// <summary>
        /// Fn_sysid and Fn_sysidGlobal both start at zero, one as an int and one as the text "0".
        /// They are separate fields, so assigning one leaves the other unchanged.
        /// </summary>
        int Fn_sysid = 0;
        string Fn_sysidGlobal = "0";
        /// <summary>
        /// SrchRows is the only bool field here that starts true. Every other bool field below
        /// starts false.
        /// </summary>
        bool SrchRows = true;

        /// <summary>
        /// DvFilterBatchs is a separate object and is not attached to DtFilterBatchs. Filtering it
        /// has no effect on that table until its Table is set.
        /// </summary>
        DataTable DtFilterBatchs = new DataTable();
        DataView DvFilterBatchs = new DataView();
        /// <summary>
        /// dtSTaxId, like the other tables built with new here, starts with no columns. Reading
        /// row["name"] needs that column added or loaded first, or ArgumentException is thrown.
        /// </summary>
        DataTable dtSTaxId = new DataTable();

        int flgcnt = 0;
        int showContact = 0;
        int RowIndex = 0;
        int bartf = 0;
        int flgTax = 0;

        /// <summary>
        /// A bool field defaults to false, so these initializers only restate the default. They
        /// give a fresh form all four LstFocus flags false together with IsServer.
        /// </summary>
        bool IsServer = false;
        bool LstFocusMob = false;
        bool LstFocusAmt = false;
        bool LstFocusDisP = false;
        bool LstFocusDisAmt = false;
        int flgg = 0;
        int cnt = 0;


        /// <summary>
        /// One declaration creates three string fields. sysnoGlobal1 starts as "", while
        /// sysnoGlobal starts as "0", so on a fresh form int.Parse accepts only the second of the
        /// two.
        /// </summary>
        string gbstr = "", locIdeGlobal1 = "", sysnoGlobal1 = "";
        /// <summary>
        /// One declaration creates four int fields, all starting at 0. Because they are int,
        /// dividing one by another truncates; for example 7 / 2 gives 3, not 3.5.
        /// </summary>
        int TxOQtyG = 0, TxORtG = 0, TxBfDisG = 0, ltInclG = 0;
        /// <summary>
        /// stypeG starts at 1, not 0, so it differs from the zeroed int fields next to it.
        /// </summary>
        int stypeG = 1;
        int flEx = 0;
        bool entkey = false;
        /// <summary>
        /// subtot is the only double amount field; the amounts around it are decimal. C# has no
        /// implicit conversion between double and decimal in either direction, so adding subtot to
        /// rateG needs an explicit cast. In double, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        double subtot = 0;
        /// <summary>
        /// qntyG and QntyBeginEdit are decimal, so a difference such as qntyG - QntyBeginEdit keeps
        /// exact base-ten digits. For example, 2.5 - 1.2 gives 1.3.
        /// </summary>
        decimal qntyG = 0;
        decimal QntyBeginEdit = 0;
        /// <summary>
        /// Quantities, rates and discounts use decimal, so base-ten amounts add exactly. For
        /// example, 0.10 + 0.20 gives 0.30 with no binary rounding left over.
        /// </summary>
        decimal freeG = 0, totQntyG = 0, rateG = 0, MRPG = 0, DiscAmtG = 0, PdiscG = 0,
                SdiscG = 0, BdiscG = 0, TxRtG = 0, UnitG = 0;
        /// <summary>
        /// st2 and st3 have no initializer, but as fields they still start at 0, like st0 and st1.
        /// </summary>
        decimal st0 = 0, st1 = 0, st2, st3;
        /// <summary>
        /// Each form instance allocates 9999 entries here and in str1, and every slot starts null.
        /// Writing index 9999 or higher throws IndexOutOfRangeException instead of growing the
        /// array.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        /// <summary>
        /// There are only ten slots, indices 0 to 9, so storing an eleventh value throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] strBrnids = new string[10];
        /// <summary>
        /// dvYearInv starts with no Table, so its Count is 0 and it yields no rows until a table is
        /// assigned. A RowFilter set before then has nothing to filter.
        /// </summary>
        DataView dvYearInv = new DataView();
        /// <summary>
        /// dtInvMob, configDtGlobal and FMastersaleDt each start empty and separate. Filling one
        /// does not change the others or any view.
        /// </summary>
        DataTable dtInvMob = new DataTable();
        DataTable configDtGlobal = new DataTable();
        /// <summary>
        /// KeyUpDownPrdSrch, PrssBackSpace and ActiveRefresh start false, and FindInvno starts as
        /// "".
        /// </summary>
        bool KeyUpDownPrdSrch = false;
        bool PrssBackSpace = false;
        string FindInvno = "";
        DataTable FMastersaleDt = new DataTable();
        bool ActiveRefresh = false;
        /// <summary>
        /// prg1 is built with every form instance, whether or not it is ever used.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// Point is a struct, so dragposition holds its own X and Y. Assigning another Point to it
        /// copies both values, and later changes to the source do not reach this field.
        /// </summary>
        private Point dragposition;
        /// <summary>
        /// Dragging starts false and dragposition starts at (0, 0) until a drag is recorded.
        /// </summary>
        private bool Dragging = false;
        /// <summary>
        /// CadAmtBefUpd and CadDiscAmtBefUpd are two decimal fields declared together, and both
        /// start at 0.
        /// </summary>
        decimal CadAmtBefUpd = 0, CadDiscAmtBefUpd = 0;
        /// <summary>
        /// GlobalCadMembId and GlobalCadLocId start as the text "0", so int.Parse returns 0 for
        /// either on a fresh form instead of throwing.
        /// </summary>
        string GlobalCadMembId = "0";
        string GlobalCadLocId = "0";
        /// <summary>
        /// dtAllCadMemb and DtCardMembers start as empty tables with no columns.
        /// </summary>
        DataTable dtAllCadMemb = new DataTable();
        /// <summary>
        /// dvAllCadMemb and dvCadMemb start unbound and are not linked to dtAllCadMemb or
        /// DtCardMembers until a Table is assigned.
        /// </summary>
        DataView dvAllCadMemb = new DataView();
        DataView dvCadMemb = new DataView();
        DataTable DtCardMembers = new DataTable();
        /// <summary>
        /// dvDocts also starts with no Table, so its Count stays 0 until one is assigned.
        /// </summary>
        DataView dvDocts = new DataView();
        /// <summary>
        /// TendCash is a decimal that starts at 0.
        /// </summary>
        decimal TendCash = 0;

        /// <summary>
        /// DocidGlobal starts as "0", matching the other id-style strings that begin as numeric
        /// text.
        /// </summary>
        string DocidGlobal = "0";

        /// <summary>
        /// dtInvMobGroup and dtInvTran are separate empty tables; neither is bound to a view when
        /// created.
        /// </summary>
        DataTable dtInvMobGroup = new DataTable();
        DataTable dtInvTran = new DataTable();

        int x = 0;

        /// <summary>
        /// This holds components that must be disposed with the form, and stays null unless
        /// assigned.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// None of these control fields has an initializer, so each starts null. Reading a property
        /// or calling a method on one before it is assigned throws NullReferenceException.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelL;
        private DevComponents.DotNetBar.PanelEx panelLB;
        private DevComponents.DotNetBar.PanelEx panelLT;
        private DevComponents.DotNetBar.PanelEx panelM;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMrk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcdPrd;
        /// <summary>
        /// expandablePanel1 is a DotNetBar ExpandablePanel, unlike the PanelEx fields around it.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.PanelEx panelMB;
        private DevComponents.DotNetBar.PanelEx panelMM;
        private DevComponents.DotNetBar.PanelEx panelMMT;
        private DevComponents.DotNetBar.LabelX lblDue;
        private DevComponents.DotNetBar.PanelEx panelMMTL;
        private DevComponents.DotNetBar.LabelX lblBalance;
        private DevComponents.DotNetBar.LabelX lbl_Due;
        private DevComponents.DotNetBar.PanelEx panelMBT;
        private DevComponents.DotNetBar.PanelEx panelRT;

        /// <summary>
        /// The name is fully qualified because both System.Windows.Forms and
        /// DevComponents.DotNetBar are imported, and both define TabControl. An unqualified
        /// TabControl would be an ambiguous reference and fail to compile.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem customertab;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.ButtonX btn1;
        private DevComponents.DotNetBar.ButtonX btnPt;
        private DevComponents.DotNetBar.ButtonX btn9;
        private DevComponents.DotNetBar.ButtonX btn8;
        private DevComponents.DotNetBar.ButtonX btn7;
        private DevComponents.DotNetBar.ButtonX btnBckSpc;
        private DevComponents.DotNetBar.ButtonX btn6;
        private DevComponents.DotNetBar.ButtonX btnfiv;
        private DevComponents.DotNetBar.ButtonX btn4;
        private DevComponents.DotNetBar.ButtonX btn0;
        private DevComponents.DotNetBar.ButtonX btn3;
        private DevComponents.DotNetBar.ButtonX btn2;
        /// <summary>
        /// DataGridViewX is the DotNetBar grid built on the Windows Forms DataGridView, so the
        /// standard row and column indexers and their range checks apply to it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Sale;
        private DevComponents.DotNetBar.PanelEx PanelScheme;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_scheme;
        private DevComponents.DotNetBar.PanelEx panelScheEnd;
        private DevComponents.DotNetBar.ButtonX btnApply;
        private DevComponents.DotNetBar.PanelEx panelMobNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ContactNo;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkServer;
        private DevComponents.DotNetBar.LabelX lblTotQty;
        private DevComponents.DotNetBar.PanelEx panelEnd2;
        private DevComponents.DotNetBar.TabItem TotSale;
        /// <summary>
        /// cmStype is a standard Windows Forms ContextMenuStrip rather than a DotNetBar menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmStype;

        private DevComponents.DotNetBar.LabelX lblSlMn;
        /// <summary>
        /// Despite the txt prefix, txtTotalTax is a DoubleInput, so it holds a numeric value rather
        /// than free text.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtTotalTax;

        private DevComponents.DotNetBar.PanelEx panelBarcodeDwn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcdDwn;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnDwn;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnBarClose;

        private System.Windows.Forms.ContextMenuStrip cmCardMemb;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Despite its name, toolStripMenuItem3 is a ToolStripSeparator. In a menu it draws a
        /// dividing line rather than acting as a command item.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exportCardMembersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billPreviewToolStripMenuItem;

        private DevComponents.DotNetBar.Controls.TextBoxX txtDoctorName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtParty;
        /// <summary>
        /// txtReceiveAmt is a DoubleInput, so it holds a number rather than free text.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtReceiveAmt;

        private System.Windows.Forms.ToolStripMenuItem columnsSettingToolStripMenuItem;

        private DevComponents.DotNetBar.PanelEx PanelChkLDgv;
        /// <summary>
        /// chklPrdLis is a standard CheckedListBox, and each item in it carries its own checked
        /// state.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklPrdLis;
        private DevComponents.DotNetBar.PanelEx panelClmSet;
        private DevComponents.DotNetBar.ButtonX btnClmClose;

        private System.Windows.Forms.ContextMenuStrip cMenuSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem1;
        private DevComponents.DotNetBar.PanelEx panelPrate;

        private DevComponents.DotNetBar.PanelEx panelMobInvTop;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.PanelEx panelInvFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvfindinv;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX14;
        /// <summary>
        /// MskTDtInvMob and MskFDtInvMob are DateTimeInput controls, not masked text boxes.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDtInvMob;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDtInvMob;

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDocts;

        private System.Windows.Forms.ContextMenuStrip ShowInvs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// toolStripMenuItem4 and toolStripMenuItem6 are ToolStripSeparator fields, not menu items.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cmenuSales;
        private System.Windows.Forms.ToolStripMenuItem cmenuSalesReturn;
        private System.Windows.Forms.ToolStripMenuItem cmenuDefective;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem cmJioMoney;

        /// <summary>
        /// txtCurDt is a DateTimeInput, not a text box.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTax;
        /// <summary>
        /// A DataGridViewColumn can belong to only one DataGridView at a time. Adding one of these
        /// column objects to a second grid while it is still in the first throws
        /// InvalidOperationException.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDrNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCrNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBrnid1;

        private System.Windows.Forms.ToolStripMenuItem tolstripSalesOnRetRate;
        /// <summary>
        /// txtBillFormatName is a plain System.Windows.Forms.TextBox, while the other txt fields in
        /// this class are TextBoxX or numeric and date inputs.
        /// </summary>
        private System.Windows.Forms.TextBox txtBillFormatName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillingName;

        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvClmSetting;
        /// <summary>
        /// ClmCheckRow is a checkbox column, so its cells hold check states rather than text.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ClmCheckRow;
        private DevComponents.DotNetBar.PanelEx panelChkTop;
        private DevComponents.DotNetBar.ButtonX btnChkClose;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustAddr;

        private DevComponents.DotNetBar.PanelEx panelClstk;

        private DevComponents.DotNetBar.PanelEx PanelSerchInvoice;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvYearInv;
        /// <summary>
        /// dataGridViewCheckBoxColumn1 and dataGridViewCheckBoxColumn2 are separate column objects.
        /// Each can sit in only one grid at a time.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSrchInvDtls;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DevComponents.DotNetBar.PanelEx panelTextSrchInv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYrInvSrch;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX btnSrchInvClose;

        private DevComponents.DotNetBar.PanelEx panelYearInvDown;
        /// <summary>
        /// These column fields are separate objects, and each can be added to one grid only. Text
        /// columns hold any value. The DoubleInput columns edit numbers, and ColSchQty and
        /// ColSchFree are integer input columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBarcd;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPacking;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colhsncode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColExDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSize;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCase;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColLoose;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSchDAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysPrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMfgID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkGrpId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSsysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxBfDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTdAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSdamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColClStk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxAftDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRateVar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActualRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQntyClone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBrnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlmnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocRec;
        /// <summary>
        /// ColSchQty and ColSchFree are integer input columns, unlike the double input columns for
        /// ColQnty and ColFree, so these two cells edit whole numbers only.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColSchQty;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColSchFree;

        private DevComponents.DotNetBar.PanelEx panelSkeyBtn;
        private DevComponents.Editors.DoubleInput txtDiscAmt;
        private DevComponents.Editors.DoubleInput txtDiscP;
        private DevComponents.DotNetBar.ButtonX btnDisc;
        private DevComponents.DotNetBar.ButtonX btnRtnItm;
        private DevComponents.DotNetBar.ButtonX btnchangeQty;
        private DevComponents.DotNetBar.ButtonX btnChangeRate;
        private DevComponents.DotNetBar.ButtonX btnItmDisc;
        private DevComponents.DotNetBar.ButtonX btnSalesMan;
        private DevComponents.DotNetBar.PanelEx panelPrdSrch;
        private DevComponents.DotNetBar.Controls.DataGridViewX itemgrd;

        private DevComponents.DotNetBar.PanelEx panelPrdDown;
        private DevComponents.DotNetBar.PanelEx panelMfg;
        /// <summary>
        /// One declaration creates two PanelEx fields, panelTax and panelRack, and both start null.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelTax, panelRack;

        private DevComponents.DotNetBar.PanelEx panelSrchParty;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.PanelEx Itemgrdpanel;

        private DevComponents.DotNetBar.TabItem itemtab;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        /// <summary>
        /// chkMergeInv is a DotNetBar CheckBoxX, like chkServer.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMergeInv;

        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;

        private DevComponents.DotNetBar.TabItem Findtab;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.PanelEx panelSalesman;
        /// <summary>
        /// DGV_Smen is a grid with three text column fields, ColSalesMan1 to ColSalesMan3.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Smen;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSalesMan1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSalesMan2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSalesMan3;
        private DevComponents.DotNetBar.PanelEx panelSManCode;
        private DevComponents.DotNetBar.LabelX lblSmanCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSMan;

        private DevComponents.DotNetBar.TabItem Salsmantab;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.PanelEx panelMemb;
        private DevComponents.DotNetBar.PanelEx panelMembInfo;
        private DevComponents.DotNetBar.PanelEx panelMembGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvMemb;
        private DevComponents.DotNetBar.PanelEx panelMembDown;
        /// <summary>
        /// txtCadDiscAmt, txtDisc and txtCadAmt are DoubleInput controls, while the other txtCad
        /// fields are TextBoxX or DateTimeInput.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtCadDiscAmt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCadIssueDate;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX btnMembCancel;
        private DevComponents.Editors.DoubleInput txtDisc;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput txtCadAmt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnMembSave;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCadDate;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCadMob;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCadTown;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCadAdd1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCadAdd;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCadName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMembCadNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelMembTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNoSrch;
        private DevComponents.DotNetBar.TabItem Membertab;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelR;
        private DevComponents.DotNetBar.PanelEx panelCntrl;
        private DevComponents.DotNetBar.Controls.DataGridViewX Customergrd;
        private DevComponents.DotNetBar.PanelEx panelMT;

        /// <summary>
        /// GrdTot is a grid, and its two column fields are ColDtl, a text column, and ColAmt, a
        /// double input column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GrdTot;

        private System.Windows.Forms.DataGridViewTextBoxColumn ColDtl;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmt;

        private DevComponents.DotNetBar.PanelEx panelTotalAmt;
        /// <summary>
        /// Despite the txt prefix, txtTotAmt is a LabelX, so it shows text but is not an editable
        /// input.
        /// </summary>
        private DevComponents.DotNetBar.LabelX txtTotAmt;
        private DevComponents.DotNetBar.LabelX lblTotal;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Find;
        private DevComponents.DotNetBar.PanelEx panelFindInvDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;

        private DevComponents.DotNetBar.PanelEx panelFindInvTxt;
        private DevComponents.DotNetBar.PanelEx panelFindSrch;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSaleFind;
        /// <summary>
        /// chkBarcodeScan is a standard Windows Forms CheckBox, not the DotNetBar CheckBoxX used
        /// for chkServer and chkMergeInv.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBarcodeScan;
        private DevComponents.DotNetBar.PanelEx panelInvFindRows;
        private DevComponents.DotNetBar.LabelX lblInvRows;
        private DevComponents.DotNetBar.PanelEx panelBat;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Batch;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBatch;
        private DevComponents.DotNetBar.PanelEx panelBatchTop;
        private DevComponents.DotNetBar.ButtonX btnBatchClose;
        /// <summary>
        /// txtAdvanceAmt is a DoubleInput, so it holds a numeric value. It is the last control
        /// field declared before the constructor.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtAdvanceAmt;
        /// <summary>
        /// Every field initializer above has already run when this body starts. None of them can
        /// use a designer control, because those stay null until InitializeComponent returns.
        /// </summary>
        public PhPosChallan()
        {
            // This must come first because it creates the panels, grids and inputs. Any code that
            // touches them before this call would hit a null reference.
            InitializeComponent();
        }
    }
}
