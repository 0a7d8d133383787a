using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Fenlevio.Entry
{
	public partial class LabourBill : System.Windows.Forms.Form
	{
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenlevio.Entry.LabourBill));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paneltop = new DevComponents.DotNetBar.PanelEx();
            this.panelNewParty = new DevComponents.DotNetBar.PanelEx();
            this.panelTLN = new System.Windows.Forms.Panel();
            this.txt_Lic1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_TIN1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPartyName = new System.Windows.Forms.TextBox();
            this.txtcash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbcno = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtpan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttown = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtadd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBillNo = new DevComponents.DotNetBar.PanelEx();
            this.txtJobDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.panelcr = new DevComponents.DotNetBar.PanelEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbcrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.contxMnuStrpDefault1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.txtbill = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInvDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmUpdatePrd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdatePrd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmAddNewCom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.txttot = new DevComponents.Editors.DoubleInput();
            this.txtsubtotal = new DevComponents.Editors.DoubleInput();
            this.panelbutn = new DevComponents.DotNetBar.PanelEx();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.txtdsc = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txttras = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelFind = new System.Windows.Forms.Panel();
            this.dgvLabourDtl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtfind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtrt = new DevComponents.Editors.IntegerInput();
            this.panelgrid = new DevComponents.DotNetBar.PanelEx();
            this.dgvLabour = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColParticulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSysno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmStype = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaleReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuUpld = new System.Windows.Forms.ToolStripMenuItem();
            this.panelend = new DevComponents.DotNetBar.PanelEx();
            this.panelSubTot = new DevComponents.DotNetBar.PanelEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cmsGrdClm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSMI_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelPButton = new DevComponents.DotNetBar.PanelEx();
            this.btnPCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnNewParty = new DevComponents.DotNetBar.ButtonX();
            this.btnEditParty = new DevComponents.DotNetBar.ButtonX();
            this.panelBtnInside = new System.Windows.Forms.Panel();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelPart = new DevComponents.DotNetBar.PanelEx();
            this.txtOtherLic = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSrin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dblDisc = new DevComponents.Editors.DoubleInput();
            this.txtPhNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTwnCty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAddrr2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAddrr1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSuplName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
            this.paneltop.SuspendLayout();
            this.panelNewParty.SuspendLayout();
            this.panelTLN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdt)).BeginInit();
            this.panelBillNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobDt)).BeginInit();
            this.panelcr.SuspendLayout();
            this.contxMnuStrpDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDate)).BeginInit();
            this.cmUpdatePrd.SuspendLayout();
            this.cmAddProduct.SuspendLayout();
            this.cmAddNewCom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).BeginInit();
            this.panelbutn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).BeginInit();
            this.PanelFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabourDtl)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrt)).BeginInit();
            this.panelgrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabour)).BeginInit();
            this.cmStype.SuspendLayout();
            this.panelend.SuspendLayout();
            this.panelSubTot.SuspendLayout();
            this.cmsGrdClm.SuspendLayout();
            this.PanelPButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.PanelPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).BeginInit();
            this.PanelParty.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneltop
            // 
            this.paneltop.CanvasColor = System.Drawing.SystemColors.Control;
            this.paneltop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paneltop.Controls.Add(this.panelNewParty);
            this.paneltop.Controls.Add(this.panelBillNo);
            this.paneltop.Controls.Add(this.panelcr);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(804, 87);
            this.paneltop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paneltop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.paneltop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.paneltop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.paneltop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.paneltop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.paneltop.Style.GradientAngle = 90;
            this.paneltop.TabIndex = 215;
            // 
            // panelNewParty
            // 
            this.panelNewParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNewParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNewParty.Controls.Add(this.panelTLN);
            this.panelNewParty.Controls.Add(this.txtPartyName);
            this.panelNewParty.Controls.Add(this.txtcash);
            this.panelNewParty.Controls.Add(this.labelX7);
            this.panelNewParty.Controls.Add(this.lbcno);
            this.panelNewParty.Controls.Add(this.labelX2);
            this.panelNewParty.Controls.Add(this.labelX1);
            this.panelNewParty.Controls.Add(this.cdt);
            this.panelNewParty.Controls.Add(this.textBoxX6);
            this.panelNewParty.Controls.Add(this.txtpan);
            this.panelNewParty.Controls.Add(this.txttown);
            this.panelNewParty.Controls.Add(this.txtadd);
            this.panelNewParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNewParty.Location = new System.Drawing.Point(174, 0);
            this.panelNewParty.Name = "panelNewParty";
            this.panelNewParty.Size = new System.Drawing.Size(393, 87);
            this.panelNewParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNewParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNewParty.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelNewParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelNewParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNewParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNewParty.Style.GradientAngle = 90;
            this.panelNewParty.TabIndex = 70;
            // 
            // panelTLN
            // 
            this.panelTLN.Controls.Add(this.txt_Lic1);
            this.panelTLN.Controls.Add(this.txt_TIN1);
            this.panelTLN.Location = new System.Drawing.Point(227, 43);
            this.panelTLN.Name = "panelTLN";
            this.panelTLN.Size = new System.Drawing.Size(151, 23);
            this.panelTLN.TabIndex = 212;
            // 
            // txt_Lic1
            // 
            // 
            // 
            // 
            this.txt_Lic1.Border.Class = "TextBoxBorder";
            this.txt_Lic1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Lic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Lic1.Location = new System.Drawing.Point(78, 0);
            this.txt_Lic1.Name = "txt_Lic1";
            this.txt_Lic1.Size = new System.Drawing.Size(73, 20);
            this.txt_Lic1.TabIndex = 4;
            this.txt_Lic1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_Lic1.WatermarkText = "Lic No";
            // 
            // txt_TIN1
            // 
            // 
            // 
            // 
            this.txt_TIN1.Border.Class = "TextBoxBorder";
            this.txt_TIN1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_TIN1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_TIN1.Location = new System.Drawing.Point(0, 0);
            this.txt_TIN1.Name = "txt_TIN1";
            this.txt_TIN1.Size = new System.Drawing.Size(78, 20);
            this.txt_TIN1.TabIndex = 3;
            this.txt_TIN1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_TIN1.WatermarkText = "TIN";
            // 
            // txtPartyName
            // 
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.Location = new System.Drawing.Point(80, 4);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(300, 20);
            this.txtPartyName.TabIndex = 94;
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            // 
            // txtcash
            // 
            // 
            // 
            // 
            this.txtcash.Border.Class = "TextBoxBorder";
            this.txtcash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcash.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcash.Location = new System.Drawing.Point(80, 4);
            this.txtcash.Name = "txtcash";
            this.txtcash.Size = new System.Drawing.Size(300, 20);
            this.txtcash.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(237, 62);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(57, 21);
            this.labelX7.TabIndex = 91;
            this.labelX7.Text = "Chl. Dt :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbcno
            // 
            this.lbcno.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.lbcno.BackgroundStyle.Class = "";
            this.lbcno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbcno.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbcno.Location = new System.Drawing.Point(0, 58);
            this.lbcno.Name = "lbcno";
            this.lbcno.Size = new System.Drawing.Size(75, 20);
            this.lbcno.TabIndex = 90;
            this.lbcno.Text = "Challan No :";
            this.lbcno.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(0, 24);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 20);
            this.labelX2.TabIndex = 89;
            this.labelX2.Text = "Address :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(0, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 20);
            this.labelX1.TabIndex = 88;
            this.labelX1.Text = "Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cdt
            // 
            this.cdt.AutoAdvance = true;
            // 
            // 
            // 
            this.cdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cdt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.cdt.ButtonDropDown.Visible = true;
            this.cdt.CustomFormat = "dd/MM/yyyy";
            this.cdt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cdt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.cdt.Location = new System.Drawing.Point(298, 65);
            // 
            // 
            // 
            this.cdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cdt.MonthCalendar.BackgroundStyle.Class = "";
            this.cdt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cdt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.cdt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cdt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.cdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cdt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.cdt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cdt.MonthCalendar.TodayButtonVisible = true;
            this.cdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cdt.Name = "cdt";
            this.cdt.Size = new System.Drawing.Size(83, 21);
            this.cdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cdt.TabIndex = 85;
            this.cdt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cdt_KeyPress);
            // 
            // textBoxX6
            // 
            // 
            // 
            // 
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX6.Location = new System.Drawing.Point(80, 64);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(90, 20);
            this.textBoxX6.TabIndex = 83;
            this.textBoxX6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX6_KeyPress);
            // 
            // txtpan
            // 
            // 
            // 
            // 
            this.txtpan.Border.Class = "TextBoxBorder";
            this.txtpan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtpan.Location = new System.Drawing.Point(228, 44);
            this.txtpan.Name = "txtpan";
            this.txtpan.Size = new System.Drawing.Size(152, 20);
            this.txtpan.TabIndex = 80;
            this.txtpan.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtpan.WatermarkText = "TIN/PAN/Lic.No";
            // 
            // txttown
            // 
            // 
            // 
            // 
            this.txttown.Border.Class = "TextBoxBorder";
            this.txttown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttown.Location = new System.Drawing.Point(80, 44);
            this.txttown.Name = "txttown";
            this.txttown.Size = new System.Drawing.Size(140, 20);
            this.txttown.TabIndex = 79;
            this.txttown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txttown.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txttown.WatermarkText = "Town/City";
            // 
            // txtadd
            // 
            // 
            // 
            // 
            this.txtadd.Border.Class = "TextBoxBorder";
            this.txtadd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtadd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtadd.Location = new System.Drawing.Point(80, 24);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(300, 20);
            this.txtadd.TabIndex = 78;
            // 
            // panelBillNo
            // 
            this.panelBillNo.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelBillNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillNo.Controls.Add(this.txtJobDt);
            this.panelBillNo.Controls.Add(this.labelX12);
            this.panelBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBillNo.Location = new System.Drawing.Point(633, 0);
            this.panelBillNo.Name = "panelBillNo";
            this.panelBillNo.Size = new System.Drawing.Size(171, 87);
            this.panelBillNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillNo.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBillNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillNo.Style.GradientAngle = 90;
            this.panelBillNo.TabIndex = 69;
            // 
            // txtJobDt
            // 
            this.txtJobDt.AntiAlias = true;
            this.txtJobDt.AutoAdvance = true;
            this.txtJobDt.AutoOffFreeTextEntry = true;
            this.txtJobDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtJobDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtJobDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJobDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtJobDt.ButtonDropDown.Visible = true;
            this.txtJobDt.CustomFormat = "dd/MM/yyyy";
            this.txtJobDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJobDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtJobDt.Location = new System.Drawing.Point(85, 7);
            // 
            // 
            // 
            this.txtJobDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJobDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtJobDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtJobDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJobDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtJobDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJobDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtJobDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtJobDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJobDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtJobDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJobDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtJobDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtJobDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJobDt.MonthCalendar.TodayButtonVisible = true;
            this.txtJobDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtJobDt.Name = "txtJobDt";
            this.txtJobDt.Size = new System.Drawing.Size(79, 21);
            this.txtJobDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtJobDt.TabIndex = 68;
            this.txtJobDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJobDt_KeyPress);
            // 
            // labelX12
            // 
            this.labelX12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(3, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(76, 20);
            this.labelX12.TabIndex = 69;
            this.labelX12.Text = "Job Date :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelcr
            // 
            this.panelcr.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelcr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelcr.Controls.Add(this.labelX5);
            this.panelcr.Controls.Add(this.cmbcrd);
            this.panelcr.Controls.Add(this.txtbill);
            this.panelcr.Controls.Add(this.txtInvDate);
            this.panelcr.Controls.Add(this.labelX4);
            this.panelcr.Controls.Add(this.labelX3);
            this.panelcr.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelcr.Location = new System.Drawing.Point(0, 0);
            this.panelcr.Name = "panelcr";
            this.panelcr.Size = new System.Drawing.Size(174, 87);
            this.panelcr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelcr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelcr.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelcr.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelcr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelcr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelcr.Style.GradientAngle = 90;
            this.panelcr.TabIndex = 71;
            // 
            // labelX5
            // 
            this.labelX5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(3, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(48, 20);
            this.labelX5.TabIndex = 69;
            this.labelX5.Text = "S.Type :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbcrd
            // 
            this.cmbcrd.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcrd.FormattingEnabled = true;
            this.cmbcrd.ItemHeight = 16;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10});
            this.cmbcrd.Location = new System.Drawing.Point(52, 8);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(109, 22);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbcrd.TabIndex = 64;
            this.cmbcrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbcrd.WatermarkText = "Sale Type";
            this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
            this.cmbcrd.SelectedIndexChanged += new System.EventHandler(this.cmbcrd_SelectedIndexChanged);
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(78, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveToolStripMenuItem.Text = "Save";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Credit";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Cash";
            // 
            // txtbill
            // 
            // 
            // 
            // 
            this.txtbill.Border.Class = "TextBoxBorder";
            this.txtbill.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbill.Location = new System.Drawing.Point(52, 32);
            this.txtbill.Name = "txtbill";
            this.txtbill.Size = new System.Drawing.Size(110, 20);
            this.txtbill.TabIndex = 68;
            // 
            // txtInvDate
            // 
            this.txtInvDate.AntiAlias = true;
            this.txtInvDate.AutoAdvance = true;
            this.txtInvDate.AutoOffFreeTextEntry = true;
            this.txtInvDate.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtInvDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtInvDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtInvDate.ButtonDropDown.Visible = true;
            this.txtInvDate.CustomFormat = "dd/MM/yyyy";
            this.txtInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtInvDate.Location = new System.Drawing.Point(52, 55);
            // 
            // 
            // 
            this.txtInvDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtInvDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtInvDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtInvDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtInvDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtInvDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtInvDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtInvDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtInvDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtInvDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDate.MonthCalendar.TodayButtonVisible = true;
            this.txtInvDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtInvDate.Name = "txtInvDate";
            this.txtInvDate.Size = new System.Drawing.Size(110, 21);
            this.txtInvDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtInvDate.TabIndex = 65;
            this.txtInvDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvDate_KeyDown);
            this.txtInvDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvDate_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(2, 31);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(48, 20);
            this.labelX4.TabIndex = 66;
            this.labelX4.Text = "Bill No :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(11, 54);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(38, 20);
            this.labelX3.TabIndex = 67;
            this.labelX3.Text = "Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            this.toolStripMenuItem1.Text = "Add New Product";
            // 
            // cmUpdatePrd
            // 
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.ShowImageMargin = false;
            this.cmUpdatePrd.ShowItemToolTips = false;
            this.cmUpdatePrd.Size = new System.Drawing.Size(90, 26);
            // 
            // btnUpdatePrd
            // 
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(89, 22);
            this.btnUpdatePrd.Text = "Update";
            // 
            // cmAddProduct
            // 
            this.cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmAddProduct.Name = "contextMenuStrip1";
            this.cmAddProduct.ShowImageMargin = false;
            this.cmAddProduct.ShowItemToolTips = false;
            this.cmAddProduct.Size = new System.Drawing.Size(148, 26);
            // 
            // cmAddNewCom
            // 
            this.cmAddNewCom.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddNewCom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddCompany});
            this.cmAddNewCom.Name = "contextMenuStrip1";
            this.cmAddNewCom.ShowImageMargin = false;
            this.cmAddNewCom.ShowItemToolTips = false;
            this.cmAddNewCom.Size = new System.Drawing.Size(156, 26);
            // 
            // btnAddCompany
            // 
            this.btnAddCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnAddCompany.Size = new System.Drawing.Size(155, 22);
            this.btnAddCompany.Text = "Add New Company";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Cash";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Credit";
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(504, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(75, 24);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFind_MouseDown);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(579, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(75, 24);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnsave.TabIndex = 2;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // txttot
            // 
            this.txttot.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledBackColor = System.Drawing.Color.White;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Enabled = false;
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(159, 71);
            this.txttot.Name = "txttot";
            this.txttot.Size = new System.Drawing.Size(104, 23);
            this.txttot.TabIndex = 72;
            // 
            // txtsubtotal
            // 
            // 
            // 
            // 
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.Increment = 1;
            this.txtsubtotal.Location = new System.Drawing.Point(159, 5);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(104, 20);
            this.txtsubtotal.TabIndex = 71;
            // 
            // panelbutn
            // 
            this.panelbutn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelbutn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelbutn.Controls.Add(this.btnFind);
            this.panelbutn.Controls.Add(this.btnsave);
            this.panelbutn.Controls.Add(this.btncancel);
            this.panelbutn.Controls.Add(this.btn_Print);
            this.panelbutn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutn.Location = new System.Drawing.Point(0, 478);
            this.panelbutn.Name = "panelbutn";
            this.panelbutn.Size = new System.Drawing.Size(804, 24);
            this.panelbutn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelbutn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelbutn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelbutn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelbutn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelbutn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelbutn.Style.GradientAngle = 90;
            this.panelbutn.TabIndex = 216;
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(654, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btncancel.Size = new System.Drawing.Size(75, 24);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btncancel.TabIndex = 1;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(729, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(75, 24);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // txtdsc
            // 
            // 
            // 
            // 
            this.txtdsc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdsc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdsc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdsc.Increment = 1;
            this.txtdsc.Location = new System.Drawing.Point(159, 27);
            this.txtdsc.MaxValue = 99.99;
            this.txtdsc.MinValue = -99.99;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(105, 20);
            this.txtdsc.TabIndex = 70;
            this.txtdsc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsc_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(83, 70);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(73, 20);
            this.labelX10.TabIndex = 69;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txttras
            // 
            // 
            // 
            // 
            this.txttras.Border.Class = "TextBoxBorder";
            this.txttras.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttras.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttras.Location = new System.Drawing.Point(38, 49);
            this.txttras.Name = "txttras";
            this.txttras.Size = new System.Drawing.Size(118, 20);
            this.txttras.TabIndex = 68;
            this.txttras.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txttras.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txttras.WatermarkText = "Transport";
            this.txttras.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttras_KeyPress);
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.dgvLabourDtl);
            this.PanelFind.Controls.Add(this.ribbonBar1);
            this.PanelFind.Location = new System.Drawing.Point(220, 293);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(546, 56);
            this.PanelFind.TabIndex = 218;
            // 
            // dgvLabourDtl
            // 
            this.dgvLabourDtl.AllowUserToAddRows = false;
            this.dgvLabourDtl.AllowUserToDeleteRows = false;
            this.dgvLabourDtl.AllowUserToOrderColumns = true;
            this.dgvLabourDtl.AllowUserToResizeColumns = false;
            this.dgvLabourDtl.AllowUserToResizeRows = false;
            this.dgvLabourDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLabourDtl.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLabourDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvLabourDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLabourDtl.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgvLabourDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLabourDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvLabourDtl.Location = new System.Drawing.Point(0, 23);
            this.dgvLabourDtl.Name = "dgvLabourDtl";
            this.dgvLabourDtl.ReadOnly = true;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLabourDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.dgvLabourDtl.RowHeadersVisible = false;
            this.dgvLabourDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLabourDtl.Size = new System.Drawing.Size(546, 33);
            this.dgvLabourDtl.TabIndex = 43;
            this.dgvLabourDtl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLabourDtl_CellDoubleClick);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.labelX6);
            this.ribbonBar1.Controls.Add(this.MskTDt);
            this.ribbonBar1.Controls.Add(this.labelX11);
            this.ribbonBar1.Controls.Add(this.MskFDt);
            this.ribbonBar1.Controls.Add(this.txtfind);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(546, 23);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 10009;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX6.Location = new System.Drawing.Point(9, 1);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(42, 19);
            this.labelX6.TabIndex = 10016;
            this.labelX6.Text = "From :";
            // 
            // MskTDt
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(185, 1);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(100, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10015;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX11.Location = new System.Drawing.Point(156, 1);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(25, 19);
            this.labelX11.TabIndex = 10014;
            this.labelX11.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(54, 1);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(99, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10013;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            // 
            // txtfind
            // 
            // 
            // 
            // 
            this.txtfind.Border.Class = "TextBoxBorder";
            this.txtfind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtfind.ButtonCustom.Visible = true;
            this.txtfind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtfind.ButtonCustom2.Text = "X";
            this.txtfind.ButtonCustom2.Visible = true;
            this.txtfind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtfind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtfind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtfind.FocusHighlightEnabled = true;
            this.txtfind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfind.Location = new System.Drawing.Point(365, 0);
            this.txtfind.Name = "txtfind";
            this.txtfind.Size = new System.Drawing.Size(181, 20);
            this.txtfind.TabIndex = 10012;
            this.txtfind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtfind.WatermarkText = "Type Here Search Text";
            // 
            // txtnote
            // 
            // 
            // 
            // 
            this.txtnote.Border.Class = "TextBoxBorder";
            this.txtnote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnote.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtnote.Location = new System.Drawing.Point(0, 0);
            this.txtnote.Multiline = true;
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(297, 100);
            this.txtnote.TabIndex = 2;
            this.txtnote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtnote.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtnote.WatermarkText = "Note :";
            this.txtnote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnote_KeyDown);
            this.txtnote.Leave += new System.EventHandler(this.txtnote_Leave);
            this.txtnote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnote_KeyPress);
            // 
            // txtrt
            // 
            // 
            // 
            // 
            this.txtrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtrt.Location = new System.Drawing.Point(159, 49);
            this.txtrt.Name = "txtrt";
            this.txtrt.ShowUpDown = true;
            this.txtrt.Size = new System.Drawing.Size(105, 20);
            this.txtrt.TabIndex = 65;
            this.txtrt.ValueChanged += new System.EventHandler(this.txtrt_ValueChanged);
            this.txtrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrt_KeyPress);
            this.txtrt.Leave += new System.EventHandler(this.txtrt_Leave);
            // 
            // panelgrid
            // 
            this.panelgrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelgrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelgrid.Controls.Add(this.dgvLabour);
            this.panelgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelgrid.Location = new System.Drawing.Point(0, 87);
            this.panelgrid.Name = "panelgrid";
            this.panelgrid.Size = new System.Drawing.Size(804, 291);
            this.panelgrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelgrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelgrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelgrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelgrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelgrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelgrid.Style.GradientAngle = 90;
            this.panelgrid.TabIndex = 219;
            this.panelgrid.Text = "panelEx2";
            // 
            // dgvLabour
            // 
            this.dgvLabour.AllowUserToAddRows = false;
            this.dgvLabour.AllowUserToDeleteRows = false;
            this.dgvLabour.AllowUserToResizeRows = false;
            this.dgvLabour.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLabour.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvLabour.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLabour.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.dgvLabour.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabour.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlno,
            this.ColParticulars,
            this.ColRate,
            this.ColQnty,
            this.ColAmount,
            this.ColSysno,
            this.ColSysrec});
            this.dgvLabour.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLabour.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgvLabour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLabour.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvLabour.Location = new System.Drawing.Point(0, 0);
            this.dgvLabour.MultiSelect = false;
            this.dgvLabour.Name = "dgvLabour";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLabour.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLabour.RowHeadersVisible = false;
            this.dgvLabour.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLabour.Size = new System.Drawing.Size(804, 291);
            this.dgvLabour.TabIndex = 202;
            this.dgvLabour.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLabour_CellValueChanged);
            this.dgvLabour.Enter += new System.EventHandler(this.dgvLabour_Enter);
            this.dgvLabour.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLabour_RowEnter);
            this.dgvLabour.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLabour_CellEndEdit);
            this.dgvLabour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvLabour_KeyPress);
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColSlno.FillWeight = 50F;
            this.ColSlno.HeaderText = "SL.No";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.Width = 51;
            // 
            // ColParticulars
            // 
            this.ColParticulars.FillWeight = 500F;
            this.ColParticulars.HeaderText = "Particulars";
            this.ColParticulars.Name = "ColParticulars";
            // 
            // ColRate
            // 
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColRate.FillWeight = 80F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 1;
            this.ColRate.MinValue = 0;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.ShowUpDown = true;
            this.ColRate.Width = 80;
            // 
            // ColQnty
            // 
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColQnty.FillWeight = 60F;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Increment = 1;
            this.ColQnty.MinValue = 0;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.ShowUpDown = true;
            this.ColQnty.Width = 60;
            // 
            // ColAmount
            // 
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255))))), 0F)});
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColAmount.Enabled = false;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Increment = 1;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.ShowUpDown = true;
            this.ColAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColSysno
            // 
            this.ColSysno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            this.ColSysno.Width = 5;
            // 
            // ColSysrec
            // 
            this.ColSysrec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSysrec.FillWeight = 5F;
            this.ColSysrec.HeaderText = "Sysrec";
            this.ColSysrec.Name = "ColSysrec";
            this.ColSysrec.Visible = false;
            this.ColSysrec.Width = 5;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaleToolStripMenuItem,
            this.SaleReturnToolStripMenuItem,
            this.toolStripMenuItem3,
            this.MnuUpld});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(123, 76);
            // 
            // SaleToolStripMenuItem
            // 
            this.SaleToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleToolStripMenuItem.Name = "SaleToolStripMenuItem";
            this.SaleToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.SaleToolStripMenuItem.Text = "Sales";
            // 
            // SaleReturnToolStripMenuItem
            // 
            this.SaleReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleReturnToolStripMenuItem.Name = "SaleReturnToolStripMenuItem";
            this.SaleReturnToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.SaleReturnToolStripMenuItem.Text = "Sales Return";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(119, 6);
            // 
            // MnuUpld
            // 
            this.MnuUpld.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MnuUpld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.MnuUpld.Name = "MnuUpld";
            this.MnuUpld.Size = new System.Drawing.Size(122, 22);
            this.MnuUpld.Text = "Upload Data";
            this.MnuUpld.Click += new System.EventHandler(this.MnuUpld_Click);
            // 
            // panelend
            // 
            this.panelend.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelend.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelend.Controls.Add(this.panelSubTot);
            this.panelend.Controls.Add(this.txtnote);
            this.panelend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelend.Location = new System.Drawing.Point(0, 378);
            this.panelend.Name = "panelend";
            this.panelend.Size = new System.Drawing.Size(804, 100);
            this.panelend.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelend.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelend.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelend.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelend.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelend.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelend.Style.GradientAngle = 90;
            this.panelend.TabIndex = 217;
            // 
            // panelSubTot
            // 
            this.panelSubTot.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSubTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSubTot.Controls.Add(this.txttot);
            this.panelSubTot.Controls.Add(this.txtsubtotal);
            this.panelSubTot.Controls.Add(this.txtdsc);
            this.panelSubTot.Controls.Add(this.labelX10);
            this.panelSubTot.Controls.Add(this.txttras);
            this.panelSubTot.Controls.Add(this.labelX9);
            this.panelSubTot.Controls.Add(this.labelX8);
            this.panelSubTot.Controls.Add(this.txtrt);
            this.panelSubTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSubTot.Location = new System.Drawing.Point(536, 0);
            this.panelSubTot.Name = "panelSubTot";
            this.panelSubTot.Size = new System.Drawing.Size(268, 100);
            this.panelSubTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSubTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSubTot.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSubTot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSubTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSubTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSubTot.Style.GradientAngle = 90;
            this.panelSubTot.TabIndex = 62;
            // 
            // labelX9
            // 
            this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(82, 25);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(73, 20);
            this.labelX9.TabIndex = 67;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(83, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(73, 20);
            this.labelX8.TabIndex = 66;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSMI_Save,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            this.cmsGrdClm.Text = "GrdClm";
            // 
            // tSMI_Save
            // 
            this.tSMI_Save.Name = "tSMI_Save";
            this.tSMI_Save.Size = new System.Drawing.Size(88, 22);
            this.tSMI_Save.Text = "Save";
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.panelBtnInside);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 160);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(313, 21);
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPButton.Style.GradientAngle = 90;
            this.PanelPButton.TabIndex = 207;
            // 
            // btnPCancel
            // 
            this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPCancel.CallBasePaintBackground = true;
            this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPCancel.Location = new System.Drawing.Point(201, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(75, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // btnNewParty
            // 
            this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewParty.CallBasePaintBackground = true;
            this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewParty.Location = new System.Drawing.Point(126, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(75, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNewParty.TabIndex = 10;
            this.btnNewParty.Text = "&New Party";
            this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // 
            // btnEditParty
            // 
            this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditParty.CallBasePaintBackground = true;
            this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditParty.Location = new System.Drawing.Point(51, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(75, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnEditParty.TabIndex = 1;
            this.btnEditParty.Text = "&Edit";
            this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // 
            // panelBtnInside
            // 
            this.panelBtnInside.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBtnInside.Location = new System.Drawing.Point(0, 0);
            this.panelBtnInside.Name = "panelBtnInside";
            this.panelBtnInside.Size = new System.Drawing.Size(51, 21);
            this.panelBtnInside.TabIndex = 12;
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeColumns = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle21;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvParty.Location = new System.Drawing.Point(0, 0);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(313, 160);
            this.DgvParty.TabIndex = 206;
            this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // 
            // PanelPart
            // 
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPart.Controls.Add(this.txtOtherLic);
            this.PanelPart.Controls.Add(this.txtSrin);
            this.PanelPart.Controls.Add(this.txtTin);
            this.PanelPart.Controls.Add(this.dblDisc);
            this.PanelPart.Controls.Add(this.txtPhNo);
            this.PanelPart.Controls.Add(this.txtTwnCty);
            this.PanelPart.Controls.Add(this.txtAddrr2);
            this.PanelPart.Controls.Add(this.txtAddrr1);
            this.PanelPart.Controls.Add(this.txtSuplName);
            this.PanelPart.Location = new System.Drawing.Point(3, 3);
            this.PanelPart.Name = "PanelPart";
            this.PanelPart.Size = new System.Drawing.Size(310, 156);
            this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPart.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 208;
            this.PanelPart.Visible = false;
            // 
            // txtOtherLic
            // 
            // 
            // 
            // 
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(150, 20);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtOtherLic.WatermarkText = "Other Lic";
            this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // 
            // txtSrin
            // 
            // 
            // 
            // 
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrin.Location = new System.Drawing.Point(178, 101);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(125, 20);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            // 
            // 
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.Location = new System.Drawing.Point(10, 101);
            this.txtTin.MaxLength = 11;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(150, 20);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTin.WatermarkText = "TIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
            // 
            // 
            // 
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Increment = 1;
            this.dblDisc.Location = new System.Drawing.Point(254, 125);
            this.dblDisc.MaxValue = 99.99;
            this.dblDisc.MinValue = 0;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(49, 20);
            this.dblDisc.TabIndex = 9;
            this.dblDisc.WatermarkText = "Discount";
            this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // 
            // txtPhNo
            // 
            // 
            // 
            // 
            this.txtPhNo.Border.Class = "TextBoxBorder";
            this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhNo.Location = new System.Drawing.Point(178, 77);
            this.txtPhNo.MaxLength = 12;
            this.txtPhNo.Name = "txtPhNo";
            this.txtPhNo.Size = new System.Drawing.Size(125, 20);
            this.txtPhNo.TabIndex = 5;
            this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPhNo.WatermarkText = "Phone No.";
            this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // 
            // txtTwnCty
            // 
            // 
            // 
            // 
            this.txtTwnCty.Border.Class = "TextBoxBorder";
            this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwnCty.Location = new System.Drawing.Point(10, 77);
            this.txtTwnCty.MaxLength = 50;
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtTwnCty.Size = new System.Drawing.Size(150, 20);
            this.txtTwnCty.TabIndex = 4;
            this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTwnCty.WatermarkText = "Town/City";
            this.txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // 
            // txtAddrr2
            // 
            // 
            // 
            // 
            this.txtAddrr2.Border.Class = "TextBoxBorder";
            this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr2.Location = new System.Drawing.Point(10, 53);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(293, 20);
            this.txtAddrr2.TabIndex = 3;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr2.WatermarkText = "Address";
            this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // txtAddrr1
            // 
            // 
            // 
            // 
            this.txtAddrr1.Border.Class = "TextBoxBorder";
            this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr1.Location = new System.Drawing.Point(10, 29);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(293, 20);
            this.txtAddrr1.TabIndex = 2;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr1.WatermarkText = "Address ";
            this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // txtSuplName
            // 
            // 
            // 
            // 
            this.txtSuplName.Border.Class = "TextBoxBorder";
            this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuplName.Location = new System.Drawing.Point(10, 5);
            this.txtSuplName.MaxLength = 50;
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new System.Drawing.Size(293, 20);
            this.txtSuplName.TabIndex = 1;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSuplName.WatermarkText = "Supplier\'s Name";
            this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Location = new System.Drawing.Point(252, 26);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(313, 181);
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 220;
            this.PanelParty.Text = "panelEx1";
            this.PanelParty.Visible = false;
            // 
            // LabourBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 502);
            this.Controls.Add(this.PanelParty);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelgrid);
            this.Controls.Add(this.paneltop);
            this.Controls.Add(this.panelend);
            this.Controls.Add(this.panelbutn);
            this.Name = "LabourBill";
            this.Text = "LabourBill";
            this.Load += new System.EventHandler(this.LabourBill_Load);
            this.Shown += new System.EventHandler(this.LabourBill_Shown);
            this.paneltop.ResumeLayout(false);
            this.panelNewParty.ResumeLayout(false);
            this.panelNewParty.PerformLayout();
            this.panelTLN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cdt)).EndInit();
            this.panelBillNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJobDt)).EndInit();
            this.panelcr.ResumeLayout(false);
            this.contxMnuStrpDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDate)).EndInit();
            this.cmUpdatePrd.ResumeLayout(false);
            this.cmAddProduct.ResumeLayout(false);
            this.cmAddNewCom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            this.panelbutn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).EndInit();
            this.PanelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabourDtl)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrt)).EndInit();
            this.panelgrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabour)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelend.ResumeLayout(false);
            this.panelSubTot.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.PanelPButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            this.PanelParty.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
