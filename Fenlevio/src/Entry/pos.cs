/*
 * Declares the private fields of a Windows Forms window and overrides Dispose to free the form's
 * component container. Most fields are controls from the DevComponents DotNetBar suite: panels,
 * buttons, text and numeric editors, date inputs, check boxes, tab controls, data grids and their
 * columns. The rest are standard ToolStrip menu entries, a Finisar.SQLite data adapter, two
 * DataViews and a few plain value fields. Nothing in this code assigns them, so each reference
 * field is null until other code creates it, and each value field starts at its default. The form
 * instance is the shared state: any method of the class works on these fields directly, and
 * disposal ends their use.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Net.Cache;
using Ionic.Zip;
using Fenlevio.Reports;
using Finisar.SQLite;
namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        #region Var_DecL
        /// <summary>
        /// Two decimal instance fields with no initializer, so they start at 0m; arithmetic on them
        /// before any assignment uses zero rather than failing.
        /// </summary>
        decimal st2;
        decimal st3;
        /// <summary>
        /// Point is a value type, so this field can never be null; until something assigns it, it
        /// holds (0, 0).
        /// </summary>
        private Point dragposition;
        #endregion

        /// <summary>
        /// PanelEx layout panels; the order of these declarations says nothing about which panel
        /// contains which. Containment comes from the Controls collections the panels are added to,
        /// and docked children are laid out by their z-order within that collection.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelL;
        private DevComponents.DotNetBar.PanelEx panelLB;
        private DevComponents.DotNetBar.PanelEx panelLT;
        private DevComponents.DotNetBar.PanelEx panelM;
        private DevComponents.DotNetBar.PanelEx panelR;
        /// <summary>
        /// TextBoxX editors expose their content only as the Text string, so any number read from
        /// them has to be parsed, and blank or non-numeric text has to be handled before
        /// converting.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMrk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcdPrd;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.PanelEx panelMT;
        /// <summary>
        /// DataGridViewX derives from the standard DataGridView, so rows, cells and cell events
        /// behave as in that grid; a cell's Value may be null or DBNull for empty cells, so readers
        /// must handle both before converting.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GrdTot;
        private DevComponents.DotNetBar.LabelX lblTotal;
        private DevComponents.DotNetBar.PanelEx panelMB;
        private DevComponents.DotNetBar.PanelEx panelMM;
        private DevComponents.DotNetBar.PanelEx panelMMT;
        private DevComponents.DotNetBar.LabelX lblDue;
        private DevComponents.DotNetBar.PanelEx panelMMTL;
        private DevComponents.DotNetBar.LabelX lblBalance;
        private DevComponents.DotNetBar.LabelX lbl_Due;
        private DevComponents.DotNetBar.PanelEx panelMBR;
        /// <summary>
        /// Declaring a ButtonX gives it no behaviour: what a press does depends entirely on the
        /// Click handler attached to it, and a button with no handler does nothing.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX BtnCash;
        private DevComponents.DotNetBar.PanelEx panelMBL;
        private DevComponents.DotNetBar.PanelEx panelMBT;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.ButtonX BtnCrdt;
        private DevComponents.DotNetBar.ButtonX BtnCs2Crd;
        private DevComponents.DotNetBar.ButtonX BtnCard;
        /// <summary>
        /// These buttons are plain ButtonX instances like the ones above; the numbers in their
        /// names create no values here, so any amount a press produces must come from their
        /// handlers or their Text.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX Btn5;
        private DevComponents.DotNetBar.ButtonX Btn10;
        private DevComponents.DotNetBar.ButtonX Btn20;
        private DevComponents.DotNetBar.ButtonX Btn50;
        private DevComponents.DotNetBar.ButtonX Btn100;
        private DevComponents.DotNetBar.ButtonX Btn500;
        private DevComponents.DotNetBar.ButtonX Btn1000;
        private DevComponents.DotNetBar.PanelEx panelRM;
        private DevComponents.DotNetBar.PanelEx panelRBL;
        private DevComponents.DotNetBar.PanelEx panelRT;
        private DevComponents.DotNetBar.PanelEx panelRBM;
        private DevComponents.DotNetBar.PanelEx panelRBR;
        private DevComponents.DotNetBar.ButtonX btnItmDisc;
        private DevComponents.DotNetBar.ButtonX btnChangeRate;
        private DevComponents.DotNetBar.ButtonX btnRtnItm;
        private DevComponents.DotNetBar.ButtonX btnDisc;
        private DevComponents.DotNetBar.ButtonX buttonEntr;
        private DevComponents.DotNetBar.ButtonX btnMinus;
        private DevComponents.DotNetBar.ButtonX buttonPls;
        /// <summary>
        /// In the DotNetBar tab model, each TabItem is linked to a TabControlPanel and selecting
        /// the item brings its panel forward; a panel is shown only through the item it is attached
        /// to.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem itemtab;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem customertab;
        private DevComponents.DotNetBar.PanelEx Itemgrdpanel;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX Customergrd;
        private DevComponents.DotNetBar.PanelEx Cstmrgrdpanl;
        /// <summary>
        /// These buttons are separate fields with no array or collection behind them, so code that
        /// treats them as a set has to name each one, including btnfiv, whose name breaks the digit
        /// pattern.
        /// </summary>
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
        private DevComponents.DotNetBar.ButtonX btnchangeQty;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem Findtab;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem Salsmantab;
        private DevComponents.DotNetBar.Controls.DataGridViewX itemgrd;
        /// <summary>
        /// DoubleInput editors hold their number as a double in Value, so moving it into decimal
        /// amounts needs an explicit conversion and can carry binary rounding; for example, 0.1
        /// stored as a double is not exactly one tenth.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtDiscAmt;
        private DevComponents.Editors.DoubleInput txtDiscP;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Sale;
        private DevComponents.DotNetBar.PanelEx PanelScheme;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_scheme;
        private DevComponents.DotNetBar.ButtonX btnScheme;
        private DevComponents.DotNetBar.PanelEx panelScheEnd;
        private DevComponents.DotNetBar.ButtonX btnApply;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Find;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSaleFind;
        private DevComponents.DotNetBar.Controls.TextBoxX txtParty;
        /// <summary>
        /// Keeping column objects as fields lets code reach cells through the column's Name or
        /// Index rather than a fixed position, so reordering the grid's columns does not change
        /// which cell such code reads.
        /// </summary>
        private DataGridViewTextBoxColumn ColDtl;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTax;
        /// <summary>
        /// DateTimeInput editors give the chosen moment as a DateTime Value, so comparisons against
        /// stored dates include the time of day unless the code uses only the Date part.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        private DevComponents.DotNetBar.PanelEx panelCntrl;
        private DevComponents.DotNetBar.PanelEx panelCntBtm;
        private DevComponents.DotNetBar.ButtonX btnCntrlSave;
        private DevComponents.DotNetBar.ButtonX BtnCntrlCncl;
        /// <summary>
        /// Each CheckBoxX reports its state through Checked independently of the others, so several
        /// can be set at once; code that needs only one option active must enforce that itself.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCrdt;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCsh2Crd;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMark;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkSlman;
        private DevComponents.DotNetBar.PanelEx panelMobNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ContactNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContact;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPament;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkF6Disc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangeRate;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkItemDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkScheme;
        /// <summary>
        /// A second pair of date editors; the same time-of-day caution applies whenever their
        /// Values are compared with each other or with stored dates.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkServer;
        private DevComponents.DotNetBar.LabelX lblTotQty;
        private DevComponents.DotNetBar.PanelEx panelEnd2;
        /// <summary>
        /// DataGridViewDoubleInputColumn cells edit numbers, while DataGridViewTextBoxColumn cells
        /// can hold any object. Values read from the text columns may therefore be null or strings
        /// that need parsing.
        /// </summary>
        private DataGridViewTextBoxColumn CTaxid;
        private DataGridViewTextBoxColumn ColTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP1;
        private DataGridViewTextBoxColumn ColDrNote;
        private DataGridViewTextBoxColumn ColCrNote;
        private DataGridViewTextBoxColumn ColBrnid1;
        private DevComponents.DotNetBar.PanelEx panelCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.LabelX txtTotAmt;
        private DevComponents.Editors.DoubleInput txtReceiveAmt;
        private DevComponents.DotNetBar.TabItem TotSale;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to a control's ContextMenuStrip
        /// property or shown explicitly, and its ToolStripMenuItem entries act only through their
        /// Click handlers.
        /// </summary>
        private ContextMenuStrip cmStype;
        private ToolStripMenuItem MnuUpld;
        private DevComponents.DotNetBar.PanelEx panelSManCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSMan;
        private DevComponents.DotNetBar.LabelX lblSmanCode;
        private DevComponents.DotNetBar.LabelX lblSlMn;
        private DevComponents.DotNetBar.PanelEx panelSalesman;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Smen;
        private DataGridViewTextBoxColumn ColSalesMan1;
        private DataGridViewTextBoxColumn ColSalesMan2;
        private DataGridViewTextBoxColumn ColSalesMan3;
        private DevComponents.Editors.DoubleInput txtTotalTax;
        /// <summary>
        /// A ToolStripSeparator only draws a dividing line between neighbouring menu items; it
        /// raises no command.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem downloadBarcodeToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelBarcodeDwn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcdDwn;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnDwn;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnBarClose;
        private DevComponents.DotNetBar.PanelEx panelBat;
        /// <summary>
        /// Another grid and text box pair; as with the other grids, cell values here can be empty
        /// and need checking before use.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Batch;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBatch;
        private DevComponents.DotNetBar.PanelEx panelBatchTop;
        private DevComponents.DotNetBar.ButtonX btnBatchClose;
        private DevComponents.DotNetBar.ButtonX btnSalesMan;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem Membertab;
        /// <summary>
        /// A second context menu, independent of the first; it is shown only through whichever
        /// control or call it is attached to.
        /// </summary>
        private ContextMenuStrip cmCardMemb;
        private ToolStripMenuItem toolStripMenuItem2;
        private DevComponents.DotNetBar.PanelEx panelMemb;
        private DevComponents.DotNetBar.PanelEx panelMembInfo;
        private DevComponents.DotNetBar.PanelEx panelMembGrid;
        private DevComponents.DotNetBar.PanelEx panelMembDown;
        /// <summary>
        /// LabelX controls only display text, and each caption is its own field, so changing what a
        /// label shows means setting that label's Text directly.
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
        /// <summary>
        /// The DataGridViewX and TextBoxX here follow the same rules as the other grids and
        /// editors: cell values may be empty, and text has to be parsed before numeric use.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvMemb;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem exportCardMembersToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX lblInvRows;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMergeInv;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem billPreviewToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelInvFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvfindinv;
        private DevComponents.DotNetBar.PanelEx panelMobInvTop;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDtInvMob;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDtInvMob;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem updateToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelTotMemb;
        private DevComponents.DotNetBar.PanelEx panelSalesManDown;
        private DevComponents.DotNetBar.LabelX labelPrate;
        private DevComponents.DotNetBar.PanelEx panelCardAmt;
        private DevComponents.DotNetBar.PanelEx panelCardBillAmt;
        private DevComponents.DotNetBar.PanelEx panelCardPrevAmt;
        /// <summary>
        /// DataGridViewIntegerInputColumn cells edit whole numbers only, so fractional values
        /// cannot be typed into these two columns, unlike the double-input columns that follow.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColH1;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColForm6;
        private DataGridViewTextBoxColumn ColLocRec;
        /// <summary>
        /// This run of column fields fixes neither grid order nor visibility; position comes from
        /// each column's DisplayIndex and the order it was added. Hidden columns still hold values
        /// that code can read and write.
        /// </summary>
        private DataGridViewTextBoxColumn ColSlNo;
        private DataGridViewTextBoxColumn ColHsncode;
        private DataGridViewTextBoxColumn ColBarcd;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColUnit;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColBox;
        private DataGridViewTextBoxColumn ColPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCase;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColLoose;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmount;
        private DataGridViewTextBoxColumn ColSMan;
        private DataGridViewTextBoxColumn ColMark;
        private DataGridViewTextBoxColumn ColSchDAmt;
        private DataGridViewTextBoxColumn ColSDisc;
        private DataGridViewTextBoxColumn ColBatchID;
        private DataGridViewTextBoxColumn ColSType;
        private DataGridViewTextBoxColumn ColSysPrd;
        private DataGridViewTextBoxColumn ColMfgID;
        private DataGridViewTextBoxColumn ColStkGrpId;
        private DataGridViewTextBoxColumn ColBatchNo;
        private DataGridViewTextBoxColumn ColTaxid;
        private DataGridViewTextBoxColumn colSsysid;
        /// <summary>
        /// This MRP column uses double input while most neighbouring columns are text columns, so
        /// the two kinds return different value types when read.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DataGridViewTextBoxColumn ColStkRate;
        private DataGridViewTextBoxColumn ColTrnRate;
        private DataGridViewTextBoxColumn ColRate1;
        private DataGridViewTextBoxColumn ColRate2;
        private DataGridViewTextBoxColumn ColPrate;
        private DataGridViewTextBoxColumn ColDiscAmt;
        private DataGridViewTextBoxColumn ColTxBfDis;
        private DataGridViewTextBoxColumn ColTxOnRt;
        private DataGridViewTextBoxColumn ColTxOnQty;
        private DataGridViewTextBoxColumn ColTxRt;
        private DataGridViewTextBoxColumn ColRQ;
        private DataGridViewTextBoxColumn ColTdAmt;
        private DataGridViewTextBoxColumn ColSdamt;
        private DataGridViewTextBoxColumn ColTaxamt;
        private DataGridViewTextBoxColumn ColTax;
        private DataGridViewTextBoxColumn ColClStk;
        private DataGridViewTextBoxColumn ColExDt;
        private DataGridViewTextBoxColumn ColTxAftDis;
        private DataGridViewTextBoxColumn ColRateVar;
        private DataGridViewTextBoxColumn ColActualRt;
        private DataGridViewTextBoxColumn ColType;
        private DataGridViewTextBoxColumn ColSysno;
        private DataGridViewTextBoxColumn ColBatchid1;
        /// <summary>
        /// Another double-input column; like the others, it hands out its value as an object that
        /// must be converted before arithmetic.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQntyClone;
        private DataGridViewTextBoxColumn ColPacking;
        private DataGridViewTextBoxColumn ColPrdCode;
        private DataGridViewTextBoxColumn ColRemarks;
        private DataGridViewTextBoxColumn ColBrnId;
        private DataGridViewTextBoxColumn ColSlmnId;
        /// <summary>
        /// An ADO.NET data adapter: Fill runs its SelectCommand and loads the rows into a DataTable
        /// or DataSet, opening and closing the connection itself if it was closed. The adapter
        /// keeps no rows of its own.
        /// </summary>
        private SQLiteDataAdapter da;
        /// <summary>
        /// DataView gives a filtered and sorted window onto a DataTable. Changing RowFilter or Sort
        /// changes which rows are visible without copying or requerying the table, and edits made
        /// through the view change the underlying rows.
        /// </summary>
        private DataView dvBatch1;
        private DataView dvProduct;



        /// <summary>
        /// Called with disposing true from Dispose() and false from the finalizer; managed members
        /// are released only in the first case, because during finalization other managed objects
        /// may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form has no designer component container, so this check
            // avoids a NullReferenceException; in that case only the base disposal runs.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component that was added to it.
                components.Dispose();
            }
            // Runs on both paths: Form's own Dispose releases the window handle and disposes the
            // child controls, so skipping it would leave the handle and controls alive.
            base.Dispose(disposing);
        }



    }
}
