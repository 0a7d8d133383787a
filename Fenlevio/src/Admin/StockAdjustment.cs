/*
 * Declares the control fields of a Windows Forms form built from DevComponents DotNetBar and
 * standard WinForms controls, and disposes the form's component container. The fields fall into
 * panels, grids, text boxes, numeric inputs, combo boxes with their items, context menus and grid
 * columns. Because they are private, only members of this partial class, across its files, can
 * reach them. Each reference field starts as null, so code that reads one needs it assigned first.
 * Dispose releases the container before handing off to the Form base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {
        #region - - - - - - CONTROL REGISTER FIELDS - - - - - - 
        /// <summary>
        /// Layout panels. PanelEx is the DotNetBar panel type, so each reference lets the class
        /// show, hide or resize a whole region of the form at once.
        /// </summary>
        private PanelEx paneltop;
        private PanelEx PanelMiddle;
        private PanelEx PanelBtn;
        /// <summary>
        /// ButtonX buttons for the main button strip. Like standard buttons, they raise the Click
        /// event.
        /// </summary>
        private ButtonX btnsave;
        private ButtonX btncancel;
        private PanelEx panelBatch;
        /// <summary>
        /// DataGridViewX is the DotNetBar grid derived from DataGridView. It therefore accepts
        /// ordinary DataGridView columns as well as DotNetBar input columns like those declared
        /// further down.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch;
        private PanelEx PanelPrd;
        /// <summary>
        /// A second DataGridViewX, declared with PanelPrd. txtProduct and txtBarcdPrd are text
        /// boxes of the same TextBoxX type.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProduct;
        private PanelEx PanelStockDetl;
        private System.Windows.Forms.Panel panel4;
        private LabelX lblMfg;
        private System.Windows.Forms.Panel panel5;
        private LabelX lblStock;
        private System.Windows.Forms.Panel panel3;
        private LabelX lblRack;
        private PanelEx PanelStkDtl2;
        private System.Windows.Forms.Panel panel6;
        private LabelX lblTaxP;
        private System.Windows.Forms.Panel panel7;
        private LabelX labelX13;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdRemrk;
        private PanelEx PanelChkLDgv;
        /// <summary>
        /// A BindingSource sits between a data source and bound controls and tracks a current
        /// position. qblDatasets is a typed dataset class from the Fenlevio.Datasets namespace.
        /// </summary>
        private System.Windows.Forms.BindingSource prdBatchDtlBindingSource;
        private Fenlevio.Datasets.QblDatasets qblDatasets;
        /// <summary>
        /// A ContextMenuStrip only appears when it is attached to a control's ContextMenuStrip
        /// property or shown from code. cmsGrdClm and ConMenu2 hold the menu items and separators
        /// declared after them.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGrdClm;
        private System.Windows.Forms.ToolStripMenuItem tSMI_Save;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ConMenu2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem CustClmSetting;
        /// <summary>
        /// A LabelX that displays text and takes no input.
        /// </summary>
        private LabelX lblMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcdPrd;
        private PanelEx panelChkTop;
        private ButtonX btnChkClose;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        /// <summary>
        /// A third DataGridViewX. Like the other grids, it is a DataGridView subclass.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvClmSetting;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private PanelEx Panel_StockInfo;
        private PanelEx PanelStkTop;
        /// <summary>
        /// ExpandablePanel is a DotNetBar panel that can collapse to its title bar. Controls inside
        /// it can then be hidden without being removed.
        /// </summary>
        private ExpandablePanel exPanFormula;
        private PanelEx panel_RateOn;
        /// <summary>
        /// Each rate group follows one pattern: a GroupBox holding a DoubleInput for a number and a
        /// ComboBoxEx, with that combo's ComboItem entries declared right after it. Most groups
        /// have three items. The sale-rate group has two, and the purchase and MRP groups have one
        /// each.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_Rate2;
        private DevComponents.Editors.DoubleInput txtR2Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR2Rt;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private System.Windows.Forms.GroupBox grpBox_Rate1;
        private DevComponents.Editors.DoubleInput txtR1Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR1Rt;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem11;
        private System.Windows.Forms.GroupBox grpBox_TrRate;
        private DevComponents.Editors.DoubleInput txtTrnRt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTrRt;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private System.Windows.Forms.GroupBox grpBox_StkRate;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStkRt;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        private DevComponents.Editors.ComboItem citemPur;
        private DevComponents.Editors.ComboItem citemMRP;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpBox_Purch;
        private DevComponents.Editors.DoubleInput txtPurch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPRt;
        private DevComponents.Editors.ComboItem comboItem27;
        private System.Windows.Forms.GroupBox grpBox_Mrp;
        private DevComponents.Editors.DoubleInput txtMrp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMRt;
        private DevComponents.Editors.ComboItem comboFormlPur;
        private System.Windows.Forms.GroupBox grpBox_Rate3;
        private DevComponents.Editors.DoubleInput txtR3Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR3Rt;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName;
        /// <summary>
        /// Manufacturer panels, with a grid, text box and ButtonX actions declared alongside them,
        /// kept apart from the stock detail panels.
        /// </summary>
        private PanelEx PanelManufacture;
        private PanelEx PanelMfg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvMfg;
        private PanelEx PanelMButton;
        private ButtonX btnNewMfg;
        private ButtonX btnEditMfg;
        private ButtonX btnMCancel;
        private LabelX labelX7;
        private LabelX labelX6;
        private LabelX labelX2;
        /// <summary>
        /// DoubleInput fields that sit outside the group boxes. DoubleInput exposes a double Value,
        /// so reading them needs no text parsing.
        /// </summary>
        private DevComponents.Editors.DoubleInput numRate2;
        private DevComponents.Editors.DoubleInput numRate1;
        private DevComponents.Editors.DoubleInput numOpStk;
        private LabelX labelX21;
        private DevComponents.Editors.DoubleInput numTrRate;
        private DevComponents.Editors.DoubleInput numMrp;
        private DevComponents.Editors.DoubleInput numStkRate;
        private DevComponents.Editors.DoubleInput numSaleRate;
        private DevComponents.Editors.DoubleInput numPRate;
        private LabelX labelX5;
        private LabelX labelX17;
        private LabelX labelX16;
        private LabelX labelX15;
        private LabelX labelX14;
        private PanelEx panel_Check;
        /// <summary>
        /// CheckBoxX fields, each exposing a boolean Checked state.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        /// <summary>
        /// IntegerInput holds whole numbers, unlike the DoubleInput fields, so these two inputs
        /// take no fractional values.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        private DevComponents.Editors.DoubleInput numRate3;
        private PanelEx PanelStkButton;
        private ButtonX btnSavePrd;
        private ButtonX btnExit;
        private PanelEx panelPrdTop1;
        private ButtonX btnPrdClose;
        /// <summary>
        /// Plain WinForms ComboBox controls, not the DotNetBar ComboBoxEx used in the rate groups.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbMfgName;
        private System.Windows.Forms.ComboBox cmbStkGrp;
        private PanelEx panelBatchBottom;
        private ButtonX btnAddNewBatch;
        private PanelEx panelTaxesOn;
        /// <summary>
        /// A grid and a search text box, declared with panelTaxesOn and panelTaxOnTop.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTaxesOn;
        private PanelEx panelTaxOnTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTaxesOnSrch;
        /// <summary>
        /// A separator and a delete menu item. Each shows only in whichever ContextMenuStrip's
        /// Items collection holds it.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator delSeparateBar;
        private System.Windows.Forms.ToolStripMenuItem deleteBatchToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHSNCode;
        /// <summary>
        /// Further context menus, each with its own ToolStripMenuItem entries declared right after
        /// it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmFixMfg;
        private System.Windows.Forms.ToolStripMenuItem saveFixToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cMSaveStkGrp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem1;
        /// <summary>
        /// DataGridViewCheckBoxColumn gives one check box cell per row. A cell's value is a
        /// boolean, or null until it is set.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ClmCheckRow;
        private PanelEx panelEx4;
        /// <summary>
        /// NumericUpDown holds a decimal Value that is held between its Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nmWidth;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHidePrd;
        private System.Windows.Forms.ContextMenuStrip cmAllCompProd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// Grid column fields. DataGridViewDoubleInputColumn cells edit doubles,
        /// DataGridViewMaskedTextBoxAdvColumn cells take input shaped by a mask, and
        /// DataGridViewTextBoxColumn cells hold plain text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchno;
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColExpmnth;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColClstk;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCldfstk;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRetrate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSize;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColStkRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTransRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colbatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrdBarCd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysprd;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSdisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColOpstk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPurdis;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColClStk1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Colcldfstk1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdBarCd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkgrpid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkGrpName;
        /// <summary>
        /// The only DataGridViewIntegerInputColumn among these columns, so its cells take whole
        /// numbers only.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn locbatchid;
        /// <summary>
        /// Point is a value type, so dragposition starts at (0, 0) rather than null until it is
        /// assigned.
        /// </summary>
        private System.Drawing.Point dragposition;
        /// <summary>
        /// The container whose components are disposed together in Dispose below. It may be null,
        /// which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Overrides Form's Dispose(bool). disposing is true when reached through the public
        /// Dispose method and false when reached from the finalizer. In the finalizer case, managed
        /// objects such as the container may already be finalized and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both tests are needed. Without the disposing test, managed objects would be touched
            // during finalization. Without the null test, a form that never created a container
            // would throw NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposes every component that was added to the container.
                components.Dispose();
            }
            // Runs on both paths so Form can release its window handle and child controls. Calling
            // it last means the container's components are disposed before the form itself.
            base.Dispose(disposing);
        }
        #endregion
    }
}
