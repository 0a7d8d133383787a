/*
 * Declares the fields for a Windows Forms window built mostly from DevComponents DotNetBar
 * controls, and releases its component container on disposal. The fields cover tab controls with
 * their panels and tab items, data grids with typed columns, text, integer and combo inputs,
 * buttons, check boxes, context menus and a tree view. Each field is a reference that stays null
 * until a control is assigned to it, so any code that touches a control must run after that
 * assignment. Dispose frees the components container first and then hands over to the base Form,
 * which tears down the window and its child controls. The using directives bind names only within
 * this source file, even though the class is partial.
 */
using System.Data.SQLite;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.Editors;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Web.Script.Serialization;
using System.IO.Compression;
using System.Drawing.Text;
using MySql.Data.MySqlClient;

namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        /// <summary>
        /// These are DotNetBar PanelEx containers. Disposing a control also disposes every control
        /// in its Controls collection, so a panel owns the lifetime of whatever is placed inside
        /// it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelTopR;
        private DevComponents.DotNetBar.PanelEx panelTabMain;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        /// <summary>
        /// A ContextMenuStrip appears only when it is attached to a control's ContextMenuStrip
        /// property or shown explicitly. Its menu items raise Click events, while the
        /// ToolStripSeparator entries declared among these fields only draw dividers and raise no
        /// commands.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cntxPrjSet;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ContextMenuStrip cmSrvStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        /// <summary>
        /// A DotNetBar TabControl pairs each TabItem with a TabControlPanel. Selecting a tab shows
        /// only that tab's panel, so controls on other panels stay alive and keep their state while
        /// hidden.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem TabCmpSetting;
        private DevComponents.DotNetBar.PanelEx panelMS1;
        private System.Windows.Forms.Panel PanelQnty;
        /// <summary>
        /// IntegerInput exposes its number through an int Value. Reading it needs no text parsing,
        /// unlike the TextBoxX fields, whose Text must be converted by the caller.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtQnty;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.PanelEx PanelRateSetting;
        private System.Windows.Forms.Panel PanelBillSetup;
        private DevComponents.DotNetBar.PanelEx PanelPButton;
        private DevComponents.DotNetBar.ButtonX btnSBCancel;
        private DevComponents.DotNetBar.ButtonX btnSBSave;
        private System.Windows.Forms.Panel panelBtnInside;
        /// <summary>
        /// DataGridViewX extends the standard DataGridView. Rows, columns, cell events and data
        /// binding therefore follow the usual WinForms grid rules, including DataSource replacing
        /// any rows added by hand.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX Dgv_Vouch;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVSaleBillD;
        private System.Windows.Forms.Panel panelCsvUpld;
        private System.Windows.Forms.Panel panelCsvPath;
        private DevComponents.DotNetBar.PanelEx panelUnzip;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZipFilePath;
        private DevComponents.DotNetBar.ButtonX btnUnzip;
        private DevComponents.DotNetBar.ButtonX btnzip;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBhAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStkAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFmstAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGrpAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTaxAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLnAdr;
        private System.Windows.Forms.Panel panelCsvName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBthMast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStkMast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFmast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStkGrp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgMast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLines;
        private DevComponents.DotNetBar.PanelEx panelMS2;
        private DevComponents.DotNetBar.ButtonX Btnvchcounter;
        private DevComponents.DotNetBar.ButtonX btnUpldCsv;
        private DevComponents.DotNetBar.ButtonX btnBillSetup;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRptSrv;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem TabPrtOrd;
        private DevComponents.DotNetBar.PanelEx PanelBiilOrdering;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.LabelX lblTown;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx PanelBtnParty;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnUpdateBillOrd;
        private DevComponents.DotNetBar.ButtonX btnCanPWBO;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        private DevComponents.DotNetBar.PanelEx panelOrdSys;
        private DevComponents.DotNetBar.ButtonX btnOrdSys;
        private DevComponents.DotNetBar.LabelX lblSysPrefix;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSysPrefix;
        private DevComponents.DotNetBar.PanelEx panelTopRight;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem applyDefaultSetttingsToolStripMenuItem;
        private DevComponents.DotNetBar.ExpandablePanel ExPandPanelMenu;
        /// <summary>
        /// tv1 is the only public field in this list, so code outside the class can read and change
        /// this TreeView directly. Renaming, retyping or making it private would break any such
        /// caller.
        /// </summary>
        public System.Windows.Forms.TreeView tv1;
        private DevComponents.DotNetBar.PanelEx panelTopSet1;
        private DevComponents.DotNetBar.PanelEx panelTopBtn;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Com_Shortcut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevComponents.Editors.IntegerInput txtDays;
        private DevComponents.Editors.IntegerInput txtVochs;
        private DevComponents.DotNetBar.PanelEx panelPosRt;
        private DevComponents.DotNetBar.PanelEx panelSaleRtTop;
        private System.Windows.Forms.ComboBox cmbPosOn;
        private DevComponents.DotNetBar.PanelEx panelPosRtTop;
        private System.Windows.Forms.ComboBox cmbSaleOn;
        private System.Windows.Forms.ComboBox comUsrs;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelBillOrding;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBarcode;
        private DevComponents.DotNetBar.PanelEx panelDefBarcode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCashParty;
        /// <summary>
        /// ComboItem entries belong in a ComboBoxEx item list. Each is a separate object, so code
        /// can compare a combo's SelectedItem against one of these fields by reference instead of
        /// matching its display text.
        /// </summary>
        private DevComponents.Editors.ComboItem CItemSelective;
        private DevComponents.Editors.ComboItem CItemSpecified;
        private DevComponents.DotNetBar.PanelEx panelCashParty;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmdOrdBill;
        private DevComponents.Editors.ComboItem cmbSelBillOrd;
        private DevComponents.Editors.ComboItem cmbslno;
        private DevComponents.Editors.ComboItem cmbPrd;
        private DevComponents.Editors.ComboItem cmbComp;
        private DevComponents.Editors.ComboItem cmbRack;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabAnalysis;
        private DevComponents.DotNetBar.PanelEx panelBatchStatus;
        private DevComponents.DotNetBar.PanelEx panelbatchLeft;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPurZipUpld;
        private DevComponents.DotNetBar.ButtonX btnPurZipUpld;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvUpld;
        private DevComponents.DotNetBar.ButtonX btnSaleInvZipUpld;
        private DevComponents.DotNetBar.PanelEx panelPrdComp;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPrdCompCount;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        /// <summary>
        /// A DataGridViewButtonXColumn draws a button in every cell of the column. A click surfaces
        /// through the owning grid's cell events, so a handler has to check the column index before
        /// acting, because clicks on other columns arrive through the same events.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn BtnUpdateMissing;
        private DevComponents.DotNetBar.PanelEx panelBottom;
        private System.Windows.Forms.Panel panelTRows;
        private DevComponents.Editors.IntegerInput txtMrf;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelTaxOn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboTaxOn;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelJioMoney;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.TabItem tabJioMoney;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelAdmin;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvErrorAnalysis;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.TabItem tabAdmin;
        private System.Windows.Forms.ContextMenuStrip cmChkDataStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.PanelEx panelDwnShowTable;
        private System.Windows.Forms.CheckBox chkconfig;
        private System.Windows.Forms.CheckBox chkTaxInfo;
        private System.Windows.Forms.CheckBox chkTaxMast;
        private System.Windows.Forms.CheckBox chkPartyAccount;
        private System.Windows.Forms.CheckBox chkSysinfo;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem TabDuplMemb;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPosDuplCardMemb;
        /// <summary>
        /// Toggling a DataGridViewCheckBoxColumn cell does not change its stored value until the
        /// edit is committed, for example by leaving the cell or calling CommitEdit. Reading the
        /// value right after a click can therefore return the previous state.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ClmChkMemb;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.ButtonX btnPosMembDelete;
        private System.Windows.Forms.ContextMenuStrip cmNewline;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem downloadSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadSettingsToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvAcyear;
        private DevComponents.DotNetBar.TabItem tabIAcyear;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn ClmAcyearDelete;
        private System.Windows.Forms.ContextMenuStrip cmMenuActive;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem diactivateMenuToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.PanelEx paneloptions;
        private DevComponents.DotNetBar.TabItem tabOptions;
        /// <summary>
        /// These typed columns make up one grid layout. ColVal is a DotNetBar double-input column,
        /// so its cells edit numeric values. ColActive stores a check state that follows the commit
        /// rule of check box columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colpaths;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColVal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colslid;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.ButtonX btnPrevYrZeroStkBatch;

        /// <summary>
        /// Runs with disposing set to true from an explicit Dispose call and false from the
        /// finalizer. Only the true path may touch managed objects such as the components
        /// container, which is why the flag is tested before the container is used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skips the container when it is null, so disposal does not throw if no container was
            // ever created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both the disposing and finalizer paths, and after the container has been
            // released. It lets Form release its window handle and dispose its child controls;
            // leaving it out would leak those resources.
            base.Dispose(disposing);
        }
    }
}
