/*
 * Declares the private control fields of the partial CompReg form and overrides Dispose to release
 * its component container along with the form. The fields cover a DotNetBar TabControl with its
 * panels and tab items, several groups of text boxes and labels, DotNetBar and standard combo
 * boxes with their ComboItem entries, a DataGridViewX with its column objects, buttons, check
 * boxes and radio buttons. Dispose acts on a components field held by the same partial type, so
 * the pieces only work once they are combined into one class.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Fenlevio.Admin
{
    public partial class CompReg : Form
    {
        /// <summary>
        /// Eight TabControlPanel fields and seven TabItem fields are declared in this list, so the
        /// panels and tab items do not pair up one to one by count.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem TabNewComp;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem TabNewMac;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem TabExistComp;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem TabNewBranch;
        private DevComponents.DotNetBar.PanelEx panelNewComp;
        private DevComponents.DotNetBar.PanelEx panelNewBranch;
        private DevComponents.DotNetBar.PanelEx panelExistComp;
        private DevComponents.DotNetBar.PanelEx panelNewMac;
        /// <summary>
        /// The same set of text boxes recurs under six name patterns: plain, M-suffixed, Exist,
        /// Brnch, Prnt and AcYear. Each pattern has its own town, user id, password and company
        /// box, so a value such as town is held in six separate controls rather than one shared
        /// control.
        /// </summary>
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAcYear;
        private System.Windows.Forms.TextBox txtMacAbr;
        private System.Windows.Forms.TextBox txtCName;
        private System.Windows.Forms.TextBox txtAnswar;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtRepwd;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.TextBox txtUsrId;
        private System.Windows.Forms.TextBox txtComp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblMAbr;
        private System.Windows.Forms.Label lblQues;
        /// <summary>
        /// Three ComboItem fields, comboItem1 to comboItem3, are declared directly after this
        /// DotNetBar ComboBoxEx.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbInvType;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Label lblCName;
        private System.Windows.Forms.Label lblAns;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.Label lblUid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTownM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPwdM;
        private System.Windows.Forms.TextBox txtUsrIdM;
        private System.Windows.Forms.TextBox txtCompM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAcyearM;
        private System.Windows.Forms.TextBox txtMacAbrM;
        private System.Windows.Forms.TextBox txtCmpNameM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtExistTown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtExistPwd;
        private System.Windows.Forms.TextBox txtExistUid;
        private System.Windows.Forms.TextBox txtExistComp;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Unlike cmbInvType and cmbBrnchInvType, this is a standard WinForms ComboBox, not a
        /// DotNetBar ComboBoxEx.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbQues;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabDwn;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Twelve column fields, from ColSelect to ColUsrPwd, are declared for grids in this class,
        /// and dgv1 is the only grid field.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv1;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.TextBox txtBrnchUsrRePwd;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtBrnchAcYear;
        private System.Windows.Forms.TextBox txtBrnchMacArb;
        private System.Windows.Forms.TextBox txtBrnchPc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBrnchTown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBrnchUsrPwd;
        private System.Windows.Forms.TextBox txtBrnchUsrId;
        private System.Windows.Forms.TextBox txtBrnchComp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TextBox txtPrntUsrPwd;
        private System.Windows.Forms.TextBox txtPrntUsrId;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtPrntTown;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtPrntComp;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// These three buttons are DotNetBar ButtonX controls, like btnDwnLoad, btnUpdExe and
        /// btnAddNewYear further down.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnNewBrnch;
        private DevComponents.DotNetBar.ButtonX btncreate;
        private DevComponents.DotNetBar.ButtonX btnClose;
        /// <summary>
        /// Seven ComboItem fields, comboItem4 to comboItem10, follow this box, more than the three
        /// that follow cmbInvType.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrnchInvType;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.DotNetBar.PanelEx panelHelp;
        private DevComponents.DotNetBar.LabelX lblHelp4;
        private DevComponents.DotNetBar.LabelX lblHelp3;
        private DevComponents.DotNetBar.LabelX lblHelp2;
        private DevComponents.DotNetBar.LabelX lblHelp1;
        private System.Windows.Forms.Panel panelHelpTop;
        private DevComponents.DotNetBar.LabelX labelHeading;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.TabItem TabSet;
        /// <summary>
        /// These are standard RadioButtons. If they share a parent container, WinForms allows only
        /// one of them to be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoServer;
        private System.Windows.Forms.RadioButton rdoLocal;
        private DevComponents.DotNetBar.PanelEx PanelTab1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBarcdActive;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAllowPos;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQbillsPath;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpath;
        private DevComponents.DotNetBar.ButtonX btnDwnLoad;
        /// <summary>
        /// This checkbox column is the standard WinForms type, while ColStatus uses the DotNetBar
        /// CheckBoxX column type. Handlers that read cell values must allow for the two column
        /// types.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBrnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMacID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMacName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAcYr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMacAbr;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColStatus;
        /// <summary>
        /// Cells in a DataGridViewLinkColumn are drawn as hyperlinks, and a click on one raises the
        /// grid's CellContentClick event rather than a button click.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn ColDownLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCompName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTown;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUsrId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUsrPwd;
        private DevComponents.DotNetBar.PanelEx panelExeUpd;
        private DevComponents.DotNetBar.ButtonX btnUpdExe;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TextBox txtAcYearTown;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtAcYearPwd;
        private System.Windows.Forms.TextBox txtAcYearUid;
        private System.Windows.Forms.TextBox txtAcYearComp;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private DevComponents.DotNetBar.TabItem tabAddAcyear;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtAcYearNew;
        private DevComponents.DotNetBar.ButtonX btnAddNewYear;
        private DevComponents.DotNetBar.PanelEx panelMacSet;
        /// <summary>
        /// This is a DotNetBar CheckBoxX, like chkBarcdActive and chkAllowPos, and it is declared
        /// next to the TextBoxX txtGivenMac.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMacSet;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGivenMac;
        private System.Windows.Forms.TextBox txtCompid;
        private System.Windows.Forms.Label label32;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer and managed objects must
            // not be touched. The null check covers a form that never created its components
            // container.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // The base Form disposal runs in both cases, so it releases the window handle and the
            // child controls in the form's Controls collection. The control fields above are
            // released this way once they are part of that collection.
            base.Dispose(disposing);
        }
    }
}
