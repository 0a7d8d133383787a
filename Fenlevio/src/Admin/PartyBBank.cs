/*
 * Declares the fields that hold this Windows Forms form's DevComponents DotNetBar and standard
 * controls, and overrides Dispose so the form's component container is released along with the
 * form. By name, the fields fall into four groups: an indent entry area with patient, ward and
 * transfusion inputs, a donor registration panel, a find panel with a date range and a selectable
 * grid, and a row of action buttons. Every field is a reference that stays null until the form's
 * setup code assigns it, so none of them may be used before then.
 */
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Deployment.Application;
using Microsoft.Win32;
using System.Linq.Expressions;
using System.Data.OleDb;
using System.ServiceProcess;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using JioMoneyWinSDK;
using DevComponents.Editors;
using DevComponents.DotNetBar.Rendering;


namespace Fenlevio.Admin
{
    public partial class PartyBBank : Form
    {
        /// <summary>
        /// When a panel is disposed through Form.Dispose, the controls placed inside it are
        /// disposed with it, so these container fields need no separate cleanup in Dispose below.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.TabItem tabIDiscount;
        /// <summary>
        /// The two binding sources and the typed dataset are components rather than controls, so
        /// they are released by the container disposal in Dispose only if they were created through
        /// that container.
        /// </summary>
        private System.Windows.Forms.BindingSource disPrdBindingSource;
        private Fenlevio.Datasets.QblDatasets qblDatasets;
        private System.Windows.Forms.BindingSource disMfgBindingSource;
        private DevComponents.DotNetBar.PanelEx PanelButton;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnIndentSave;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btnBack;
        /// <summary>
        /// Three context menu strips each carry the menu item declared next to them; a strip is
        /// shown only when assigned to a control's ContextMenuStrip or opened in code.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmAddNewArea;
        private System.Windows.Forms.ToolStripMenuItem btnAddArea;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contxUpdParty;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.TabItem tabSalesMan;
        private System.Windows.Forms.BindingSource lineinfoBindingSource;
        /// <summary>
        /// These four grid column types accept typed input: the two double input columns take
        /// decimal values, the integer input column takes whole numbers, and the text box column
        /// takes free text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDiscPer;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSpDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMfgid;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Odisper;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelMain;
        /// <summary>
        /// SwitchButton is a two-state toggle read as on or off, unlike the text box and date input
        /// beside it, which carry free text and a date.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton btnPreviousHistory;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrevHist;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPtInr;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTPC;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSex;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdharNo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBedNo;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRegdNo;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPentName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbtypeofHp;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBolldGroup;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFreeReplace;
        /// <summary>
        /// IntegerInput holds a whole number within bounds set on the control, so a quantity read
        /// from it is already an int rather than text to parse.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtQnty;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReacIfAny;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.ButtonX btnDonorInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIndentNo;
        /// <summary>
        /// Each DateTimeInput exposes its value as a DateTime, so dates from TxtIndntDate,
        /// PrevHistdateTime and txtDateofTransfusion need no string parsing; their capitalisation
        /// differs and must be matched exactly when referenced.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput TxtIndntDate;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput PrevHistdateTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtDateofTransfusion;
        /// <summary>
        /// ComboItem entries are the fixed choices listed in a ComboBoxEx; their numbers are not
        /// declared in order, so which box an item belongs to is set where the items are added, not
        /// by their numbers.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        /// <summary>
        /// panelDonorReg sits above the donor inputs declared below it and the save and close
        /// buttons in their own inner panels, so showing or hiding this one panel shows or hides
        /// every control placed inside it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelDonorReg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDonorContactNo;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDonorDbo;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDonorMaritalStatus;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDonrSex;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDonorFathersName;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDonorName;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDonorType;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDonorTown;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDonorAddress2;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDonorAddress1;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ButtonX btnDonorInfoSave;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnCloseDonor;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtWard;
        /// <summary>
        /// DoubleInput stores a double, so the age and Hb values read from these three fields come
        /// back as numbers rather than text.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtAge;
        private DevComponents.Editors.DoubleInput dblHbVal;
        private DevComponents.Editors.DoubleInput dblDonorAge;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHospitalName;
        /// <summary>
        /// cmbScheme is declared beside eleven ComboItem fields, comboItem20 through comboItem30,
        /// with lblScheme as its caption.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbScheme;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.DotNetBar.LabelX lblScheme;
        private DevComponents.DotNetBar.ButtonX btnCreateInvoice;
        private DevComponents.DotNetBar.LabelX labelX32;
        /// <summary>
        /// The find panel holds the text box and the two date inputs MskFDt and MskTDt alongside
        /// dgvFindIndent, whose ColSelect checkbox column lets rows be marked.
        /// </summary>
        private System.Windows.Forms.Panel PanelFind;
        /// <summary>
        /// dgvFindIndent and ribbonBar1 are public, unlike the other fields, so code outside this
        /// form can read or change them directly; renaming them or making them private breaks any
        /// such caller.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvFindIndent;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        public DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfind;
        private DevComponents.DotNetBar.LabelX labelX33;

        /// <summary>
        /// Overrides Form's Dispose(bool) so the component container is released alongside the
        /// form's own resources. When disposing is false the call comes from finalization, where
        /// other managed objects may already have been finalized, so only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose container was never created, since calling
            // Dispose on a null reference would throw NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in both cases and comes last, so the form's window handle and
            // child controls are released even when the container step is skipped.
            base.Dispose(disposing);
        }
    }
}
