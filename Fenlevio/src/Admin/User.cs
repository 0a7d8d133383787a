/*
 * Adds, edits and browses the user accounts of the current branch, which live in the SQL Server
 * table UserInfo. Entry mode shows panel1 with the name, password, type and user-data fields. Find
 * loads the branch's users into DVUsers and switches to grid mode, where panel2 shows dgvX1.
 * Opening a row, or using Top/Previous/Next/End, copies a DVUsers row into the fields through
 * datafetch. The flag flg picks the save path: Clear sets it to 1 so Save inserts, and loading a
 * row sets it to 0 so Save updates the row keyed by useridGlobal. Single-row "MU" snapshots in
 * dtuserl (as loaded) and dtuser (as saved) are compared to build change-log rows in dtLog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Fenlevio.Admin
{
    public class User : System.Windows.Forms.Form
    {
        private Panel panel1;
        private RichTextBox RichTxtUdata;
        private TextBox txtRePwd;
        private TextBox txtPwd;
        public TextBox txtUName;
        private ComboBox cmbUtype;
        private PanelEx panelEx1;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private LabelX labelX5;
        private LabelX labelX4;

        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private System.Windows.Forms.ContextMenuStrip contxMnuStrpDefault1;
        private System.Windows.Forms.ToolStripMenuItem cmenuUpdUsers;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private System.Windows.Forms.ToolStripMenuItem activeteOnlySalesToolStripMenuItem;
        private System.Windows.Forms.Panel panelDtlMenu;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvMenuDtl;
        private DevComponents.DotNetBar.PanelEx panelBillToBillTop;
        private ToolStripMenuItem activateOnlyAccountsToolStripMenuItem;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        DataTable dtUserInfo = new DataTable();

        /// <summary>
        /// Id of the user whose data is in the fields. Clear sets it to 0; datafetch and the grid
        /// handlers set it from the hidden userid column. The update, delete and menu-activation
        /// statements use it as their key.
        /// </summary>
        int useridGlobal = 0;
        /// <summary>
        /// Position in DVUsers and dgvX1 used by the navigation buttons and the grid handlers. It
        /// keeps its value between Find calls.
        /// </summary>
        int CurRowIndex = 0;

        /// <summary>
        /// Holds the values about to be saved as a single row marked M = 'MU'. Clear recreates it
        /// with the shape set by GlobalClass.BackUpUser, and Checkuser fills it during an update.
        /// </summary>
        DataTable dtuser = new DataTable();
        /// <summary>
        /// Holds the values of the user as loaded, in the same "MU" row format. datafetch fills it
        /// through Checkuser, and the update path compares it with dtuser.
        /// </summary>
        DataTable dtuserl = new DataTable();
        /// <summary>
        /// View over the latest Display result. It binds dgvX1, supplies rows to datafetch and
        /// navigation, and is filtered by the search box. Each Find replaces it, so any earlier
        /// RowFilter is dropped.
        /// </summary>
        DataView DVUsers = new DataView();
        /// <summary>
        /// Second view, consulted by the navigation and search handlers when the grid is not shown.
        /// This form never assigns it a table.
        /// </summary>
        DataView dvlog = new DataView();
        /// <summary>
        /// Change-log table shaped by GlobalClass.LogTable in Clear. The update path appends one
        /// row to it for each detected change set.
        /// </summary>
        DataTable dtLog = new DataTable();
        DataTable DtUsr = new DataTable();
        /// <summary>
        /// Save mode: 1 means insert a new user (set by Clear), 0 means update useridGlobal (set
        /// when a row is loaded). SaveuserData and Checkuser both branch on it.
        /// </summary>
        int flg = 0;
        /// <summary>
        /// Progress dialog. ProgBarCaption and ProgFrmClose reach it through Invoke, so those two
        /// can be called from a thread other than the UI thread.
        /// </summary>
        Progress prg1 = new Progress();//progess dialog
        public User()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns the context menu strip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the control tree. The order of cmbUtype's items, Admin, Manager, Accountant,
        /// Operator, matters: the save code turns the selected index plus one into usrtype 1 to 4.
        /// panel2 and panelDtlMenu start hidden, and panel2's VisibleChanged event drives the
        /// button state. KeyPreview is on, so User_KeyDown sees F3 and Escape before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelDtlMenu = new System.Windows.Forms.Panel();
            this.dgvMenuDtl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelBillToBillTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.RichTxtUdata = new System.Windows.Forms.RichTextBox();
            this.txtRePwd = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.txtUName = new System.Windows.Forms.TextBox();
            this.cmbUtype = new System.Windows.Forms.ComboBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.contxMnuStrpDefault1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmenuUpdUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.activeteOnlySalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.activateOnlyAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panelDtlMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenuDtl)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.contxMnuStrpDefault1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelDtlMenu);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.RichTxtUdata);
            this.panel1.Controls.Add(this.txtRePwd);
            this.panel1.Controls.Add(this.txtPwd);
            this.panel1.Controls.Add(this.txtUName);
            this.panel1.Controls.Add(this.cmbUtype);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 413);
            this.panel1.TabIndex = 0;
            // 
            // panelDtlMenu
            // 
            this.panelDtlMenu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDtlMenu.Controls.Add(this.dgvMenuDtl);
            this.panelDtlMenu.Controls.Add(this.panelBillToBillTop);
            this.panelDtlMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDtlMenu.Location = new System.Drawing.Point(0, 91);
            this.panelDtlMenu.Name = "panelDtlMenu";
            this.panelDtlMenu.Size = new System.Drawing.Size(1020, 322);
            this.panelDtlMenu.TabIndex = 222;
            this.panelDtlMenu.Visible = false;
            // 
            // dgvMenuDtl
            // 
            this.dgvMenuDtl.AllowUserToAddRows = false;
            this.dgvMenuDtl.AllowUserToDeleteRows = false;
            this.dgvMenuDtl.AllowUserToOrderColumns = true;
            this.dgvMenuDtl.AllowUserToResizeRows = false;
            this.dgvMenuDtl.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMenuDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMenuDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMenuDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMenuDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMenuDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvMenuDtl.Location = new System.Drawing.Point(0, 21);
            this.dgvMenuDtl.Name = "dgvMenuDtl";
            this.dgvMenuDtl.ReadOnly = true;
            this.dgvMenuDtl.RowHeadersVisible = false;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvMenuDtl.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMenuDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMenuDtl.Size = new System.Drawing.Size(1016, 297);
            this.dgvMenuDtl.TabIndex = 2;
            // 
            // panelBillToBillTop
            // 
            this.panelBillToBillTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillToBillTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillToBillTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBillToBillTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBillToBillTop.Location = new System.Drawing.Point(0, 0);
            this.panelBillToBillTop.Name = "panelBillToBillTop";
            this.panelBillToBillTop.Size = new System.Drawing.Size(1016, 21);
            this.panelBillToBillTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillToBillTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillToBillTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillToBillTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillToBillTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillToBillTop.Style.GradientAngle = 90;
            this.panelBillToBillTop.TabIndex = 85;
            this.panelBillToBillTop.Text = "Menu Settings";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(257, 42);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(65, 19);
            this.labelX5.TabIndex = 54;
            this.labelX5.Text = "UserType :";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(24, 89);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(61, 21);
            this.labelX4.TabIndex = 53;
            this.labelX4.Text = "User Data :";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(11, 66);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 22);
            this.labelX3.TabIndex = 52;
            this.labelX3.Text = "ReType Pwd :";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(26, 42);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 20);
            this.labelX2.TabIndex = 51;
            this.labelX2.Text = "Password :";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(17, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 22);
            this.labelX1.TabIndex = 50;
            this.labelX1.Text = "User Name :";
            // 
            // RichTxtUdata
            // 
            this.RichTxtUdata.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RichTxtUdata.Location = new System.Drawing.Point(91, 91);
            this.RichTxtUdata.Name = "RichTxtUdata";
            this.RichTxtUdata.Size = new System.Drawing.Size(331, 77);
            this.RichTxtUdata.TabIndex = 48;
            this.RichTxtUdata.Text = "";
            this.RichTxtUdata.Enter += new System.EventHandler(this.RichTxtUdata_Enter_1);
            this.RichTxtUdata.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RichTxtUdata_KeyPress);
            // 
            // txtRePwd
            // 
            this.txtRePwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRePwd.Location = new System.Drawing.Point(91, 67);
            this.txtRePwd.Name = "txtRePwd";
            this.txtRePwd.PasswordChar = '*';
            this.txtRePwd.Size = new System.Drawing.Size(159, 22);
            this.txtRePwd.TabIndex = 46;
            this.txtRePwd.Enter += new System.EventHandler(this.txtRePwd_Enter_1);
            this.txtRePwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRePwd_KeyPress);
            // 
            // txtPwd
            // 
            this.txtPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPwd.Location = new System.Drawing.Point(91, 43);
            this.txtPwd.MaxLength = 50;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(159, 22);
            this.txtPwd.TabIndex = 45;
            this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter_1);
            this.txtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPwd_KeyPress);
            // 
            // txtUName
            // 
            this.txtUName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUName.Location = new System.Drawing.Point(91, 17);
            this.txtUName.MaxLength = 50;
            this.txtUName.Name = "txtUName";
            this.txtUName.Size = new System.Drawing.Size(331, 23);
            this.txtUName.TabIndex = 39;
            this.txtUName.TextChanged += new System.EventHandler(this.txtUName_TextChanged);
            this.txtUName.Enter += new System.EventHandler(this.txtUName_Enter_1);
            this.txtUName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUName_KeyPress);
            // 
            // cmbUtype
            // 
            this.cmbUtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUtype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUtype.FormattingEnabled = true;
            this.cmbUtype.Items.AddRange(new object[] {
            "Admin",
            "Manager",
            "Accountant",
            "Operator"});
            this.cmbUtype.Location = new System.Drawing.Point(322, 42);
            this.cmbUtype.Name = "cmbUtype";
            this.cmbUtype.Size = new System.Drawing.Size(100, 23);
            this.cmbUtype.TabIndex = 47;
            this.cmbUtype.Enter += new System.EventHandler(this.cmbUtype_Enter);
            this.cmbUtype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUtype_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1020, 506);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 42;
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenuUpdUsers,
            this.activeteOnlySalesToolStripMenuItem,
            this.activateOnlyAccountsToolStripMenuItem});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(181, 92);
            this.contxMnuStrpDefault1.Tag = "Save";
            // 
            // cmenuUpdUsers
            // 
            this.cmenuUpdUsers.Name = "cmenuUpdUsers";
            this.cmenuUpdUsers.Size = new System.Drawing.Size(158, 22);
            this.cmenuUpdUsers.Text = "Update Users";
            this.cmenuUpdUsers.Click += new System.EventHandler(this.cmenuUpdUsers_Click);
            // 
            // activeteOnlySalesToolStripMenuItem
            // 
            this.activeteOnlySalesToolStripMenuItem.Name = "activeteOnlySalesToolStripMenuItem";
            this.activeteOnlySalesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.activeteOnlySalesToolStripMenuItem.Text = "Activete Only Sales";
            this.activeteOnlySalesToolStripMenuItem.Click += new System.EventHandler(this.activeteOnlySalesToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvX1);
            this.panel2.Controls.Add(this.ribbonBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 448);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1020, 58);
            this.panel2.TabIndex = 50;
            this.panel2.Visible = false;
            this.panel2.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvX1.Location = new System.Drawing.Point(0, 23);
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            this.dgvX1.RowHeadersVisible = false;
            this.dgvX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvX1.Size = new System.Drawing.Size(1020, 35);
            this.dgvX1.TabIndex = 10012;
            this.dgvX1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellContentDoubleClick);
            this.dgvX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            this.dgvX1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvX1_PreviewKeyDown_1);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.txtSrchX);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(1020, 23);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 10009;
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // txtSrchX
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchX.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrchX.ButtonCustom.Visible = true;
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(839, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(181, 20);
            this.txtSrchX.TabIndex = 10012;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustom2Click += new System.EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.reflectionLabel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1020, 35);
            this.panel4.TabIndex = 49;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(105, 35);
            this.reflectionLabel1.TabIndex = 49;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">New<font color=\"#B02B2C\">User</font></font></b>";
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.btnBack);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btnnEnd);
            this.panelBtn.Controls.Add(this.btnnNext);
            this.panelBtn.Controls.Add(this.btnnPrev);
            this.panelBtn.Controls.Add(this.btnnTop);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBtn.Location = new System.Drawing.Point(0, 506);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1020, 20);
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 59;
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.CallBasePaintBackground = true;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(704, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(83, 20);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBack.TabIndex = 64;
            this.btnBack.Text = "&Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(787, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(75, 20);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 62;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(862, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(75, 20);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 61;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(937, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 20);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 63;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(233, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(75, 20);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 58;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(158, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(75, 20);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 60;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(83, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(75, 20);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 57;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(83, 20);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 59;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 526);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1020, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 60;
            // 
            // activateOnlyAccountsToolStripMenuItem
            // 
            this.activateOnlyAccountsToolStripMenuItem.Name = "activateOnlyAccountsToolStripMenuItem";
            this.activateOnlyAccountsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.activateOnlyAccountsToolStripMenuItem.Text = "Activate Only Accounts";
            this.activateOnlyAccountsToolStripMenuItem.Click += new System.EventHandler(this.activateOnlyAccountsToolStripMenuItem_Click);
            // 
            // User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 546);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.panelStatus);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "User";
            this.Text = "User";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.User_FormClosing);
            this.Load += new System.EventHandler(this.User_Load);
            this.Shown += new System.EventHandler(this.User_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.User_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelDtlMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenuDtl)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.contxMnuStrpDefault1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Applies the colour saved under ColorR, ColorG and ColorB in the "section" settings to
        /// every panel and grid. Defaults of 139, 181 and 214 match the designer colour. A
        /// non-numeric setting makes Convert.ToInt32 throw, and a value outside 0 to 255 makes
        /// Color.FromArgb throw.
        /// </summary>
        private void User_Load(object sender, System.EventArgs e)
        {
            // Each control reads the three settings again, so a change to the settings source
            // between lines could give controls different colours.
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvMenuDtl.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panel4.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel2.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvX1.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelStatus.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Preselects the first type, Admin, before Clear resets the fields.
            if (cmbUtype.Items.Count > 0)
            {
                cmbUtype.SelectedIndex = 0;
            }

            Clear();
        }

        /// <summary>
        /// Puts the form into insert mode. It rebuilds the snapshot and log tables, blanks every
        /// field, sets useridGlobal to 0 and flg to 1, and shows the entry panel full size. Load,
        /// Cancel, after Save, and NewUser after a successful insert all call it.
        /// </summary>
        public void Clear()
        {
            // New tables on every reset keep an earlier user's "MU" rows out of the next change
            // comparison.
            dtuser = new DataTable();
            dtuserl = new DataTable();
            GlobalClass.BackUpUser(dtuser);
            GlobalClass.BackUpUser(dtuserl);
            dtLog = new DataTable();
            GlobalClass.LogTable(dtLog);

            txtPwd.Text = "";
            txtRePwd.Text = "";
            txtUName.Text = "";
            cmbUtype.Text = "";
            RichTxtUdata.Text = "";
            useridGlobal = 0;
            // With flg at 1 the next Save goes through NewUser instead of the update statement.
            flg = 1;
            txtUName.Focus();

            // Docking panel1 to Fill and bringing it forward undoes the layout used for grid mode.
            panel1.Dock = DockStyle.Fill;
            panel1.BringToFront();
            BtnVisible();
        }

        /// <summary>
        /// Validates the fields and then inserts or updates depending on flg. The checks run in
        /// order: a blank name first, then a mismatch between the password and the retyped
        /// password, after which focus goes to txtPwd. Both checks use trimmed text, so "abc" and
        /// "abc " count as equal.
        /// </summary>
        private void SaveuserData()
        {
            string userName, userInfo, newPwd, pwd;
            userName = txtUName.Text.ToString().Trim();
            userInfo = RichTxtUdata.Text.ToString().Trim();
            newPwd = txtRePwd.Text.ToString().Trim();
            pwd = txtPwd.Text.ToString().Trim();

            if (userName == "")
            {
                MessageBox.Show("User Name Should Not Be Blank.");
                txtUName.Focus();
                return;
            }

            if (pwd != newPwd)
            {
                MessageBox.Show("Confirm Passwrod Not Matched.");
                txtPwd.Focus();
                return;
            }

            // Insert path. NewUser does the duplicate check, the insert and the reset.
            if (flg == 1)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;

                DataTable Dtable = new DataTable();

                NewUser();
                if (Dtable.Rows.Count > 0)
                {
                    Clear();
                    return;
                }
            }

            // The second test on flg cannot follow an insert: NewUser either returns with flg
            // still 1 or calls Clear, which sets it to 1 again.
            if (flg == 0)
            {
                // Captures the edited values into dtuser. The GlobalClass log routine then
                // compares them with the loaded snapshot in dtuserl and records the differences in
                // dtLog under this form's title.
                Checkuser(dtuser);
                GlobalClass.LogReportUser(dtuser, dtuserl, dtLog, this.Text, "");

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;

                string name = (txtUName.Text.Trim()); string pass = (txtPwd.Text.Trim());
                string id = useridGlobal.ToString();
                // Maps the combo position to the stored type. Index 0 (Admin) gives 1 and index 3
                // (Operator) gives 4; with no selection the index is -1, which gives 0.
                int typ = (cmbUtype.SelectedIndex + 1);//(1,2,3,4)..admin,manager,acc,oper  
                // Parameterized update keyed on useridGlobal. The server's getdate() stamps Udt,
                // so the client clock is not used.
                string UpdateString = "Update UserInfo set username=  @username ,usrpassword=@usrpassword,userData=@userData,usrtype=@usrtype,Udt=getdate() where userid=@userid";


                cmd.CommandText = UpdateString;
                cmd.Parameters.AddWithValue("@username", name);
                cmd.Parameters.AddWithValue("@usrpassword", pass);
                cmd.Parameters.AddWithValue("@userData", RichTxtUdata.Text.Trim());
                cmd.Parameters.AddWithValue("@usrtype", typ.ToString());
                cmd.Parameters.AddWithValue("@userid", id);
                cmd.ExecuteNonQuery();

                panelStatus.Text = "User information updated successfully";
            }
        }

        /// <summary>
        /// Compares each "MU" row of dtuserl (the From side) with each "MU" row of dtuser (the To
        /// side). It builds one remark text listing every changed name, user data, password or
        /// type, and adds a row to dtlog when a change is found. Checkuser keeps at most one "MU"
        /// row per table, so each loop normally runs once.
        /// </summary>
        public static void LogReportUser(DataTable dtuser, DataTable dtuserl, DataTable dtlog, string FrmName, string SysNo)
        {
            int i;

            DataRow[] arrUsrNew, arrUsrOld;
            DataRow dr;

            string sCurMonth, LogRemark, MachId;
            string curRptNo;

            // The log date is day/month/year with no zero padding, so a day or month below ten
            // appears as one digit.
            sCurMonth = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            i = 0;

            curRptNo = "";
            LogRemark = "";

            MachId = GlobalClass.GetMACAddress();

            // Both selects need a column named M. Rows written by Checkuser carry 'MU'.
            arrUsrOld = dtuser.Select("M = 'MU'");
            arrUsrNew = dtuserl.Select("M = 'MU'");

            foreach (DataRow dr1 in arrUsrNew)
            {
                foreach (DataRow dr2 in arrUsrOld)
                {
                    // Resetting the flag for each compared pair means the last pair decides
                    // whether a log row is written. The remark text itself keeps growing across
                    // pairs.
                    i = 0;
                    curRptNo = dr2["userid"].ToString();
                    if (dr1["username"].ToString() != dr2["username"].ToString())
                    {
                        LogRemark = LogRemark + "User Name Changed.From :" + dr1["username"] + "  To : " + dr2["username"] + Environment.NewLine;
                        i = 1;
                    }

                    if (dr1["userData"].ToString() != dr2["userData"].ToString())
                    {
                        LogRemark = LogRemark + "User Data Changed.From :" + dr1["userData"] + "  To : " + dr2["userData"] + Environment.NewLine;
                        i = 1;
                    }

                    // A password change is noted without recording either value.
                    if (dr1["usrpassword"].ToString() != dr2["usrpassword"].ToString())
                    {
                        LogRemark = LogRemark + "User Password Changed" + Environment.NewLine;
                        i = 1;
                    }

                    // Codes 1 to 4 become type names; any other code becomes an empty name in the
                    // message.
                    if (dr1["usrtype"].ToString() != dr2["usrtype"].ToString())
                    {
                        string NewRow = "";
                        string OldRow = "";

                        if (dr1["usrtype"].ToString() == "1") { NewRow = "Admin"; }
                        if (dr1["usrtype"].ToString() == "2") { NewRow = "Manager"; }
                        if (dr1["usrtype"].ToString() == "3") { NewRow = "Accountant"; }
                        if (dr1["usrtype"].ToString() == "4") { NewRow = "Operator"; }

                        if (dr2["usrtype"].ToString() == "1") { OldRow = "Admin"; }
                        if (dr2["usrtype"].ToString() == "2") { OldRow = "Manager"; }
                        if (dr2["usrtype"].ToString() == "3") { OldRow = "Accountant"; }
                        if (dr2["usrtype"].ToString() == "4") { OldRow = "Operator"; }

                        LogRemark = LogRemark + "User Type Changed.From :" + NewRow + "  To : " + OldRow + Environment.NewLine;
                        i = 1;
                    }
                }
                // A log row is only added when at least one field differed.
                if (i == 1)
                {
                    dr = dtlog.NewRow();
                    dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                    dr["machid"] = MachId;
                    dr["vctype"] = "";
                    dr["frmName"] = FrmName;
                    dr["LogRmk"] = LogRemark;
                    // SysNo holds the user id cut to at most 20 characters. An id of "123" is
                    // stored whole; a 25-character value keeps its first 20. usrid then copies
                    // SysNo.
                    if (curRptNo.Length >= 20) { dr["SysNo"] = curRptNo.Substring(0, 20); }
                    else { dr["SysNo"] = curRptNo.Substring(0, curRptNo.Length); }
                    dr["usrid"] =  dr["SysNo"];
                    dr["LogDt"] = sCurMonth;
                    dtlog.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Inserts a new user for the current branch unless the stored procedure ChkDuplUsr returns
        /// any row for the branch and trimmed name. A duplicate only shows a message and leaves the
        /// fields alone. A successful insert ends with Clear.
        /// </summary>
        private void NewUser()
        {
            string username, userinfo,  newPassword, upassword;
            username = txtUName.Text.ToString().Trim();
            userinfo = RichTxtUdata.Text.ToString().Trim();
            newPassword = txtRePwd.Text.ToString().Trim();
            upassword = txtPwd.Text.ToString().Trim();
            int brid = GlobalClass.GlobalBrID;
            DataTable Dtable = new DataTable();
            // The branch id and name are passed as parameters to the procedure. Any returned row
            // counts as a duplicate, whatever its content.
            SqlDataAdapter adp1 = new SqlDataAdapter("exec ChkDuplUsr @brid, @username", GlobalClassSqlSev.Sqlcon);
            adp1.SelectCommand.Parameters.AddWithValue("@brid", brid);
            adp1.SelectCommand.Parameters.AddWithValue("@username", username);

            adp1.Fill(Dtable);
            if (Dtable.Rows.Count > 0)
            {
                MessageBox.Show("User Name Already Exists.");
                return;
            }

            else
            {
                int usrtyp = 0;

                // The type comes from the combo text here, while the update path uses
                // SelectedIndex plus one. Both give the same code only while the items stay in the
                // order Admin, Manager, Accountant, Operator. Unmatched text gives 0.
                if (cmbUtype.Text.ToString() == "Admin") { usrtyp = 1; }
                else if (cmbUtype.Text.ToString() == "Manager") { usrtyp = 2; }
                else if (cmbUtype.Text.ToString() == "Accountant") { usrtyp = 3; }
                else if (cmbUtype.Text.ToString() == "Operator") { usrtyp = 4; }
                else { usrtyp = 0; }

                // Insert with server-side getdate() for Udt. userid is not supplied, so the
                // database assigns it.
                string str = " Insert into userinfo ( username, userData, usrtype, usrpassword, brnid,Udt) values (@username,@userData,@usrtype,@usrpassword,@brnid,getdate())";

                SqlCommand cmdusr = new SqlCommand();
                cmdusr.Connection = GlobalClassSqlSev.Sqlcon;
                cmdusr.CommandText = str;
                cmdusr.Parameters.AddWithValue("@username", username);
                cmdusr.Parameters.AddWithValue("@userData", userinfo);
                cmdusr.Parameters.AddWithValue("@usrtype", usrtyp);
                cmdusr.Parameters.AddWithValue("@usrpassword", upassword);
                cmdusr.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmdusr.ExecuteNonQuery();

                // Returns the form to insert mode after the row is written.
                Clear();
            }
        }

        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clear runs on every path out of SaveuserData, including the early returns for a blank
        /// name or a password mismatch. The form therefore always comes back empty and in insert
        /// mode after Save.
        /// </summary>
        private void BtnSaveNew_Click(object sender, System.EventArgs e)
        {
            SaveuserData();
            Clear();
        }

        /// <summary>
        /// The navi calls chain the entry fields in this order: name, password, retyped password,
        /// type, user data, Save button. This handler is the last link.
        /// </summary>
        private void RichTxtUdata_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, BtnSaveNew);
        }

        /// <summary>
        /// Cuts the user data to 150 characters; text of 200 characters keeps its first 150.
        /// </summary>
        private void RichTxtUdata_Leave(object sender, System.EventArgs e)
        {
            if (RichTxtUdata.Text.Length > 150)
                RichTxtUdata.Text = RichTxtUdata.Text.Substring(0, 150);
        }

        /// <summary>
        /// Builds one usrmenu INSERT for each row of dtTable, taking the values by position from
        /// ItemArray[0] to ItemArray[20]. ArrField lists the 21 target columns in that same order.
        /// </summary>
        private void UsrmnuTxtToDb()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;

            string[] ArrField ={"CompId ",  "brnid",  "userid", "Menukey", "MenuParent",			"MenuTxt",		"MenuBar",   "MenuCmnd",	"Mbarno",		"Shw",	"Auth",	"MachMenu",		"NoVoch",		"NoDays",	"EntPrg",	"MinShw",	"Skipfor",	"KeyTxt",	"KeyLbl",   "PrnType",   "SlId"};

            DataTable dtTable = new DataTable();
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                // Columns 5–8 and 16–19 are written as quoted text. Columns 2–4, 9–15 and 20 go
                // through Convert.ToInt32, and columns 0 and 1 are inserted as their raw ToString
                // text.
                cmd.CommandText = "insert into usrmenu(CompId,brnid,userid,Menukey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Shw,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,SlId) values (" +
                    dtTable.Rows[i].ItemArray[0].ToString() + "," + dtTable.Rows[i].ItemArray[1] + ", " + Convert.ToInt32(dtTable.Rows[i].ItemArray[2]) + "," +
                    Convert.ToInt32(dtTable.Rows[i].ItemArray[3]) + "," + Convert.ToInt32(dtTable.Rows[i].ItemArray[4]) + ",'" + dtTable.Rows[i].ItemArray[5].ToString() + "','" +
                    dtTable.Rows[i].ItemArray[6].ToString() + "','" + dtTable.Rows[i].ItemArray[7].ToString() + "','" + dtTable.Rows[i].ItemArray[8].ToString() + "'," +
                    Convert.ToInt32(dtTable.Rows[i].ItemArray[9]) + "," + Convert.ToInt32(dtTable.Rows[i].ItemArray[10]) + "," + Convert.ToInt32(dtTable.Rows[i].ItemArray[11]) + "," +
                    Convert.ToInt32(dtTable.Rows[i].ItemArray[12]) + "," + Convert.ToInt32(dtTable.Rows[i].ItemArray[13]) + "," + Convert.ToInt32(dtTable.Rows[i].ItemArray[14]) + "," +
                    Convert.ToInt32(dtTable.Rows[i].ItemArray[15]) + ",'" + dtTable.Rows[i].ItemArray[16].ToString() + "','" + dtTable.Rows[i].ItemArray[17].ToString() + "','" +
                    dtTable.Rows[i].ItemArray[18].ToString() + "','" + dtTable.Rows[i].ItemArray[19].ToString() + "'," + Convert.ToInt32(dtTable.Rows[i].ItemArray[20]) + ")";

                // Each row is sent as its own statement, so a failure part way leaves the earlier
                // rows inserted.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// GlobalClass.LockCharacter is applied to the key before navi is given the next control in
        /// the chain.
        /// </summary>
        private void txtUName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPwd);
        }

        private void txtPwd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRePwd);
        }

        private void txtRePwd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, cmbUtype);
        }

        /// <summary>
        /// Unlike the text boxes, the type combo skips LockCharacter and only chains to the
        /// user-data box.
        /// </summary>
        private void cmbUtype_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, RichTxtUdata);
        }

        /// <summary>
        /// Focus calls made during Load come before the form is visible and do not take, so the
        /// name box is focused again once the form is shown.
        /// </summary>
        private void User_Shown(object sender, System.EventArgs e)
        {
            txtUName.Focus();
        }

        /// <summary>
        /// Loads every user of GlobalClass.GlobalBrID, rebinds DVUsers and dgvX1 to the result, and
        /// returns true only when at least one row came back. The find argument does not enter the
        /// query; the search box filters later through DVUsers.RowFilter.
        /// </summary>
        public Boolean Display(string find)
        {
            Boolean test = false;
            DataTable dtable = new DataTable();

            // The CASE turns usrtype 1 to 4 into type names and yields NULL for other values.
            // Style 103 formats udt as dd/mm/yyyy.
            SqlDataAdapter Adap = new SqlDataAdapter("select userid, username as Name, userData as 'UserInfo',  case when usrtype =1 then 'Admin' when usrtype = 2 then 'Manager' when usrtype=3 then 'Accountant' when usrtype=4 then 'Operator' end as 'User Type'   , usrpassword as Password, brnid,Convert(nvarchar(10),udt,103) as Date  from UserInfo where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);

            SqlCommandBuilder cmd = new SqlCommandBuilder(Adap);
            Adap.Fill(dtable);

            DVUsers = new DataView(dtable);
            dgvX1.DataSource = DVUsers;

            // Hides the userid, Password and brnid columns and lets Name fill the spare width.
            // This runs only when rows exist.
            if (DVUsers.Count > 0)
            {
                dgvX1.Columns["userid"].Visible = false;
                dgvX1.Columns["Password"].Visible = false;
                dgvX1.Columns["Name"].Visible = true;
                dgvX1.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvX1.Columns["UserInfo"].Visible = true;
                dgvX1.Columns["Date"].Visible = true;
                dgvX1.Columns["brnid"].Visible = false;
                dgvX1.Columns["User Type"].HeaderText = "Type";
                test = true;
            }

            return test;

        }

        /// <summary>
        /// Switches to grid mode only when Display found users, hiding the entry panel and the
        /// header panel. If Display found none, the form stays as it was and BtnVisible still
        /// refreshes the buttons.
        /// </summary>
        private void BtnFind_Click(object sender, System.EventArgs e)
        {
            Boolean test = false;
            test = Display(txtSrchX.Text.Trim());

            if (test)
            {
                panelBtn.Enabled = true;
                panel2.Visible = true;
                panel1.Visible = false;
                panel4.Visible = false;
                panel2.Dock = DockStyle.Fill;
                dgvX1.Visible = true;
                dgvX1.BringToFront();

                // Reselects the row at CurRowIndex, so the grid opens on the user last visited.
                GridNavigation(dgvX1, CurRowIndex);
            }
            BtnVisible();

            if ((dgvX1.Rows.Count) > 0)
            {
                dgvX1.Focus();
                dgvX1.CurrentCell = dgvX1.Rows[CurRowIndex].Cells["Name"];
            }
        }

        /// <summary>
        /// Sets the buttons to match the active panel. Grid mode hides Save, Cancel and Find and
        /// shows the row count. Entry mode shows them and reveals the menu-detail panel, which
        /// starts hidden.
        /// </summary>
        private void BtnVisible()
        {
            if (panel2.Visible)
            {
                BtnSaveNew.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                panelStatus.Text = "Total Row(s) : " + dgvX1.Rows.Count.ToString();
            }
            else
            {
                panelDtlMenu.Visible = true;
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;
                panelStatus.Text = "";
            }
        }

        /// <summary>
        /// F3 moves to the search box only while the grid is visible. Escape leaves grid mode but
        /// does not restore panel4, unlike the search box's X button.
        /// </summary>
        private void User_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (dgvX1.Visible)
            {
                if (e.KeyCode == Keys.F3)
                {
                    txtSrchX.Focus();
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                if (panel2.Visible)
                {
                    panel2.Visible = false;
                    panel1.Visible = true;
                }
            }

        }

        private void FindData()
        {
        }

        private void User_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Cancel discards the entries and returns to insert mode.
        /// </summary>
        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Sending F4 opens the combo's drop-down as soon as it gets focus.
        /// </summary>
        private void cmbUtype_Enter(object sender, System.EventArgs e)
        {
            panelStatus.Text = "Enter user type";
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// The search box's X button leaves grid mode and shows the header and entry panels again.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, System.EventArgs e)
        {
            panel2.Visible = false;
            panel1.Visible = true;
            panel4.Visible = true;
        }

        /// <summary>
        /// The search-box key handlers forward to the shared GlobalClass grid-search helpers only
        /// while the grid is on screen.
        /// </summary>
        private void txtSrchX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (dgvX1.Visible)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvX1);
            }
        }

        private void txtSrchX_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (dgvX1.Visible)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvX1);
            }
        }

        private void dgvX1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        /// <summary>
        /// Loads one user of GlobalClass.GlobalBrID by id into the name, data and type fields and
        /// sets flg to 0, even when no row matches. The brnid argument does not enter the query,
        /// and the password boxes are left as they are. Callers follow it with datafetch, which
        /// fills them.
        /// </summary>
        public void dispUsrInfo(int brnid, int userid)
        {
            string sql = "select userid, username as Name, userData as 'User Information',   case when usrtype =1 then 'Admin' when usrtype = 2 then 'Manager'  when usrtype=3 then 'Accountant' when usrtype=4 then 'Operator' end as 'User Type'   , usrpassword as Password, brnid ,convert(nvarchar,udt,103) as Date from Userinfo where brnid=" + GlobalClass.GlobalBrID + " and userid='" + userid + "'";
            DataTable Dtable = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            adp.Fill(Dtable);
            if (Dtable.Rows.Count > 0)
            {
                txtUName.Text = Dtable.Rows[0]["Name"].ToString();
                RichTxtUdata.Text = Dtable.Rows[0]["User Information"].ToString();
                cmbUtype.Text = Dtable.Rows[0]["User Type"].ToString();
                panel1.Visible = true;
                panel2.Visible = false;
            }
            flg = 0;
        }
        /// <summary>
        /// Deletes the user held in useridGlobal for the current branch, then closes the progress
        /// dialog through Invoke so the close runs on the UI thread.
        /// </summary>
        private void DeleteUser()
        {
            string DelSql = "delete from userinfo where userid='" + useridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";

            SqlCommand cmd = new SqlCommand(DelSql, GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        private void cmenuUpdUsers_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the progress caption on the UI thread and passes the stamp statements for userinfo
        /// and usrmenu to GlobalClass.QueryExec with two file names. It then deletes every userinfo
        /// and usrmenu row of the current branch on this connection. The stamp must be handed over
        /// before the delete runs.
        /// </summary>
        private void UpdateUsrMenu()
        {
            this.Invoke(new MyDelegate(ProgBarCaption));
            GlobalClass.QueryExec("update userinfo set udt=getdate() where brnid='" + GlobalClass.GlobalBrID + "';" +
                                  "update usrmenu set updt=getdate() where brnid='" + GlobalClass.GlobalBrID + "'", "UpdUserLoc.txt", "SrvUserLoc.txt");

            SqlCommand cmd = new SqlCommand("delete from userinfo where brnid='" + GlobalClass.GlobalBrID + "';" +
                                            "delete from usrmenu where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Copies row Indx of DVUsers into the fields. Indx is a position in the view, so it
        /// follows the current filter. The password goes into both boxes so that an unchanged save
        /// passes the match check. flg becomes 0, and Checkuser then records the loaded values in
        /// dtuserl.
        /// </summary>
        private void datafetch(int Indx)
        {
            txtUName.Text = DVUsers[Indx]["Name"].ToString();
            // The "userinfo" lookup finds the "UserInfo" column because DataTable column names
            // match without regard to case when only one column fits.
            RichTxtUdata.Text = DVUsers[Indx]["userinfo"].ToString();
            cmbUtype.Text = DVUsers[Indx]["User Type"].ToString();
            txtPwd.Text = txtRePwd.Text = DVUsers[Indx]["Password"].ToString();
            useridGlobal = Convert.ToInt32(DVUsers[Indx]["userid"]);
            flg = 0;

            // Must run after the fields are set, because Checkuser reads the controls, not the
            // view.
            Checkuser(dtuserl);
        }

        /// <summary>
        /// In update mode, writes the current field values into the table's "MU" row. If no "MU"
        /// row exists yet, rows[0] throws, and the catch adds one. In insert mode it does nothing.
        /// The parameter hides the field of the same name, so the caller chooses which snapshot is
        /// written.
        /// </summary>
        private void Checkuser(DataTable dtuser)
        {
            string username, userinfo, newPassword, upassword;

            username = txtUName.Text.ToString().Trim();
            userinfo = RichTxtUdata.Text.ToString().Trim();
            newPassword = txtRePwd.Text.ToString().Trim();
            upassword = txtPwd.Text.ToString().Trim();
            // The same index-plus-one mapping as the update statement; no selection gives 0.
            int tp = cmbUtype.SelectedIndex + 1;

            if (flg == 0)
            {
                try
                {
                    DataRow[] rows = dtuser.Select("M = 'MU'");

                    if (useridGlobal != 0) { rows[0]["userid"] = useridGlobal; }
                    rows[0]["username"] = username;
                    rows[0]["brnid"] = GlobalClass.GlobalBrID;
                    rows[0]["userid"] = GlobalClass.GlobalUserID;
                    rows[0]["usrpassword"] = upassword;
                    rows[0]["usrtype"] = tp;
                    rows[0]["userData"] = userinfo;
                }

                catch
                {
                    DataRow dr = dtuser.NewRow();
                    dr["M"] = "MU".Trim();

                    if (useridGlobal != 0) { dr["userid"] = useridGlobal; }
                    dr["username"] = username;
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["userid"] = GlobalClass.GlobalUserID;
                    dr["usrpassword"] = upassword;
                    dr["usrtype"] = tp;
                    dr["userData"] = userinfo;

                    dtuser.Rows.Add(dr);
                }
            }

        }

        /// <summary>
        /// Selects the Name cell of RowIndex and focuses the grid, but only while grid mode is
        /// active. A negative index is ignored.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex < 0) { return; }

            if (dgvX1.Visible && panel2.Visible)
            {
                if (GridViewName.Rows.Count > 0)
                {
                    GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Name"];
                    GridViewName.Focus();
                }
            }

        }

        /// <summary>
        /// Moves CurRowIndex for the button named by ButtonName. dvusr decides whether anything is
        /// done, while bounds come from DVUsers. In entry mode, Next and Prev load the new row into
        /// the fields through datafetch; in grid mode they only move the selection.
        /// </summary>
        private void RowNavigation(DataView dvusr, string ButtonName)
        {

            if (ButtonName == "End")
            {
                if (dvusr.Count > 0)
                {
                    // End jumps to the last row, loads it and selects it. With 5 rows and the
                    // index at 2, the index becomes 4.
                    if (CurRowIndex < DVUsers.Count - 1)
                    {
                        CurRowIndex = DVUsers.Count - 1;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = dvlog.Count - 1;
                    }
                }
            }
            if (ButtonName == "Top")
            {
                if (dvusr.Count > 0)
                {
                    // Top resets the index to 0, loads row 0 and selects it.
                    if (CurRowIndex < DVUsers.Count - 1)
                    {
                        CurRowIndex = 0;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                    else
                    {
                        if (CurRowIndex < dvlog.Count)
                        {
                            dgvX1.Visible = false;
                            CurRowIndex = 0;
                        }
                    }
                }
            }

            if (ButtonName == "Next")
            {
                if (dvusr.Count > 0)
                {
                    if (dgvX1.Visible == false && panel2.Visible == false)
                    {
                        // In entry mode Next stops at the last row. With 3 rows at index 2, 3 > 2
                        // holds, so nothing changes.
                        if (!(CurRowIndex + 1 > DVUsers.Count - 1))
                        {
                            CurRowIndex++;
                            datafetch(CurRowIndex);
                        }
                    }
                    if (dgvX1.Visible == true && panel2.Visible == true)
                    {
                        // In grid mode an index past the end snaps back to the last row. With 3
                        // rows and the index at 5, it becomes 2.
                        if (CurRowIndex > DVUsers.Count - 1)
                        {
                            CurRowIndex = DVUsers.Count - 1;
                            GridNavigation(dgvX1, CurRowIndex);
                        }
                        else if (CurRowIndex < DVUsers.Count - 1)
                        {
                            CurRowIndex++;
                            GridNavigation(dgvX1, CurRowIndex);
                        }
                    }
                }
            }

            if (ButtonName == "Prev")
            {
                if (dvusr.Count > 0)
                {
                    if (dgvX1.Visible == false && panel2.Visible == false)
                    {
                        // Prev stops at 0 in both modes. At index 0, the test 0 - 1 >= 0 fails and
                        // nothing changes.
                        if (CurRowIndex - 1 >= 0 && DVUsers.Count > 0)
                        {
                            CurRowIndex--;
                            datafetch(CurRowIndex);
                        }
                    }
                    if (dgvX1.Visible == true && panel2.Visible == true)
                    {
                        if (CurRowIndex - 1 >= 0 && DVUsers.Count > 0)
                        {
                            CurRowIndex--;
                            GridNavigation(dgvX1, CurRowIndex);
                        }
                    }
                    else if (panel2.Visible == true)
                    {
                        if (dvlog.Count > 0 && CurRowIndex - 1 >= 0)
                        {
                            dgvX1.Visible = false;
                            CurRowIndex--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called through Invoke, so the progress bar text is set on the UI thread.
        /// </summary>
        private void ProgBarCaption()
        {
            prg1.progressBarX1.Text = "Updating User information....";

        }

        /// <summary>
        /// In entry mode with no list loaded yet, End first runs Display to fill DVUsers and then
        /// navigates. In grid mode it navigates straight away. Whenever the grid is hidden, an
        /// extra call with dvlog follows.
        /// </summary>
        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (dgvX1.Visible == false && panel2.Visible == false)
            {
                if (DVUsers.Count == 0)
                {
                    Boolean test = false;
                    test = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "End");
                }
            }
            else if (dgvX1.Visible == true && panel2.Visible == true)
            {
                RowNavigation(DVUsers, "End");
            }
            if (dgvX1.Visible == false)
            {
                RowNavigation(dvlog, "End");
            }
        }

        /// <summary>
        /// Same flow as End: load the list lazily in entry mode, navigate directly in grid mode,
        /// then make the extra dvlog call while the grid is hidden.
        /// </summary>
        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (dgvX1.Visible == false && panel2.Visible == false)
            {
                if (DVUsers.Count == 0)
                {
                    Boolean test = false;
                    test = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "Top");
                }
            }
            else if (dgvX1.Visible == true && panel2.Visible == true)
            {
                RowNavigation(DVUsers, "Top");
            }
            if (dgvX1.Visible == false)
            {
                RowNavigation(dvlog, "Top");
            }
        }

        /// <summary>
        /// In entry mode, Next loads the list if none is loaded yet and then moves to and loads the
        /// next user. In grid mode it only moves the selection.
        /// </summary>
        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (dgvX1.Visible == false && panel2.Visible == false)
            {
                if (DVUsers.Count == 0)
                {
                    Boolean test = false;
                    test = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "Next");
                }
                else
                {
                    RowNavigation(DVUsers, "Next");
                }
            }
            else if (dgvX1.Visible == true && panel2.Visible == true)
            {
                RowNavigation(DVUsers, "Next");
            }
        }

        /// <summary>
        /// In entry mode Prev navigates only right after a lazy load; an already loaded list is not
        /// stepped back here.
        /// </summary>
        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (dgvX1.Visible == false && panel2.Visible == false)
            {
                if (DVUsers.Count == 0)
                {
                    Boolean test = false;
                    test = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "Prev");
                }
            }
            else if (dgvX1.Visible == true && panel2.Visible == true)
            {
                RowNavigation(DVUsers, "Prev");
            }
        }

        /// <summary>
        /// The Enter handlers for each field set a hint in the status panel.
        /// </summary>
        private void txtUName_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter user name";
        }

        private void txtPwd_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter password";
        }

        private void txtRePwd_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter previous password";
        }

        private void RichTxtUdata_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter user data details";
        }

        /// <summary>
        /// Fires when panel2 is shown or hidden. Showing it reports the row count. Hiding it brings
        /// back Find, Save and Cancel, but leaves panelDtlMenu unchanged, unlike BtnVisible.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (panel2.Visible)
            {
                panelStatus.Text = "Total Number of row(s) : " + dgvX1.Rows.Count.ToString();
            }
            else
            {
                BtnFind.Visible = true;
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                panelStatus.Text = "";
            }
        }

        /// <summary>
        /// In grid mode, filters DVUsers to names containing the search text, doubling quotes so
        /// that O'BRIEN becomes O''BRIEN in the filter. The box upper-cases typed text, and
        /// DataView LIKE ignores case by default, so matching is not case-bound. Otherwise it
        /// filters dvlog on username.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            if (dgvX1.Visible && panel2.Visible)
            {
                DVUsers.RowFilter = "Name LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%' ";
                dgvX1.DataSource = DVUsers;

                BtnVisible();
            }
            else
            {
                dvlog.RowFilter = "username LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%' ";
                dgvX1.DataSource = dvlog;

                BtnVisible();
            }
        }

        private void txtUName_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            
            // An empty grid gives CurRowIndex = -1, and the handler returns before touching any
            // row.
            if (dgvX1.Rows.Count > 0)
            {
                CurRowIndex = dgvX1.CurrentRow.Index;
            }

            CurRowIndex = dgvX1.Rows.Count - 1;


            if (CurRowIndex < 0)
                return;
            
            // Takes the key from the hidden userid cell, then loads the fields from the current
            // row through datafetch and leaves grid mode.
            useridGlobal = Convert.ToInt32(dgvX1.Rows[CurRowIndex].Cells["userid"].Value);
            flg = 0;
            datafetch(dgvX1.CurrentRow.Index);
            panel2.Visible = false;
            panel1.Visible = true;
            txtUName.Focus();
            BtnVisible();

        }

        /// <summary>
        /// Enter on a grid row opens that user for editing. dispUsrInfo fetches the user from the
        /// database, and datafetch then overwrites the fields from the view, fills both password
        /// boxes and records the loaded snapshot.
        /// </summary>
        private void dgvX1_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurRowIndex = dgvX1.CurrentRow.Index;
                panel4.Visible = true;
                useridGlobal = Convert.ToInt32(dgvX1.Rows[CurRowIndex].Cells["userid"].Value);
                dispUsrInfo(GlobalClass.GlobalBrID, useridGlobal);
                datafetch(CurRowIndex);
                panel2.Visible = false;
                panel1.Visible = true;
                dgvX1.Dock = DockStyle.Fill;
                dgvX1.BringToFront();
                BtnVisible();
            }
        }

        private void dgvX1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e){}
        
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurRowIndex = e.RowIndex;
            // A double-click on the column header reports row -1 and is ignored.
            if (CurRowIndex == -1)
                return;
            {
                // Same open sequence as pressing Enter, but it also re-docks panel1 to Fill so the
                // entry panel covers the form.
                panel4.Visible = true;
                useridGlobal = Convert.ToInt32(dgvX1.Rows[CurRowIndex].Cells["userid"].Value);
                dispUsrInfo(GlobalClass.GlobalBrID, useridGlobal);
                datafetch(CurRowIndex);
                panel2.Visible = false;
                panel1.Visible = true;
                panel1.Dock = DockStyle.Fill;
                panel1.BringToFront();
                BtnVisible();
            }
        }

        /// <summary>
        /// Hides every usrmenu entry of the loaded user in the current branch by setting show to 0.
        /// A second batch then sets show to 1 for a fixed list of top menus and sales-related
        /// items, chosen by menutxt, menucmnd or menuparent. The two commands are separate, so if
        /// the second fails, all entries stay hidden.
        /// </summary>
        private void activeteOnlySalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update usrmenu set show=0 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "'", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();

            // All statements go in one batch and run in order. The 'Pharma Single POS' entry also
            // gets keytxt F11.
            cmd = new SqlCommand("update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&File';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Entry';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Adminstration';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Report';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Utility';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Help';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Sale Invoice';" +
                                "Update usrmenu set show=1,keytxt='F11' where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Pharma Single POS';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='POS';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Sales' and menuparent=4;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Daily Register';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Invoice Entry' and Menuparent=2001;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Left Panel' and Menuparent=1;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Convert' and Menuparent=5;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='UpdateProgrammeClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='None' and menutxt='Inventroy\\Stores';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='PrdAnalysisClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='ChangePwdClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='UpdStockClick';"
                                , GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same two-step reset as the sales item, but the second batch enables the top menus plus
        /// the ledger, cash, bank, payment and receipt commands.
        /// </summary>
        private void activateOnlyAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update usrmenu set show=0 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "'", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();

            cmd = new SqlCommand("update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&File';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Entry';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Adminstration';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Report';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Utility';" +
                                "update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='&Help';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Sales' and menuparent=4;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Daily Register';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Invoice Entry' and Menuparent=2001;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Left Panel' and Menuparent=1;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menutxt='Convert' and Menuparent=5;" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='UpdateProgrammeClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='ChangePwdClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='UpdPtyLeaserClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='BankEntryClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='CashEntryClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='PaymentEntryClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='ReceiptEntryClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='UpdPtyLeaserClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='BankPassClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='GeneralLegerClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='DailySummaryClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='CustomerClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='LedgerClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='PaymentStatementClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='CashBookClick';" +
                                "Update usrmenu set show=1 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + useridGlobal + "' and menucmnd='BToBClick';;"
                                , GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Parameterless delegate used to run ProgFrmClose and ProgBarCaption on the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void MyDelegate();
    }
}
