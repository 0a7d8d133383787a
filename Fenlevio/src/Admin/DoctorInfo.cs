/*
 * A Windows Forms screen for adding, listing and editing the doctors of the current branch
 * (GlobalClass.GlobalBrID) in the docpec table. The entry panel (panel1) holds the name, address,
 * town and mobile boxes. Save goes through SaveuserData, which inserts via NewDoctor when flg is 1
 * and updates by docid when flg is 0. Find loads the branch's doctors into DVUsers and shows them
 * in dgvX1 inside panel2. Opening a row copies it into the boxes and sets flg to 0, while Clear
 * sets it back to 1. The Top, Previous, Next and End buttons share CurRowIndex, which indexes
 * DVUsers or dvlog depending on which grid is showing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public class DoctorInfo : Form
    {
        /// <summary>
        /// Parameterless callback type used with Control.Invoke, so ProgFrmClose and ProgBarCaption
        /// run on the thread that owns this form's handle; Invoke blocks the caller until they
        /// return.
        /// </summary>
        private delegate void MyDelegate();

        private DataTable dtDocInfo = new DataTable();

        /// <summary>
        /// Filled from the Docid cell when a list row is opened with Enter, and read by DeleteUser
        /// as the userid of its delete.
        /// </summary>
        private int useridGlobal = 0;

        /// <summary>
        /// Position shared by grid selection and record stepping. It counts rows of DVUsers in view
        /// order while the doctor list or entry form is active, and rows of dvlog while the log
        /// grid is active. It starts at 0, so the first Find selects the first row.
        /// </summary>
        private int CurRowIndex = 0;

        private DataTable dtuser = new DataTable();

        private DataTable dtuserl = new DataTable();

        /// <summary>
        /// Empty and unbound until Display first runs; the navigation handlers treat Count == 0 as
        /// "list not loaded yet". Display replaces it with a new view on every call, and
        /// txtSrchX_TextChanged sets its RowFilter.
        /// </summary>
        private DataView DVUsers = new DataView();

        /// <summary>
        /// View over DtDoc, rebuilt by DisplayLog, which the navigation handlers use when the log
        /// grid is active.
        /// </summary>
        private DataView dvlog = new DataView();

        private DataTable dtLog = new DataTable();

        private DataTable DtDoc = new DataTable();

        /// <summary>
        /// Save mode: 1 means the boxes hold a new doctor to insert, and 0 means they show an
        /// existing record to update. Clear sets it to 1; datafetch and dispDoctInfo set it to 0.
        /// It starts at 0, but User_Load calls Clear before the user can save.
        /// </summary>
        private int flg = 0;

        /// <summary>
        /// Progress window that ProgFrmClose closes and ProgBarCaption relabels, both through
        /// Invoke.
        /// </summary>
        private Progress prg1 = new Progress();

        public TextBox txtUName;

        private Panel panel1;

        private DevComponents.DotNetBar.PanelEx panelEx1;

        private DevComponents.DotNetBar.LabelX labelX1;

        private Panel panel4;

        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;

        private Panel panel2;

        private ContextMenuStrip contxMnuStrpDefault1;

        private ToolStripMenuItem cmenuUpdUsers;

        private DevComponents.DotNetBar.PanelEx panelBtn;

        private DevComponents.DotNetBar.ButtonX BtnFind;

        private DevComponents.DotNetBar.ButtonX BtnSaveNew;

        private DevComponents.DotNetBar.ButtonX Btn_Cancel;

        private DevComponents.DotNetBar.ButtonX btnnEnd;

        private DevComponents.DotNetBar.ButtonX btnnNext;

        private DevComponents.DotNetBar.ButtonX btnnPrev;

        private DevComponents.DotNetBar.ButtonX btnnTop;

        private DevComponents.DotNetBar.PanelEx panelStatus;

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;

        private DevComponents.DotNetBar.LabelX labelX4;

        private DevComponents.DotNetBar.LabelX labelX3;

        public TextBox txtDoctAddr2;

        private DevComponents.DotNetBar.LabelX labelX2;

        public TextBox txtDoctAddr1;

        public TextBox txtDoctTown;

        public TextBox txtDoctMob;

        private DevComponents.DotNetBar.LabelX labelX5;

        private DevComponents.DotNetBar.RibbonBar ribbonBar1;

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvlog;

        private RichTextBox richTxtlog;

        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; theme colours and the initial insert mode are applied later in
        /// User_Load.
        /// </summary>
        public DoctorInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer dispose pattern: on an explicit dispose, the components container is released
        /// too, and it owns the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelEx1 fills the form and stacks panel4 (title), panel1 (entry boxes, docked top) and
        /// panel2. panel2 starts hidden and holds both grids, the search box and the log text box.
        /// panelBtn and panelStatus are docked at the bottom. dgvX1 and dgvlog are both docked Fill
        /// in panel2, so whichever is visible or brought to front is what the user sees. dgvX1 is
        /// read-only, and panel2's VisibleChanged drives the button and status state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.txtDoctMob = new TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtDoctAddr2 = new TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtDoctAddr1 = new TextBox();
            this.txtDoctTown = new TextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtUName = new TextBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.contxMnuStrpDefault1 = new ContextMenuStrip(this.components);
            this.cmenuUpdUsers = new ToolStripMenuItem();
            this.panel2 = new Panel();
            this.dgvlog = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.richTxtlog = new RichTextBox();
            this.panel4 = new Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.contxMnuStrpDefault1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvlog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvX1).BeginInit();
            this.ribbonBar1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDoctMob);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.txtDoctAddr2);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.txtDoctAddr1);
            this.panel1.Controls.Add(this.txtDoctTown);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.txtUName);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1028, 177);
            this.panel1.TabIndex = 0;
            // 
            // txtDoctMob
            // 
            this.txtDoctMob.CharacterCasing = CharacterCasing.Upper;
            this.txtDoctMob.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtDoctMob.Location = new Point(380, 77);
            this.txtDoctMob.MaxLength = 12;
            this.txtDoctMob.Name = "txtDoctMob";
            this.txtDoctMob.Size = new Size(139, 23);
            this.txtDoctMob.TabIndex = 58;
            this.txtDoctMob.KeyPress += new KeyPressEventHandler(this.txtDoctMob_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelX5.Location = new Point(330, 77);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(47, 23);
            this.labelX5.TabIndex = 57;
            this.labelX5.Text = "Mobile :";
            this.labelX5.TextAlignment = StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelX4.Location = new Point(315, 45);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(62, 23);
            this.labelX4.TabIndex = 56;
            this.labelX4.Text = "Reg.No :";
            this.labelX4.TextAlignment = StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelX3.Location = new Point(109, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(60, 23);
            this.labelX3.TabIndex = 55;
            this.labelX3.Text = "Address1 :";
            this.labelX3.TextAlignment = StringAlignment.Far;
            // 
            // txtDoctAddr2
            // 
            this.txtDoctAddr2.CharacterCasing = CharacterCasing.Upper;
            this.txtDoctAddr2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtDoctAddr2.Location = new Point(380, 45);
            this.txtDoctAddr2.MaxLength = 50;
            this.txtDoctAddr2.Name = "txtDoctAddr2";
            this.txtDoctAddr2.Size = new Size(139, 23);
            this.txtDoctAddr2.TabIndex = 54;
            this.txtDoctAddr2.KeyPress += new KeyPressEventHandler(this.txtDoctAddr2_KeyPress);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelX2.Location = new Point(89, 77);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(80, 23);
            this.labelX2.TabIndex = 53;
            this.labelX2.Text = "Town :";
            this.labelX2.TextAlignment = StringAlignment.Far;
            // 
            // txtDoctAddr1
            // 
            this.txtDoctAddr1.CharacterCasing = CharacterCasing.Upper;
            this.txtDoctAddr1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtDoctAddr1.Location = new Point(173, 45);
            this.txtDoctAddr1.MaxLength = 50;
            this.txtDoctAddr1.Name = "txtDoctAddr1";
            this.txtDoctAddr1.Size = new Size(139, 23);
            this.txtDoctAddr1.TabIndex = 52;
            this.txtDoctAddr1.KeyPress += new KeyPressEventHandler(this.txtDoctAddr1_KeyPress);
            // 
            // txtDoctTown
            // 
            this.txtDoctTown.CharacterCasing = CharacterCasing.Upper;
            this.txtDoctTown.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtDoctTown.Location = new Point(173, 77);
            this.txtDoctTown.MaxLength = 50;
            this.txtDoctTown.Name = "txtDoctTown";
            this.txtDoctTown.Size = new Size(139, 23);
            this.txtDoctTown.TabIndex = 51;
            this.txtDoctTown.KeyPress += new KeyPressEventHandler(this.txtDoctTown_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelX1.Location = new Point(89, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(80, 23);
            this.labelX1.TabIndex = 50;
            this.labelX1.Text = "Doctor Name :";
            this.labelX1.TextAlignment = StringAlignment.Far;
            // 
            // txtUName
            // 
            this.txtUName.CharacterCasing = CharacterCasing.Upper;
            this.txtUName.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtUName.Location = new Point(173, 17);
            this.txtUName.MaxLength = 50;
            this.txtUName.Name = "txtUName";
            this.txtUName.Size = new Size(349, 23);
            this.txtUName.TabIndex = 39;
            this.txtUName.TextChanged += new EventHandler(this.txtUName_TextChanged);
            this.txtUName.Enter += new EventHandler(this.txtUName_Enter_1);
            this.txtUName.KeyPress += new KeyPressEventHandler(this.txtUName_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1028, 506);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(139, 181, 214);
            this.panelEx1.Style.BackColor2.Color = Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 42;
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new ToolStripItem[] { this.cmenuUpdUsers });
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new Size(127, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            // 
            // cmenuUpdUsers
            // 
            this.cmenuUpdUsers.Name = "cmenuUpdUsers";
            this.cmenuUpdUsers.Size = new Size(126, 22);
            this.cmenuUpdUsers.Text = "Update Users";
            this.cmenuUpdUsers.Click += new EventHandler(this.cmenuUpdUsers_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvlog);
            this.panel2.Controls.Add(this.dgvX1);
            this.panel2.Controls.Add(this.ribbonBar1);
            this.panel2.Controls.Add(this.richTxtlog);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 212);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1028, 294);
            this.panel2.TabIndex = 50;
            this.panel2.Visible = false;
            this.panel2.VisibleChanged += new EventHandler(this.PanelFind_VisibleChanged);
            // 
            // dgvlog
            // 
            this.dgvlog.AllowUserToAddRows = false;
            this.dgvlog.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.dgvlog.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvlog.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvlog.Dock = DockStyle.Fill;
            this.dgvlog.GridColor = Color.FromArgb(170, 170, 170);
            this.dgvlog.Location = new Point(0, 23);
            this.dgvlog.Name = "dgvlog";
            this.dgvlog.RowHeadersVisible = false;
            this.dgvlog.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvlog.Size = new Size(712, 271);
            this.dgvlog.TabIndex = 10013;
            this.dgvlog.CellEnter += new DataGridViewCellEventHandler(this.dgvlog_CellEnter);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.dgvX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvX1.Dock = DockStyle.Fill;
            this.dgvX1.GridColor = Color.FromArgb(170, 170, 170);
            this.dgvX1.Location = new Point(0, 23);
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            this.dgvX1.RowHeadersVisible = false;
            this.dgvX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvX1.Size = new Size(712, 271);
            this.dgvX1.TabIndex = 10012;
            this.dgvX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            this.dgvX1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dgvX1_PreviewKeyDown_1);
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
            this.ribbonBar1.Dock = DockStyle.Top;
            this.ribbonBar1.Location = new Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new Size(712, 23);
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
            this.txtSrchX.CharacterCasing = CharacterCasing.Upper;
            this.txtSrchX.Dock = DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtSrchX.Location = new Point(531, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new Size(181, 20);
            this.txtSrchX.TabIndex = 10012;
            this.txtSrchX.WatermarkColor = SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustom2Click += new EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.TextChanged += new EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new KeyPressEventHandler(this.txtSrchX_KeyPress);
            // 
            // richTxtlog
            // 
            this.richTxtlog.BackColor = SystemColors.GradientInactiveCaption;
            this.richTxtlog.Dock = DockStyle.Right;
            this.richTxtlog.Location = new Point(712, 0);
            this.richTxtlog.Name = "richTxtlog";
            this.richTxtlog.Size = new Size(316, 294);
            this.richTxtlog.TabIndex = 10011;
            this.richTxtlog.Text = "";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.reflectionLabel1);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1028, 35);
            this.panel4.TabIndex = 49;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = DockStyle.Left;
            this.reflectionLabel1.Location = new Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new Size(308, 35);
            this.reflectionLabel1.TabIndex = 49;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Doctor<font color=\"#B02B2C\">Informations</font></font></b>";
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btnnEnd);
            this.panelBtn.Controls.Add(this.btnnNext);
            this.panelBtn.Controls.Add(this.btnnPrev);
            this.panelBtn.Controls.Add(this.btnnTop);
            this.panelBtn.Dock = DockStyle.Bottom;
            this.panelBtn.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.panelBtn.Location = new Point(0, 506);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new Size(1028, 20);
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.Color = Color.DarkBlue;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 59;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = DockStyle.Right;
            this.BtnFind.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.BtnFind.Location = new Point(795, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new Size(75, 20);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 62;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new EventHandler(this.BtnFind_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnSaveNew.Dock = DockStyle.Right;
            this.BtnSaveNew.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.BtnSaveNew.Location = new Point(870, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new Size(75, 20);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 61;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.Btn_Cancel.Dock = DockStyle.Right;
            this.Btn_Cancel.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Btn_Cancel.Location = new Point(945, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(83, 20);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 63;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnEnd.Dock = DockStyle.Left;
            this.btnnEnd.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnnEnd.Location = new Point(233, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new Size(75, 20);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 58;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnNext.Dock = DockStyle.Left;
            this.btnnNext.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnnNext.Location = new Point(158, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new Size(75, 20);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 60;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnPrev.Dock = DockStyle.Left;
            this.btnnPrev.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnnPrev.Location = new Point(83, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new Size(75, 20);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 57;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = AccessibleRole.PushButton;
            this.btnnTop.BackColor = Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnTop.Dock = DockStyle.Left;
            this.btnnTop.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnnTop.Location = new Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new Size(83, 20);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 59;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new EventHandler(this.btnnTop_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = DockStyle.Bottom;
            this.panelStatus.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.panelStatus.Location = new Point(0, 526);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new Size(1028, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 60;
            // 
            // DoctorInfo
            // 
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1028, 546);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.panelStatus);
            this.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "DoctorInfo";
            this.Text = "Doctor Informations";
            this.FormClosing += new FormClosingEventHandler(this.User_FormClosing);
            this.Load += new EventHandler(this.User_Load);
            this.Shown += new EventHandler(this.User_Shown);
            this.KeyDown += new KeyEventHandler(this.User_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.contxMnuStrpDefault1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvlog).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvX1).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads one RGB triple from the "section" settings, defaulting to 139, 181, 214 (the same
        /// colour the designer sets), and applies it to three panels and the list grid. A
        /// non-numeric stored value makes Convert.ToInt32 throw. A component outside 0–255 makes
        /// Color.FromArgb throw ArgumentException. Clear then puts the form into insert mode.
        /// </summary>
        private void User_Load(object sender, EventArgs e)
        {
            panelEx1.Style.BackColor1.Color = Color.FromArgb(
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelStatus.Style.BackColor1.Color = Color.FromArgb(
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvX1.BackgroundColor = Color.FromArgb(
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Clear();
        }

        /// <summary>
        /// Empties the five boxes and sets flg to 1 so the next Save inserts. CurRowIndex and
        /// DVUsers are left as they were, so stepping with Next or Previous continues from the last
        /// position.
        /// </summary>
        public void Clear()
        {
            txtUName.Text = "";
            txtDoctAddr1.Text = "";
            txtDoctAddr2.Text = "";
            txtDoctTown.Text = "";
            txtDoctMob.Text = "";
            flg = 1;
            txtUName.Focus();
        }

        /// <summary>
        /// A name made only of spaces trims to "" and is refused before any query runs. Otherwise
        /// the work depends on flg. The two blocks below are separate ifs, but flg is 1 or 0 and
        /// the insert path leaves it at 1, so at most one of them acts per call.
        /// </summary>
        private void SaveuserData()
        {
            string text = txtUName.Text.ToString().Trim();
            if (text == "")
            {
                MessageBox.Show("Doctor Name Should Not Be Blank.");
                txtUName.Focus();
            }
            else
            {
                if (flg == 1)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    DataTable dataTable = new DataTable();
                    // NewDoctor performs the duplicate check and the insert. On success its Clear
                    // keeps flg at 1; on a duplicate nothing is cleared, so the typed values stay
                    // in the boxes.
                    NewDoctor();
                    if (dataTable.Rows.Count > 0)
                    {
                        Clear();
                    }
                }
                // The update keys on the docid of the DVUsers row at CurRowIndex, which is the
                // record last opened from the grid or stepped to on the entry form.
                if (flg == 0)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    // The branch id is written into the text as a quoted number, while every
                    // edited field goes in as a trimmed parameter, matching how NewDoctor stores
                    // them.
                    cmd.CommandText = "Update docpec set name= @name,town= @town,addr1= @addr1,addr2= @addr2,phno= @phno where brnid='" + GlobalClass.GlobalBrID + "' and docid=@docid";
                    cmd.Parameters.AddWithValue("@name", txtUName.Text.Trim());
                    cmd.Parameters.AddWithValue("@town", txtDoctTown.Text.Trim());
                    cmd.Parameters.AddWithValue("@addr1", txtDoctAddr1.Text.Trim());
                    cmd.Parameters.AddWithValue("@addr2", txtDoctAddr2.Text.Trim());
                    cmd.Parameters.AddWithValue("@phno", txtDoctMob.Text.Trim());
                    // The key comes from the view row at CurRowIndex, so the view's filter and
                    // sort must be the ones in force when the record was opened. Typing in
                    // txtSrchX afterwards renumbers the view positions.
                    cmd.Parameters.AddWithValue("@docid", DVUsers[CurRowIndex]["Docid"].ToString());
                    cmd.ExecuteNonQuery();
                    // Clear afterwards empties the boxes and sets flg back to 1, so a second Save
                    // with new values inserts rather than updates.
                    panelStatus.Text = "Doctor information updated successfully";
                    Clear();
                }
            }
        }

        /// <summary>
        /// Checks for the trimmed name within the branch and inserts only when no row matches. The
        /// boxes upper-case input, so typing "alpha" stores "ALPHA". The new row gets type '1',
        /// delflg '0' and usrdt from the server clock via getdate().
        /// </summary>
        private void NewDoctor()
        {
            string text = txtUName.Text.ToString().Trim();
            string text2 = txtDoctAddr1.Text.ToString().Trim();
            string text3 = txtDoctAddr2.Text.ToString().Trim();
            string text4 = txtDoctTown.Text.ToString().Trim();
            string text5 = txtDoctMob.Text.ToString().Trim();
            int globalBrID = GlobalClass.GlobalBrID;
            DataTable dataTable = new DataTable();
            SqlDataAdapter selectCommand = new SqlDataAdapter("select name from docpec where brnid='" + globalBrID + "' and name=@name ", GlobalClassSqlSev.Sqlcon);
            selectCommand.SelectCommand.Parameters.AddWithValue("@name", text);
            // Fill opens the shared connection itself if it is closed and returns it to its
            // previous state.
            selectCommand.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                MessageBox.Show("Doctor Name Already Exists.");
            }
            else
            {
                string commandText = " Insert into DocPec (type,Name,Town,addr1,addr2,Phno,Brnid,usrdt,delflg) values ('1',@name,@town,@addr1,@addr2,@phno,'" + GlobalClass.GlobalBrID + "',getdate(),'0')";
                SqlCommand insertCommand = new SqlCommand
                {
                    Connection = GlobalClassSqlSev.Sqlcon,
                    CommandText = commandText
                };
                insertCommand.Parameters.AddWithValue("@name", text);
                insertCommand.Parameters.AddWithValue("@town", text4);
                insertCommand.Parameters.AddWithValue("@addr1", text2);
                insertCommand.Parameters.AddWithValue("@addr2", text3);
                insertCommand.Parameters.AddWithValue("@phno", text5);
                // Unlike Fill, ExecuteNonQuery does not open the connection, so Sqlcon must
                // already be open or this throws InvalidOperationException.
                insertCommand.ExecuteNonQuery();
                // Only a successful insert clears the boxes here; the duplicate path above leaves
                // them for correction.
                Clear();
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clear runs again after SaveuserData whatever the outcome. After a blank-name or
        /// duplicate refusal the boxes are emptied, and after an update flg returns to 1.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            SaveuserData();
            Clear();
        }

        private void RichTxtUdata_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, BtnSaveNew);
        }

        private void UsrmnuTxtToDb()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
            string[] array = new string[]
            {
            "CompId ",
            "brnid",
            "userid",
            "Menukey",
            "MenuParent",
            "MenuTxt",
            "MenuBar",
            "MenuCmnd",
            "Mbarno",
            "Shw",
            "Auth",
            "MachMenu",
            "NoVoch",
            "NoDays",
            "EntPrg",
            "MinShw",
            "Skipfor",
            "KeyTxt",
            "KeyLbl",
            "PrnType",
            "SlId"
            };
            DataTable dataTable = new DataTable();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                sqlCommand.CommandText = "insert into usrmenu(CompId,brnid,userid,Menukey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Shw,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,SlId) values (" + dataTable.Rows[i].ItemArray[0].ToString() + "," + dataTable.Rows[i].ItemArray[1].ToString() + ", " + Convert.ToInt32(dataTable.Rows[i].ItemArray[2]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[3]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[4]) + ",'" + dataTable.Rows[i].ItemArray[5].ToString() + "','" + dataTable.Rows[i].ItemArray[6].ToString() + "','" + dataTable.Rows[i].ItemArray[7].ToString() + "','" + dataTable.Rows[i].ItemArray[8].ToString() + "'," + Convert.ToInt32(dataTable.Rows[i].ItemArray[9]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[10]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[11]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[12]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[13]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[14]) + "," + Convert.ToInt32(dataTable.Rows[i].ItemArray[15]) + ",'" + dataTable.Rows[i].ItemArray[16].ToString() + "','" + dataTable.Rows[i].ItemArray[17].ToString() + "','" + dataTable.Rows[i].ItemArray[18].ToString() + "','" + dataTable.Rows[i].ItemArray[19].ToString() + "'," + Convert.ToInt32(dataTable.Rows[i].ItemArray[20]) + ")";
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Of the entry boxes, only the name box also passes the key to LockCharacter. Each box's
        /// KeyPress hands GlobalClass.navi the next control, giving the chain name, Address1,
        /// Reg.No (txtDoctAddr2), Town, Mobile, then Save.
        /// </summary>
        private void txtUName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctAddr1);
        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        private void txtRePwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        /// <summary>
        /// During Load the form is not yet visible, so Focus there cannot take effect. Repeating it
        /// once the form is shown puts the caret in the name box.
        /// </summary>
        private void User_Shown(object sender, EventArgs e)
        {
            txtUName.Focus();
        }

        /// <summary>
        /// Loads every doctor of the current branch into a new DataView and binds dgvX1 to it. The
        /// new view has no RowFilter, so an earlier search stops applying until txtSrchX changes
        /// again. It returns false for a branch with no doctors, which keeps BtnFind from switching
        /// to the list.
        /// </summary>
        public bool Display(string find)
        {
            bool result = false;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(
                "select Docid,Name,Town,Addr1,Addr2,Phno from Docpec where brnid='" + GlobalClass.GlobalBrID + "'"
                , GlobalClassSqlSev.Sqlcon);
            new SqlCommandBuilder(sqlDataAdapter);
            sqlDataAdapter.Fill(dataTable);
            DVUsers = new DataView(dataTable);
            dgvX1.DataSource = DVUsers;
            if (DVUsers.Count > 0)
            {
                // Docid is hidden but still bound, so dispDoctInfo and the Enter handler can read
                // its cell value. GridNavigation selects the Name cell because a hidden column's
                // cell cannot become current.
                dgvX1.Columns["Docid"].Visible = false;
                dgvX1.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Addr2 holds what the entry form labels "Reg.No", next to txtDoctAddr2.
                dgvX1.Columns["Addr2"].HeaderText = "Reg.No";
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Switches from the entry form to the doctor list. panel1 and the title are hidden, panel2
        /// is shown with dgvX1 in front and the log controls hidden, and the row at CurRowIndex is
        /// reselected. For an empty branch nothing switches, and BtnVisible leaves the buttons
        /// shown.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            bool flag = Display(txtSrchX.Text.Trim());
            if (flag)
            {
                richTxtlog.Visible = false;
                panelBtn.Enabled = true;
                // Showing panel2 raises VisibleChanged, whose "Total Number of row(s)" text
                // BtnVisible below overwrites with "Total Row(s)".
                panel2.Visible = true;
                panel1.Visible = false;
                panel4.Visible = false;
                panel2.Dock = DockStyle.Fill;
                dgvX1.Visible = true;
                dgvlog.Visible = false;
                dgvX1.BringToFront();
                // GridNavigation clamps the index: CurRowIndex 7 with 5 rows selects row 4.
                GridNavigation(dgvX1, CurRowIndex);
            }
            BtnVisible();
        }

        /// <summary>
        /// Save, Cancel and Find act on the entry boxes, so they are hidden while the list panel
        /// shows. With AllowUserToAddRows off, Rows.Count equals the rows passing the filter: a
        /// filter matching 3 of 10 doctors shows "Total Row(s) : 3".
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
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;
                panelStatus.Text = "";
            }
        }

        /// <summary>
        /// KeyPreview lets the form see Escape before the grid does. dgvX1.Visible reads true only
        /// while panel2 is also shown. Unlike the search box's X button, this does not show the
        /// title panel again.
        /// </summary>
        private void User_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvX1.Visible && e.KeyCode == Keys.Escape)
            {
                panel2.Visible = false;
                panel1.Visible = true;
                txtUName.Focus();
            }
        }

        private void FindData()
        {
        }

        private void User_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Leaves DVUsers and CurRowIndex untouched, so navigation still resumes from the last
        /// opened row.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void cmbUtype_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter user type";
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Returns from the list to the entry form with its title. Hiding panel2 raises
        /// VisibleChanged, which restores Find, Save and Cancel and clears the status. The designer
        /// gives this button the Alt+F4 shortcut.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            panel2.Visible = false;
            panel1.Visible = true;
            panel4.Visible = true;
        }

        /// <summary>
        /// Routes the key to whichever grid is on screen; with neither visible the key is ignored
        /// here.
        /// </summary>
        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvX1.Visible)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvX1);
            }
            else if (dgvlog.Visible)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvlog);
            }
        }

        /// <summary>
        /// Same routing as the KeyDown handler, for character keys.
        /// </summary>
        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvX1.Visible)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvX1);
            }
            else if (dgvlog.Visible)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvlog);
            }
        }

        private void dgvX1_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        /// <summary>
        /// Requeries the doctor by the docid in dgvX1's current row, without a branch condition,
        /// and fills the boxes and switches to the entry panel when found. dgvX1.CurrentRow must
        /// not be null. Callers then run datafetch, which overwrites the same five boxes from the
        /// DVUsers row at CurRowIndex.
        /// </summary>
        public void dispDoctInfo()
        {
            string selectCommand = "select docid,Name,Town,Addr1,Addr2,Phno" +
                            " from Docpec where docid=@docid";
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand, GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@docid", dgvX1.CurrentRow.Cells["docid"].Value);
            sqlDataAdapter.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                txtUName.Text = dataTable.Rows[0]["Name"].ToString();
                txtDoctAddr1.Text = dataTable.Rows[0]["Addr1"].ToString();
                txtDoctAddr2.Text = dataTable.Rows[0]["Addr2"].ToString();
                txtDoctTown.Text = dataTable.Rows[0]["Town"].ToString();
                txtDoctMob.Text = dataTable.Rows[0]["Phno"].ToString();
                panel1.Visible = true;
                panel2.Visible = false;
            }
            // flg becomes 0 even when the lookup returned no row, so the next Save takes the
            // update path.
            flg = 0;
        }

        /// <summary>
        /// Deletes the userinfo row whose userid equals useridGlobal within the branch. Invoke then
        /// closes prg1 on the form's own thread, so this can be called from a worker thread.
        /// </summary>
        private void DeleteUser()
        {
            string commandText = "delete from userinfo where userid='" + useridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            commandText = "delete from userinfo where userid='" + useridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            new SqlCommand(commandText, GlobalClassSqlSev.Sqlcon).ExecuteNonQuery();
            Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Closing prg1 from another thread is not allowed, which is why callers reach this through
        /// Invoke.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        private void cmenuUpdUsers_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Relabels prg1 through Invoke, then passes a batch stamping udt and updt with server time
        /// for the branch, plus two file names, to GlobalClass.QueryExec. After that, a single
        /// two-statement batch removes every userinfo and usrmenu row of the branch. The stamping
        /// runs before the deletes.
        /// </summary>
        private void UpdateUsrMenu()
        {
            Invoke(new MyDelegate(ProgBarCaption));
            GlobalClass.QueryExec("update userinfo set udt=getdate() where brnid='" + GlobalClass.GlobalBrID + "';update usrmenu set updt=getdate() where brnid='" + GlobalClass.GlobalBrID + "'", "UpdUserLoc.txt", "SrvUserLoc.txt");
            string commandText = "delete from userinfo where brnid='" + GlobalClass.GlobalBrID + "';delete from usrmenu where brnid='" + GlobalClass.GlobalBrID + "'";
            new SqlCommand(commandText, GlobalClassSqlSev.Sqlcon).ExecuteNonQuery();
        }

        /// <summary>
        /// Indx counts rows of DVUsers as currently filtered and sorted, not table order. The
        /// name, address lines, town and phone are copied into the form, and the form switches to edit mode.
        /// </summary>
        private void datafetch(int Indx)
        {
            txtUName.Text = DVUsers[Indx]["Name"].ToString();
            txtDoctAddr1.Text = DVUsers[Indx]["Addr1"].ToString();
            txtDoctAddr2.Text = DVUsers[Indx]["Addr2"].ToString();
            txtDoctTown.Text = DVUsers[Indx]["Town"].ToString();
            txtDoctMob.Text = DVUsers[Indx]["Phno"].ToString();
            // With flg 0, the next Save updates the docid found at this same view position.
            flg = 0;
        }

        /// <summary>
        /// Negative indexes are ignored. For the doctor list the index is clamped, so RowIndex 12
        /// with 10 rows selects row 9. For the log an out-of-range index does nothing. Setting
        /// CurrentCell also scrolls that row into view, and Focus returns keyboard input to the
        /// grid.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex >= 0)
            {
                // Visible reads true only when the control and every parent are shown, so
                // dgvX1.Visible is false whenever panel2 is hidden.
                if (dgvX1.Visible && panel2.Visible)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[Math.Min(RowIndex, GridViewName.Rows.Count - 1)].Cells["Name"];
                        GridViewName.Focus();
                    }
                }
                else if (dgvlog.Visible && GridViewName.Rows.Count > 0 && RowIndex < GridViewName.Rows.Count)
                {
                    GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["username"];
                    GridViewName.Focus();
                }
            }
        }

        /// <summary>
        /// Handles End, Top, Next and Prev for either view. dvusr gates on emptiness and picks the
        /// view for End and Top; Next and Prev take bounds from DVUsers or dvlog depending on which grid is visible.
        /// </summary>
        private void RowNavigation(DataView dvusr, string ButtonName)
        {
            if (ButtonName == "End")
            {
                if (dvusr.Count > 0)
                {
                    // DataView does not overload ==, so this is a reference test: passing dvlog,
                    // or any view other than the current DVUsers object, takes the log branch.
                    if (dvusr == DVUsers)
                    {
                        // With 10 rows End selects index 9. datafetch copies that row into the
                        // boxes even while the list is showing, which switches Save to update
                        // mode.
                        CurRowIndex = DVUsers.Count - 1;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = dvlog.Count - 1;
                        GridNavigation(dgvlog, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Top")
            {
                if (dvusr.Count > 0)
                {
                    if (dvusr == DVUsers)
                    {
                        CurRowIndex = 0;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                    else if (CurRowIndex < dvlog.Count)
                    {
                        // This runs only when CurRowIndex is within the log. For example, index 8
                        // carried over from the doctor list with 5 log rows leaves Top on the log
                        // doing nothing.
                        dgvX1.Visible = false;
                        CurRowIndex = 0;
                        GridNavigation(dgvlog, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Next")
            {
                if (dvusr.Count > 0)
                {
                    // All three hidden means the entry form is showing, and Next loads the
                    // following view row into the boxes. With 5 rows and CurRowIndex 4, 4 + 1 <= 4
                    // fails, so the last record stays.
                    if (!dgvX1.Visible && !panel2.Visible && !dgvlog.Visible && CurRowIndex + 1 <= DVUsers.Count - 1)
                    {
                        CurRowIndex++;
                        datafetch(CurRowIndex);
                    }
                    if (dgvX1.Visible && panel2.Visible)
                    {
                        // An index past the end, for example 7 after a filter shrank the view to 4
                        // rows, snaps to 3 without advancing. Only an index below the last row
                        // steps forward.
                        if (CurRowIndex > DVUsers.Count - 1)
                        {
                            CurRowIndex = DVUsers.Count - 1;
                            GridNavigation(dgvX1, CurRowIndex);
                        }
                        else if (CurRowIndex < DVUsers.Count - 1)
                        {
                            dgvlog.Visible = false;
                            CurRowIndex++;
                            GridNavigation(dgvX1, CurRowIndex);
                        }
                    }
                    else if (dgvlog.Visible || panel2.Visible)
                    {
                        // The same clamp-or-step rule, applied to the log's row count.
                        if (CurRowIndex > dvlog.Count - 1)
                        {
                            CurRowIndex = dvlog.Count - 1;
                            GridNavigation(dgvlog, CurRowIndex);
                        }
                        else if (CurRowIndex < dvlog.Count - 1)
                        {
                            dgvX1.Visible = false;
                            CurRowIndex++;
                            GridNavigation(dgvlog, CurRowIndex);
                        }
                    }
                }
            }
            else if (ButtonName == "Prev" && dvusr.Count > 0)
            {
                // In entry mode Previous stops at index 0 and loads the earlier view row into the
                // boxes.
                if (!dgvX1.Visible && !panel2.Visible && !dgvlog.Visible && CurRowIndex - 1 >= 0 && DVUsers.Count > 0)
                {
                    CurRowIndex--;
                    datafetch(CurRowIndex);
                }
                if (dgvX1.Visible && panel2.Visible)
                {
                    if (CurRowIndex - 1 >= 0 && DVUsers.Count > 0)
                    {
                        CurRowIndex--;
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                }
                else if ((dgvlog.Visible || panel2.Visible) && dvlog.Count > 0 && CurRowIndex - 1 >= 0)
                {
                    // Stepping back in the log also hides dgvX1 so the log grid stays in front.
                    dgvX1.Visible = false;
                    CurRowIndex--;
                    GridNavigation(dgvlog, CurRowIndex);
                }
            }
        }

        /// <summary>
        /// Writes the caption on prg1's progress bar and must run on the UI thread, which is why
        /// UpdateUsrMenu calls it through Invoke.
        /// </summary>
        private void ProgBarCaption()
        {
            prg1.progressBarX1.Text = "Updating User information....";
        }

        /// <summary>
        /// If the list has never been loaded (DVUsers empty), End loads it first and then
        /// navigates. The log is loaded on demand the same way when panel2 shows without the doctor grid.
        /// </summary>
        private void btnnEnd_Click(object sender, EventArgs e)
        {
            bool flag;
            // In entry mode, End acts only when the list was never loaded. If DVUsers already has
            // rows, this branch leaves CurRowIndex where it is.
            if (!dgvX1.Visible && !panel2.Visible)
            {
                if (DVUsers.Count == 0)
                {
                    flag = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "End");
                }
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVUsers, "End");
            }
            // The log part runs in the same click after the doctor part. While the doctor list
            // shows, dgvX1.Visible is true, so it is skipped.
            if (dvlog.Count == 0)
            {
                if (!dgvX1.Visible && panel2.Visible)
                {
                    flag = DisplayLog(txtSrchX.Text.Trim());
                    RowNavigation(dvlog, "End");
                    return;
                }
            }
            else if (!dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(dvlog, "End");
            }
        }

        private void btnnTop_Click(object sender, EventArgs e)
        {
            bool flag;
            // Same shape as End: in entry mode Top loads the list only when it was never loaded,
            // then moves to index 0 and fills the boxes.
            if (!dgvX1.Visible && !panel2.Visible)
            {
                if (DVUsers.Count == 0)
                {
                    flag = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "Top");
                }
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVUsers, "Top");
            }
            if (dvlog.Count == 0)
            {
                if (!dgvX1.Visible && panel2.Visible)
                {
                    flag = DisplayLog(txtSrchX.Text.Trim());
                    RowNavigation(dvlog, "Top");
                    return;
                }
            }
            else if (!dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(dvlog, "Top");
            }
        }

        private void btnnNext_Click(object sender, EventArgs e)
        {
            bool flag;
            if (!dgvX1.Visible && !panel2.Visible)
            {
                if (DVUsers.Count == 0)
                {
                    flag = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "Next");
                }
                else
                {
                    // Unlike End, Top and Previous, Next in entry mode also steps when the list is
                    // already loaded, so repeated clicks walk through the records.
                    RowNavigation(DVUsers, "Next");
                }
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVUsers, "Next");
            }
            if (dgvlog.Visible && panel2.Visible)
            {
                // The log is reloaded on every Next click before stepping. DisplayLog rebuilds
                // dvlog and also unbinds dgvX1.
                flag = DisplayLog(txtSrchX.Text.Trim());
                RowNavigation(dvlog, "Next");
            }
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            bool flag;
            if (!dgvX1.Visible && !panel2.Visible)
            {
                if (DVUsers.Count == 0)
                {
                    // A freshly loaded list with CurRowIndex 0 has no earlier row, so this first
                    // Previous only loads the view.
                    flag = Display(txtSrchX.Text.Trim());
                    RowNavigation(DVUsers, "Prev");
                }
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVUsers, "Prev");
            }
            // Unlike Next, the log is reloaded here only when dvlog is empty; otherwise Previous
            // steps within the existing view.
            if (dvlog.Count == 0 && dgvlog.Visible)
            {
                flag = DisplayLog(txtSrchX.Text.Trim());
                RowNavigation(dvlog, "Prev");
            }
            else if (dvlog.Count > 0 && dgvlog.Visible && dgvlog.Visible)
            {
                RowNavigation(dvlog, "Prev");
            }
        }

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
        /// Handles panel2's VisibleChanged. Showing the panel only updates the status count; hiding
        /// it restores the three buttons that BtnVisible hid and clears the status.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (panel2.Visible)
            {
                panelStatus.Text = "Total Number of row(s) : " + dgvX1.Rows.Count.ToString();
                return;
            }
            BtnFind.Visible = true;
            BtnSaveNew.Visible = true;
            Btn_Cancel.Visible = true;
            panelStatus.Text = "";
        }

        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            // Filters DVUsers to names containing the typed text; typing "AN" gives Name LIKE
            // '%AN%'. Quotes are doubled so O'NEIL stays inside the literal. An empty box gives
            // '%%', which matches any non-null name. The table is freshly created in Display with
            // its default CaseSensitive false, so upper-cased input still matches lower-case
            // names.
            DVUsers.RowFilter = "Name LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%' ";
            dgvX1.DataSource = DVUsers;
            BtnVisible();
        }

        private void txtUName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unbinds dgvX1, so the doctor grid stays empty until Display runs again. It then loads
        /// the branch's log entries with FrmName 'User', joined to userinfo for the user name,
        /// newest first. dvlog is rebuilt over DtDoc. It returns true only when at least one entry
        /// exists.
        /// </summary>
        public bool DisplayLog(string find)
        {
            bool result = false;
            dgvX1.DataSource = null;
            DtDoc = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select LogId,username,LogDt,LogRmk from logtable,userinfo where LogTable.Brnid='" + GlobalClass.GlobalBrID + "' and LogTable.UsrId=userinfo.userid and LogTable.Brnid= userinfo.brnid and userinfo.userid=LogTable.sysno and FrmName='User' order by LogDt desc", GlobalClassSqlSev.Sqlcon);
            new SqlCommandBuilder(sqlDataAdapter);
            sqlDataAdapter.Fill(DtDoc);
            dvlog = new DataView(DtDoc);
            dgvlog.DataSource = dvlog;
            if (dvlog.Count > 0)
            {
                dgvlog.Columns["logid"].Visible = false;
                dgvlog.Columns["username"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvlog.Columns["username"].HeaderText = "Name";
                dgvlog.Columns["LogDt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvlog.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvlog.Columns["LogDt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvlog.Columns["LogRmk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvlog.Columns["LogDt"].HeaderText = "Date";
                // LogRmk stays bound but hidden; dgvlog_CellEnter shows it in richTxtlog for the
                // current row instead.
                dgvlog.Columns["LogRmk"].Visible = false;
                Font font = new Font("Arial", 9f, FontStyle.Bold);
                dgvlog.ColumnHeadersDefaultCellStyle.Font = font;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Loads the log and shows it with the remark box, hiding the doctor grid and the entry
        /// panels. Nothing changes when the log is empty.
        /// </summary>
        private void log_Click(object sender, EventArgs e)
        {
            bool flag = DisplayLog(txtSrchX.Text.Trim());
            if (flag)
            {
                richTxtlog.Visible = true;
                panelBtn.Enabled = true;
                panel2.Visible = true;
                panel1.Visible = false;
                panel4.Visible = false;
                panel2.Dock = DockStyle.Fill;
                dgvX1.Visible = false;
                dgvlog.Visible = true;
                dgvlog.Focus();
                dgvlog.BringToFront();
                BtnVisible();
            }
        }

        private void dgvlog_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvlog.CurrentCell != null)
            {
                // The hidden LogRmk cell is still readable. A database null arrives as DBNull,
                // whose ToString is "", so the box is simply emptied.
                richTxtlog.Text = dgvlog.CurrentRow.Cells["LogRmk"].Value.ToString();
            }
        }

        /// <summary>
        /// PreviewKeyDown sees Return before the grid handles it and moves down a row, so
        /// CurrentRow is still the highlighted doctor. The grid row index matches the DVUsers
        /// position because header sorting on a DataView-bound grid sorts the view itself. A null
        /// Docid would make Convert.ToInt32 throw InvalidCastException.
        /// </summary>
        private void dgvX1_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dgvX1.CurrentRow != null)
            {
                CurRowIndex = dgvX1.CurrentRow.Index;
                panel4.Visible = true;
                useridGlobal = Convert.ToInt32(dgvX1.Rows[CurRowIndex].Cells["Docid"].Value);
                dispDoctInfo();
                datafetch(CurRowIndex);
                panel2.Visible = false;
                panel1.Visible = true;
                dgvX1.Dock = DockStyle.Fill;
                dgvX1.BringToFront();
                BtnVisible();
            }
        }

        /// <summary>
        /// Continues the chain that starts in txtUName_KeyPress: each box passes navi the next
        /// field, ending at the Save button.
        /// </summary>
        private void txtDoctAddr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDoctAddr2);
        }

        private void txtDoctAddr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDoctTown);
        }

        private void txtDoctTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDoctMob);
        }

        private void txtDoctMob_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }

        /// <summary>
        /// Same opening flow as the Enter key, but useridGlobal is not set and panel1 is docked
        /// Fill. A header double click has RowIndex -1. Because CurRowIndex is assigned first, it
        /// stays -1, which GridNavigation ignores.
        /// </summary>
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurRowIndex = e.RowIndex;
            if (CurRowIndex == -1)
            {
                return;
            }
            panel4.Visible = true;
            dispDoctInfo();
            datafetch(CurRowIndex);
            panel2.Visible = false;
            panel1.Visible = true;
            panel1.Dock = DockStyle.Fill;
            panel1.BringToFront();
            BtnVisible();
        }
    }
}
