/*
 * Declares the working state of a Windows Forms window, CustReminder. It holds DotNetBar panels,
 * labels, buttons, combo boxes, date inputs, grids and grid columns, plus the context menus tied
 * to them. It also holds counters, flags, order-id strings, decimal accumulators and
 * DataTable/DataView holders that the form's other code can share between its handlers. Only the
 * constructor is shown, and it only calls InitializeComponent. C# runs every field initializer
 * first, then the base Form constructor, then that call. So all the tables, arrays and helper
 * objects below already exist when control setup starts, while the control fields stay null until
 * setup assigns them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        /// <summary>
        /// Paired with the Dragging flag declared near the end of the class. Both start at their
        /// defaults, Point (0,0) and false, and nothing shown assigns them, so any code reading
        /// them must first set them.
        /// </summary>
        private Point dragposition;
        /// <summary>
        /// None of the control and column fields from here down has an initializer, so each is null
        /// until InitializeComponent assigns it. Touching one from a field initializer or before
        /// that call would throw a NullReferenceException.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelGrd;
        private DevComponents.DotNetBar.PanelEx panelTC;
        private DevComponents.DotNetBar.PanelEx panelTR;
        private DevComponents.DotNetBar.PanelEx panelTL;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private ContextMenuStrip cmsGrdClm;
        private ToolStripMenuItem saveToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSaletype;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lblPurSys;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private ContextMenuStrip cmAddNewCom;
        private ToolStripMenuItem btnAddCompany;
        private ToolStripMenuItem cmNewPrd;
        private ContextMenuStrip cmUpdatePrd;
        private ToolStripMenuItem btnUpdatePrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private ContextMenuStrip cmStype;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.PanelEx PanelSize;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_SizeD;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private ToolStripMenuItem cancelToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx PanelStkTop;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.PanelEx panel_RateOn;
        private GroupBox grpBox_Rate1;
        private DevComponents.Editors.DoubleInput txtR1Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR1Rt;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem11;
        private GroupBox grpBox_Rate2;
        private DevComponents.Editors.DoubleInput txtR2Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR2Rt;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private GroupBox grpBox_TrRate;
        private DevComponents.Editors.DoubleInput txtTrnRt;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private GroupBox grpBox_StkRate;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.Editors.ComboItem citemPur;
        private DevComponents.Editors.ComboItem citemMRP;
        private DevComponents.DotNetBar.PanelEx panel_Check;
        private DevComponents.DotNetBar.PanelEx PanelStkButton;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSavePrd;
        private DevComponents.DotNetBar.PanelEx PanelCompany;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCompany;
        private DevComponents.DotNetBar.ButtonX btn_CancelComp;
        private DevComponents.DotNetBar.ButtonX btnSaveCompany;
        private DevComponents.DotNetBar.ExpandablePanel exPanFormula;
        private DevComponents.Editors.DoubleInput numRate1;
        private DevComponents.Editors.DoubleInput numRate2;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.PanelEx panelTax;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTax;
        private DevComponents.DotNetBar.ButtonX btnTaxOk;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelTaxEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// The grid columns are kept as typed fields, so code can reach a column by instance rather
        /// than by a name or index string. The double-input and integer-input column types restrict
        /// what a cell can be edited to, unlike the plain text-box columns.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnType3;
        private DataGridViewTextBoxColumn ColumnSize3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal3;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB3;
        private DataGridViewTextBoxColumn ColumnMark3;
        private DataGridViewTextBoxColumn ColumnTaxid3;
        private DataGridViewTextBoxColumn ColumnBatchId3;
        private DataGridViewTextBoxColumn ColumnTaxAmt3;
        private DataGridViewTextBoxColumn ColumnSysno3;
        private DataGridViewTextBoxColumn ColumnId3;
        private DataGridViewTextBoxColumn ColumnTaxType3;
        private DataGridViewTextBoxColumn ColPSys3;
        private DataGridViewTextBoxColumn ColSType3;
        private DevComponents.DotNetBar.Command command1;
        private ToolStripMenuItem CustClmSetting;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private ToolStripMenuItem btnUpCompany;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX12;
        /// <summary>
        /// Several DataGridViewX grids are declared: DGV_SizeD, DGV_PurOrdF, DGVOrdPend and
        /// DgvBatch. The column fields use three naming sets: the "3" suffix, the "Col" prefix and
        /// the "Column" prefix. Nothing shown maps a column set to a grid, so check the designer
        /// assignments before moving columns between grids.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_PurOrdF;
        private DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.PanelEx PanelPendingOrd;
        private DevComponents.DotNetBar.PanelEx PanelPBut;
        private DevComponents.DotNetBar.ButtonX btnOKorder;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVOrdPend;
        private DevComponents.DotNetBar.PanelEx PanelPeOrdTop;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DataGridViewTextBoxColumn ColAlDis;
        private DataGridViewTextBoxColumn ColTxOnQnty;
        private DataGridViewTextBoxColumn ColTxOnRate;
        private DataGridViewTextBoxColumn ColTaxAftDis;
        private DataGridViewTextBoxColumn ColTxbfDisc;
        private DataGridViewTextBoxColumn Coltaxid;
        private DataGridViewTextBoxColumn ColBatchid;
        private DataGridViewTextBoxColumn ColPrdid;
        private DataGridViewCheckBoxColumn ColSelectP;
        private DataGridViewTextBoxColumn ColSlno;
        private DataGridViewTextBoxColumn ColCompany;
        private DataGridViewTextBoxColumn ColPrdName;
        private DataGridViewTextBoxColumn ColPacking;
        private DataGridViewTextBoxColumn ColPrdCode;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColUnit;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColBox;
        private DataGridViewTextBoxColumn ColType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCase;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColLoose;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDiscAmt;
        private DataGridViewTextBoxColumn ColTax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxamt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSdamt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTdAmnt;
        private DataGridViewTextBoxColumn ColSysno;
        private DataGridViewTextBoxColumn ColSysrec;
        private DataGridViewTextBoxColumn colSsysid;
        private DataGridViewTextBoxColumn ColRateVar;
        private DataGridViewTextBoxColumn ColActualRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColClStk;
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColExDt;
        private DataGridViewTextBoxColumn ColTaxRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRQ;
        private DataGridViewTextBoxColumn ColPrate;
        private DataGridViewTextBoxColumn ColStkRate;
        private DataGridViewTextBoxColumn ColTrnRate;
        private DataGridViewTextBoxColumn ColRate1;
        private DataGridViewTextBoxColumn ColRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQntyClone;
        private DataGridViewTextBoxColumn ColBatchid1;
        private DataGridViewTextBoxColumn ColRemarks;
        private DataGridViewTextBoxColumn ColOrId;
        private DevComponents.DotNetBar.ButtonX btn_SendEmail;
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch;
        private DevComponents.DotNetBar.ButtonX btn_CheckAll;
        private DevComponents.DotNetBar.PanelEx PanelChkLDgv;
        private DevComponents.DotNetBar.PanelEx panelClmSetting;
        private DevComponents.DotNetBar.ButtonX btnClmSetClose;
        private CheckedListBox chklPrdLis;
        private DataGridViewTextBoxColumn ColumnPrdCode;
        private DataGridViewTextBoxColumn ColumnMark;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSDisc;
        private DataGridViewTextBoxColumn ColumnTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTaxAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnStkgrpid;
        private DataGridViewTextBoxColumn ColPSys;
        private DataGridViewTextBoxColumn ColSlRtOn;
        private DataGridViewTextBoxColumn ColStkRtOn;
        private DataGridViewTextBoxColumn ColTrnRtOn;
        private DataGridViewTextBoxColumn ColRt1RtOn;
        private DataGridViewTextBoxColumn ColRt2RtOn;
        private DataGridViewTextBoxColumn ColSlRt;
        private DataGridViewTextBoxColumn ColStkRt;
        private DataGridViewTextBoxColumn ColTrnRt;
        private DataGridViewTextBoxColumn ColRt1Rt;
        private DataGridViewTextBoxColumn ColRt2Rt;
        private DataGridViewTextBoxColumn ColTxOnRt;
        private DataGridViewTextBoxColumn ColTxBfDis;
        private DataGridViewTextBoxColumn ColTxOnQty;
        private DataGridViewTextBoxColumn ColTxRt;
        private DataGridViewTextBoxColumn ColTxAftDis;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTdAmt;
        /// <summary>
        /// A new QblDatasets instance is built for every CustReminder instance, so data filled into
        /// it is not shared between two open copies of this form.
        /// </summary>
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        /// <summary>
        /// Row, column and system-number trackers all start at zero. Zero is also a valid row and
        /// column index in a DataGridView, so a zero here cannot by itself tell "nothing selected"
        /// from "first row selected".
        /// </summary>
        int sysprd1 = 0, SelRowIndex = 0, Fn_sysid = 0;
        /// <summary>
        /// Each array has 9999 slots, indexes 0 through 9998, and every slot is null at
        /// construction. Both arrays are allocated for every form instance whether used or not. An
        /// index of 9999 or more throws IndexOutOfRangeException, and a slot read before it is
        /// written yields null.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        /// <summary>
        /// Starts at 0, which is the first valid slot of the 9999-element arrays above.
        /// </summary>
        int index = 0;
        int FlgParty = 0;
        int CIndex = 0, RIndex = 0, sysnoGlobal = 0;
        /// <summary>
        /// 0.ToString() produces "0", so both order-id strings start as the text "0", not as empty
        /// or null. Code that tests for "no order" against an empty string would not match this
        /// start value.
        /// </summary>
        string OrdIdGlobal = 0.ToString(), OrdIdGlobal1 = 0.ToString();

        /// <summary>
        /// Initialised to empty strings, not null, so Length, Trim and concatenation work on them
        /// before any assignment.
        /// </summary>
        string GlobStr = "", mobile = "", gbstr = "";
        /// <summary>
        /// Both start at zero; the plain integer flg below starts at 1 instead, so the flags do not
        /// share a common "unset" value.
        /// </summary>
        int sysprdGlobal = 0, flgPrd = 0;
        int flg = 1;
        /// <summary>
        /// Each DataTable starts empty with no columns defined. Reading a column by name before a
        /// fill or schema load throws an ArgumentException, and Rows.Count is 0.
        /// </summary>
        DataTable configDtGlobal = new DataTable();
        DataTable dtPurOrd = new DataTable();
        DataTable DtFMasterPurchase = new DataTable();
        DataTable dtFilterPrd = new DataTable();
        /// <summary>
        /// Created with the parameterless constructor, so its Table is null until assigned. Setting
        /// RowFilter or Sort before that has no table to act on.
        /// </summary>
        DataView dvPrdInfo = new DataView();
        string batchidGlobal = "";
        /// <summary>
        /// A counter kept as text starting at "0". Any arithmetic on it needs a parse first, and a
        /// non-numeric value would make int.Parse throw a FormatException.
        /// </summary>
        string vchcounter = "0";

        /// <summary>
        /// Both start as empty strings, not null, so comparisons against "" work before any
        /// assignment.
        /// </summary>
        string SysprdL = "";
        string mfgidG = "";
        int flgCom = 0;
        int VcType = 5;

        /// <summary>
        /// All fourteen accumulators start at zero. Decimal keeps base-10 values such as 0.1 exact,
        /// so sums like 0.1 + 0.2 give 0.3, where double would give 0.30000000000000004. Mixing
        /// them with double values needs an explicit conversion.
        /// </summary>
        decimal qntyG = 0, freeG = 0, totQntyG = 0, SRateG = 0, MRPG = 0, PRateG = 0, StkRtG = 0, TrnRtG = 0, Rate1G = 0, Rate2G = 0, DiscAmtG = 0, PdiscG = 0, SdiscG = 0, BdiscG = 0;

        /// <summary>
        /// Five integer holders all starting at zero. Like the index trackers above, zero here
        /// cannot be told apart from a real stored value of zero.
        /// </summary>
        int TxBfDisG = 0, ltInclG = 0, stypeG = 0, taxIdG = 0, saltypeG = 0;
        /// <summary>
        /// The two bool fields in this area start differently: BatchFilter is false, while SetEnter
        /// further down is true.
        /// </summary>
        bool BatchFilter = false;
        int SaleTypeV = 0;

        String prevPrd = "";

        /// <summary>
        /// A LoginFrm.Login object is built as a field initializer. Its constructor therefore runs
        /// every time a CustReminder is created, before the base Form constructor and before
        /// InitializeComponent. Any exception it throws aborts construction of this form.
        /// </summary>
        LoginFrm.Login l1 = new LoginFrm.Login();
        int rowindexPartyGrd = 0;

        /// <summary>
        /// Two more empty, column-less tables and a DataView with no Table. The Inventory dataset
        /// is created per instance, just like QblDs.
        /// </summary>
        DataTable dtLocalInv = new DataTable();
        DataTable dtSrvInv = new DataTable();
        Datasets.Inventory purord = new Datasets.Inventory();
        DataView dvPrint = new DataView();
        /// <summary>
        /// The index1 counter and the flgTax and FlgEdit flags all start at zero.
        /// </summary>
        int index1 = 0, flgTax = 0;
        int FlgEdit = 0;

        bool SetEnter = true;

        /// <summary>
        /// A running decimal total that starts at zero. Nothing shown resets it, so reusing the
        /// same form instance would continue from the last value unless other code clears it.
        /// </summary>
        decimal TotAmtSum = 0;

        /// <summary>
        /// The Progress object is created eagerly with the form rather than when first needed, so
        /// its construction cost and any failure occur at form creation.
        /// </summary>
        Progress prg1 = new Progress();

        /// <summary>
        /// The constructor adds no logic of its own. Field initializers and the base Form
        /// constructor have already run when InitializeComponent is called, so anything placed
        /// before that call still sees null control fields.
        /// </summary>
        public CustReminder()
        {
            InitializeComponent();
        }

        bool Dragging = false;
        /// <summary>
        /// Stays null unless other code assigns it; code that disposes it has to check for null
        /// first.
        /// </summary>
        private IContainer components = null;
    }
}
