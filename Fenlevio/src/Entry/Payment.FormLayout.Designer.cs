using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class Payment : Form
    {
        /// <summary>
        /// Designer layout; controls stay hidden until shown by event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Payment));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            this.panelRecept = new global::DevComponents.DotNetBar.PanelEx();
            this.panelTop = new global::System.Windows.Forms.Panel();
            this.cntxMenuSort1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.dateWiseSortToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.uploadDataToolStripMenuItem = new global::System.Windows.Forms.ToolStripSeparator();
            this.uploadDataToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.panelDgv = new global::System.Windows.Forms.Panel();
            this.dgvX1 = new global::DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new global::DevComponents.DotNetBar.RibbonBar();
            this.CmbSelectX = new global::DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new global::DevComponents.Editors.ComboItem();
            this.comboItem2 = new global::DevComponents.Editors.ComboItem();
            this.labelX7 = new global::DevComponents.DotNetBar.LabelX();
            this.MskTDt = new global::DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new global::DevComponents.DotNetBar.LabelX();
            this.MskFDt = new global::DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtSrchX = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelLegerDtls = new global::System.Windows.Forms.Panel();
            this.dgvXFind = new global::DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Nodays = new global::DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColBalamt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColInvamt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPaymentAmt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBalance = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBillToBillTop = new global::DevComponents.DotNetBar.PanelEx();
            this.PanelSalesMan = new global::DevComponents.DotNetBar.PanelEx();
            this.PanelSales = new global::DevComponents.DotNetBar.PanelEx();
            this.labelX11 = new global::DevComponents.DotNetBar.LabelX();
            this.lblMessage = new global::DevComponents.DotNetBar.LabelX();
            this.txtMessage = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSaleMName = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvSalesMan = new global::DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelSMButton = new global::DevComponents.DotNetBar.PanelEx();
            this.btnCancelSM = new global::DevComponents.DotNetBar.ButtonX();
            this.btnNewSM = new global::DevComponents.DotNetBar.ButtonX();
            this.btnEditSM = new global::DevComponents.DotNetBar.ButtonX();
            this.panel9 = new global::System.Windows.Forms.Panel();
            this.labelX10 = new global::DevComponents.DotNetBar.LabelX();
            this.DgvParty = new global::DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.dblPayment = new global::DevComponents.Editors.DoubleInput();
            this.labelX6 = new global::DevComponents.DotNetBar.LabelX();
            this.dbDisc = new global::DevComponents.Editors.DoubleInput();
            this.labelX5 = new global::DevComponents.DotNetBar.LabelX();
            this.panel6 = new global::System.Windows.Forms.Panel();
            this.txtremarks = new global::System.Windows.Forms.TextBox();
            this.labelX4 = new global::DevComponents.DotNetBar.LabelX();
            this.panel5 = new global::System.Windows.Forms.Panel();
            this.txtSalesMan = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSman = new global::DevComponents.DotNetBar.LabelX();
            this.txtVchNo = new global::System.Windows.Forms.TextBox();
            this.labelX9 = new global::DevComponents.DotNetBar.LabelX();
            this.panel4 = new global::System.Windows.Forms.Panel();
            this.LblXAdd1 = new global::DevComponents.DotNetBar.LabelX();
            this.txtFname = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new global::DevComponents.DotNetBar.LabelX();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.lblSysno = new global::System.Windows.Forms.TextBox();
            this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
            this.cmbType = new global::DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmDefaultName = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSaveBank = new global::System.Windows.Forms.ToolStripMenuItem();
            this.MskDate1 = new global::DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new global::DevComponents.DotNetBar.LabelX();
            this.panelBtn = new global::System.Windows.Forms.Panel();
            this.lblmsg = new global::DevComponents.DotNetBar.LabelX();
            this.BtnFind = new global::DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new global::DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new global::DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new global::DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new global::DevComponents.DotNetBar.ButtonX();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.btnnEnd = new global::DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new global::DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new global::DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new global::DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new global::DevComponents.DotNetBar.PanelEx();
            this.panelHead = new global::System.Windows.Forms.Panel();
            this.reflectionLabel1 = new global::DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelRecept.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.cntxMenuSort1.SuspendLayout();
            this.panelDgv.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelLegerDtls.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvXFind)).BeginInit();
            this.PanelSalesMan.SuspendLayout();
            this.PanelSales.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.DgvSalesMan)).BeginInit();
            this.PanelSMButton.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dblPayment)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dbDisc)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cmDefaultName.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.MskDate1)).BeginInit();
            this.panelBtn.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRecept
            // 
            this.panelRecept.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.panelRecept.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRecept.Controls.Add(this.panelTop);
            this.panelRecept.Controls.Add(this.panelBtn);
            this.panelRecept.Controls.Add(this.panelStatus);
            this.panelRecept.Controls.Add(this.panelHead);
            this.panelRecept.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelRecept.Location = new global::System.Drawing.Point(0, 0);
            this.panelRecept.Name = "panelRecept";
            this.panelRecept.Size = new global::System.Drawing.Size(929, 583);
            this.panelRecept.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            this.panelRecept.Style.BackColor1.Color = global::System.Drawing.Color.FromArgb(139, 181, 214);
            this.panelRecept.Style.BackColor2.Color = global::System.Drawing.Color.White;
            this.panelRecept.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRecept.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRecept.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRecept.Style.GradientAngle = 90;
            this.panelRecept.TabIndex = 0;
            // 
            // panelTop
            // 
            this.panelTop.ContextMenuStrip = this.cntxMenuSort1;
            this.panelTop.Controls.Add(this.panelDgv);
            this.panelTop.Controls.Add(this.panelLegerDtls);
            this.panelTop.Controls.Add(this.PanelSalesMan);
            this.panelTop.Controls.Add(this.DgvParty);
            this.panelTop.Controls.Add(this.panel1);
            this.panelTop.Controls.Add(this.panel6);
            this.panelTop.Controls.Add(this.panel5);
            this.panelTop.Controls.Add(this.panel4);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new global::System.Drawing.Point(0, 35);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new global::System.Drawing.Size(929, 505);
            this.panelTop.TabIndex = 78;
            this.panelTop.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.panelTop_MouseDown);
            // 
            // cntxMenuSort1
            // 
            this.cntxMenuSort1.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold);
            this.cntxMenuSort1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.dateWiseSortToolStripMenuItem,
            this.toolStripMenuItem1,
            this.refreshDataToolStripMenuItem,
            this.uploadDataToolStripMenuItem,
            this.uploadDataToolStripMenuItem1});
            this.cntxMenuSort1.Name = "cntxMenuSort1";
            this.cntxMenuSort1.ShowImageMargin = false;
            this.cntxMenuSort1.Size = new global::System.Drawing.Size(135, 82);
            // 
            // dateWiseSortToolStripMenuItem
            // 
            this.dateWiseSortToolStripMenuItem.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold);
            this.dateWiseSortToolStripMenuItem.Name = "dateWiseSortToolStripMenuItem";
            this.dateWiseSortToolStripMenuItem.Size = new global::System.Drawing.Size(134, 22);
            this.dateWiseSortToolStripMenuItem.Text = "Date Wise Sort";
            this.dateWiseSortToolStripMenuItem.Click += new global::System.EventHandler(this.dateWiseSortToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new global::System.Drawing.Size(131, 6);
            // 
            // refreshDataToolStripMenuItem
            // 
            this.refreshDataToolStripMenuItem.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold);
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.refreshDataToolStripMenuItem.Size = new global::System.Drawing.Size(134, 22);
            this.refreshDataToolStripMenuItem.Text = "Refresh Data";
            this.refreshDataToolStripMenuItem.Click += new global::System.EventHandler(this.refreshDataToolStripMenuItem_Click);
            // 
            // uploadDataToolStripMenuItem
            // 
            this.uploadDataToolStripMenuItem.Name = "uploadDataToolStripMenuItem";
            this.uploadDataToolStripMenuItem.Size = new global::System.Drawing.Size(131, 6);
            // 
            // uploadDataToolStripMenuItem1
            // 
            this.uploadDataToolStripMenuItem1.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 128);
            this.uploadDataToolStripMenuItem1.Name = "uploadDataToolStripMenuItem1";
            this.uploadDataToolStripMenuItem1.Size = new global::System.Drawing.Size(134, 22);
            this.uploadDataToolStripMenuItem1.Text = "Upload Data";
            this.uploadDataToolStripMenuItem1.Click += new global::System.EventHandler(this.uploadDataToolStripMenuItem1_Click);
            // 
            // panelDgv
            // 
            this.panelDgv.Controls.Add(this.dgvX1);
            this.panelDgv.Controls.Add(this.ribbonBar1);
            this.panelDgv.Location = new global::System.Drawing.Point(35, 249);
            this.panelDgv.Name = "panelDgv";
            this.panelDgv.Size = new global::System.Drawing.Size(512, 96);
            this.panelDgv.TabIndex = 81;
            this.panelDgv.Visible = false;
            this.panelDgv.VisibleChanged += new global::System.EventHandler(this.panelDgv_VisibleChanged);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.AllowUserToResizeRows = false;
            this.dgvX1.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvX1.BackgroundColor = global::System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgvX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvX1.ContextMenuStrip = this.cntxMenuSort1;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvX1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = global::System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvX1.Location = new global::System.Drawing.Point(0, 19);
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgvX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvX1.RowHeadersVisible = false;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvX1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvX1.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvX1.Size = new global::System.Drawing.Size(512, 77);
            this.dgvX1.TabIndex = 43;
            this.dgvX1.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            this.dgvX1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.dgvX1_KeyDown);
            this.dgvX1.PreviewKeyDown += new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvX1_PreviewKeyDown);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.CmbSelectX);
            this.ribbonBar1.Controls.Add(this.labelX7);
            this.ribbonBar1.Controls.Add(this.MskTDt);
            this.ribbonBar1.Controls.Add(this.labelX8);
            this.ribbonBar1.Controls.Add(this.MskFDt);
            this.ribbonBar1.Controls.Add(this.txtSrchX);
            this.ribbonBar1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new global::System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new global::System.Drawing.Size(512, 19);
            this.ribbonBar1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 10009;
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            // 
            // CmbSelectX
            // 
            this.CmbSelectX.DisplayMember = "Text";
            this.CmbSelectX.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.CmbSelectX.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbSelectX.FocusHighlightColor = global::System.Drawing.Color.FromArgb(255, 224, 192);
            this.CmbSelectX.FocusHighlightEnabled = true;
            this.CmbSelectX.FormattingEnabled = true;
            this.CmbSelectX.ItemHeight = 15;
            this.CmbSelectX.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.CmbSelectX.Location = new global::System.Drawing.Point(189, 0);
            this.CmbSelectX.Name = "CmbSelectX";
            this.CmbSelectX.Size = new global::System.Drawing.Size(142, 21);
            this.CmbSelectX.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbSelectX.TabIndex = 10017;
            this.CmbSelectX.WatermarkText = "Choose Your Selection";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Party Name";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Voucher Number";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new global::System.Drawing.Font("Arial", 12F, global::System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new global::System.Drawing.Point(9, 1);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new global::System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10016;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            // 
            // 
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((global::System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.MskTDt.ButtonDropDown.Shortcut = ((global::DevComponents.DotNetBar.eShortcut)((global::System.Windows.Forms.Keys.Alt | global::System.Windows.Forms.Keys.Down)));
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.FocusHighlightColor = global::System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.MskTDt.Format = global::DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new global::System.Drawing.Point(171, 1);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new global::System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = global::System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new global::System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.FirstDayOfWeek = global::System.DayOfWeek.Monday;
            this.MskTDt.MonthCalendar.MarkedDates = new global::System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new global::System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new global::System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new global::System.Drawing.Size(101, 21);
            this.MskTDt.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10015;
            this.MskTDt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new global::System.Drawing.Font("Arial", 12F, global::System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new global::System.Drawing.Point(152, 1);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new global::System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10014;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            // 
            // 
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((global::System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.MskFDt.ButtonDropDown.Shortcut = ((global::DevComponents.DotNetBar.eShortcut)((global::System.Windows.Forms.Keys.Alt | global::System.Windows.Forms.Keys.Down)));
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.FocusHighlightColor = global::System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.MskFDt.Format = global::DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new global::System.Drawing.Point(50, 1);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new global::System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = global::System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new global::System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.FirstDayOfWeek = global::System.DayOfWeek.Monday;
            this.MskFDt.MonthCalendar.MarkedDates = new global::System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new global::System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new global::System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new global::System.Drawing.Size(100, 21);
            this.MskFDt.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10013;
            this.MskFDt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // txtSrchX
            // 
            // 
            // 
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchX.ButtonCustom.Image = ((global::System.Drawing.Image)(resources.GetObject("txtSrchX.ButtonCustom.Image")));
            // 
            // 
            // 
            this.txtSrchX.ButtonCustom.Shortcut = global::DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrchX.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.txtSrchX.ButtonCustom2.Shortcut = global::DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchX.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = global::System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtSrchX.Location = new global::System.Drawing.Point(331, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new global::System.Drawing.Size(181, 22);
            this.txtSrchX.TabIndex = 10012;
            // 
            // 
            // 
            this.txtSrchX.WatermarkColor = global::System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustomClick += new global::System.EventHandler(this.txtSrchX_ButtonCustomClick);
            this.txtSrchX.ButtonCustom2Click += new global::System.EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.TextChanged += new global::System.EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            // 
            // panelLegerDtls
            // 
            this.panelLegerDtls.Controls.Add(this.dgvXFind);
            this.panelLegerDtls.Controls.Add(this.panelBillToBillTop);
            this.panelLegerDtls.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelLegerDtls.Location = new global::System.Drawing.Point(0, 114);
            this.panelLegerDtls.Name = "panelLegerDtls";
            this.panelLegerDtls.Size = new global::System.Drawing.Size(929, 391);
            this.panelLegerDtls.TabIndex = 220;
            this.panelLegerDtls.Visible = false;
            // 
            // dgvXFind
            // 
            this.dgvXFind.AllowUserToAddRows = false;
            this.dgvXFind.AllowUserToDeleteRows = false;
            this.dgvXFind.AllowUserToOrderColumns = true;
            this.dgvXFind.AllowUserToResizeRows = false;
            this.dgvXFind.BackgroundColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvXFind.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXFind.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.Nodays,
            this.ColBalamt,
            this.ColInvamt,
            this.ColPaymentAmt,
            this.ClmBalance});
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = global::System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle6.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvXFind.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dgvXFind.GridColor = global::System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvXFind.Location = new global::System.Drawing.Point(0, 21);
            this.dgvXFind.Name = "dgvXFind";
            this.dgvXFind.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgvXFind.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvXFind.RowHeadersVisible = false;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvXFind.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvXFind.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvXFind.Size = new global::System.Drawing.Size(929, 370);
            this.dgvXFind.TabIndex = 2;
            // 
            // Nodays
            // 
            this.Nodays.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Nodays.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.Nodays.DataPropertyName = "Nodays";
            dataGridViewCellStyle9.Format = "######";
            dataGridViewCellStyle9.NullValue = "0";
            this.Nodays.DefaultCellStyle = dataGridViewCellStyle9;
            this.Nodays.HeaderText = "Nodays";
            this.Nodays.Name = "Nodays";
            this.Nodays.ReadOnly = true;
            this.Nodays.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColBalamt
            // 
            dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColBalamt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColBalamt.HeaderText = "Cum.Balance";
            this.ColBalamt.Name = "ColBalamt";
            this.ColBalamt.ReadOnly = true;
            this.ColBalamt.Visible = false;
            // 
            // ColInvamt
            // 
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColInvamt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColInvamt.HeaderText = "Invoice.Amt";
            this.ColInvamt.Name = "ColInvamt";
            this.ColInvamt.ReadOnly = true;
            // 
            // ColPaymentAmt
            // 
            dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPaymentAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColPaymentAmt.HeaderText = "Payment.Amt";
            this.ColPaymentAmt.Name = "ColPaymentAmt";
            this.ColPaymentAmt.ReadOnly = true;
            // 
            // ClmBalance
            // 
            dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmBalance.DefaultCellStyle = dataGridViewCellStyle13;
            this.ClmBalance.HeaderText = "Balance";
            this.ClmBalance.Name = "ClmBalance";
            this.ClmBalance.ReadOnly = true;
            this.ClmBalance.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panelBillToBillTop
            // 
            this.panelBillToBillTop.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.panelBillToBillTop.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillToBillTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelBillToBillTop.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.panelBillToBillTop.Location = new global::System.Drawing.Point(0, 0);
            this.panelBillToBillTop.Name = "panelBillToBillTop";
            this.panelBillToBillTop.Size = new global::System.Drawing.Size(929, 21);
            this.panelBillToBillTop.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            this.panelBillToBillTop.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelBillToBillTop.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelBillToBillTop.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillToBillTop.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillToBillTop.Style.GradientAngle = 90;
            this.panelBillToBillTop.TabIndex = 86;
            this.panelBillToBillTop.Text = "Bill To Bill Details";
            // 
            // PanelSalesMan
            // 
            this.PanelSalesMan.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.PanelSalesMan.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.PanelSalesMan.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSalesMan.Controls.Add(this.PanelSales);
            this.PanelSalesMan.Controls.Add(this.DgvSalesMan);
            this.PanelSalesMan.Controls.Add(this.PanelSMButton);
            this.PanelSalesMan.Location = new global::System.Drawing.Point(431, 151);
            this.PanelSalesMan.Name = "PanelSalesMan";
            this.PanelSalesMan.Size = new global::System.Drawing.Size(320, 89);
            this.PanelSalesMan.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            this.PanelSalesMan.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.PanelSalesMan.Style.BackColor2.Color = global::System.Drawing.Color.White;
            this.PanelSalesMan.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSalesMan.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSalesMan.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSalesMan.Style.GradientAngle = 90;
            this.PanelSalesMan.TabIndex = 216;
            this.PanelSalesMan.Text = "panelEx1";
            this.PanelSalesMan.Visible = false;
            // 
            // PanelSales
            // 
            this.PanelSales.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.PanelSales.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSales.Controls.Add(this.labelX11);
            this.PanelSales.Controls.Add(this.lblMessage);
            this.PanelSales.Controls.Add(this.txtMessage);
            this.PanelSales.Controls.Add(this.txtSaleMName);
            this.PanelSales.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.PanelSales.Location = new global::System.Drawing.Point(0, 0);
            this.PanelSales.Name = "PanelSales";
            this.PanelSales.Size = new global::System.Drawing.Size(320, 68);
            this.PanelSales.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            this.PanelSales.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.PanelSales.Style.BackColor2.Color = global::System.Drawing.Color.White;
            this.PanelSales.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSales.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSales.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSales.Style.GradientAngle = 90;
            this.PanelSales.TabIndex = 210;
            this.PanelSales.Visible = false;
            // 
            // labelX11
            // 
            this.labelX11.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelX11.Location = new global::System.Drawing.Point(2, -16);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new global::System.Drawing.Size(68, 20);
            this.labelX11.TabIndex = 96;
            this.labelX11.Text = "Sales Man :";
            this.labelX11.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // lblMessage
            // 
            this.lblMessage.BackgroundStyle.Class = "";
            this.lblMessage.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Location = new global::System.Drawing.Point(5, 24);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new global::System.Drawing.Size(62, 23);
            this.lblMessage.TabIndex = 25;
            this.lblMessage.Text = "Message :";
            this.lblMessage.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // txtMessage
            // 
            // 
            // 
            // 
            this.txtMessage.Border.Class = "TextBoxBorder";
            this.txtMessage.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtMessage.Location = new global::System.Drawing.Point(74, 29);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new global::System.Drawing.Size(242, 61);
            this.txtMessage.TabIndex = 24;
            this.txtMessage.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtMessage_KeyPress);
            // 
            // txtSaleMName
            // 
            // 
            // 
            // 
            this.txtSaleMName.Border.Class = "TextBoxBorder";
            this.txtSaleMName.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleMName.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleMName.Location = new global::System.Drawing.Point(74, 6);
            this.txtSaleMName.MaxLength = 50;
            this.txtSaleMName.Name = "txtSaleMName";
            this.txtSaleMName.Size = new global::System.Drawing.Size(242, 20);
            this.txtSaleMName.TabIndex = 1;
            // 
            // 
            // 
            this.txtSaleMName.WatermarkBehavior = global::DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtSaleMName.WatermarkText = "Sales Man Name";
            this.txtSaleMName.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtSaleMName_KeyPress);
            // 
            // DgvSalesMan
            // 
            this.DgvSalesMan.AllowUserToAddRows = false;
            this.DgvSalesMan.AllowUserToDeleteRows = false;
            this.DgvSalesMan.AllowUserToResizeRows = false;
            this.DgvSalesMan.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvSalesMan.BackgroundColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSalesMan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.DgvSalesMan.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSalesMan.ColumnHeadersVisible = false;
            dataGridViewCellStyle15.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle15.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSalesMan.DefaultCellStyle = dataGridViewCellStyle15;
            this.DgvSalesMan.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.DgvSalesMan.GridColor = global::System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvSalesMan.Location = new global::System.Drawing.Point(0, 0);
            this.DgvSalesMan.Name = "DgvSalesMan";
            this.DgvSalesMan.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSalesMan.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DgvSalesMan.RowHeadersVisible = false;
            this.DgvSalesMan.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSalesMan.Size = new global::System.Drawing.Size(320, 68);
            this.DgvSalesMan.TabIndex = 209;
            this.DgvSalesMan.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSalesMan_CellDoubleClick);
            this.DgvSalesMan.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DgvSalesMan_KeyPress);
            // 
            // PanelSMButton
            // 
            this.PanelSMButton.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.PanelSMButton.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSMButton.Controls.Add(this.btnCancelSM);
            this.PanelSMButton.Controls.Add(this.btnNewSM);
            this.PanelSMButton.Controls.Add(this.btnEditSM);
            this.PanelSMButton.Controls.Add(this.panel9);
            this.PanelSMButton.Controls.Add(this.labelX10);
            this.PanelSMButton.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.PanelSMButton.Location = new global::System.Drawing.Point(0, 68);
            this.PanelSMButton.Name = "PanelSMButton";
            this.PanelSMButton.Size = new global::System.Drawing.Size(320, 21);
            this.PanelSMButton.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            this.PanelSMButton.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.PanelSMButton.Style.BackColor2.Color = global::System.Drawing.Color.White;
            this.PanelSMButton.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSMButton.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSMButton.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Diagonal;
            this.PanelSMButton.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSMButton.Style.GradientAngle = 90;
            this.PanelSMButton.TabIndex = 207;
            // 
            // btnCancelSM
            // 
            this.btnCancelSM.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelSM.CallBasePaintBackground = true;
            this.btnCancelSM.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancelSM.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.btnCancelSM.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            this.btnCancelSM.Location = new global::System.Drawing.Point(206, 0);
            this.btnCancelSM.Name = "btnCancelSM";
            this.btnCancelSM.Size = new global::System.Drawing.Size(70, 21);
            this.btnCancelSM.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancelSM.TabIndex = 11;
            this.btnCancelSM.Text = "Cancel";
            this.btnCancelSM.Click += new global::System.EventHandler(this.btnCancelSM_Click);
            // 
            // btnNewSM
            // 
            this.btnNewSM.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewSM.CallBasePaintBackground = true;
            this.btnNewSM.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNewSM.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.btnNewSM.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            this.btnNewSM.Location = new global::System.Drawing.Point(125, 0);
            this.btnNewSM.Name = "btnNewSM";
            this.btnNewSM.Size = new global::System.Drawing.Size(81, 21);
            this.btnNewSM.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnNewSM.TabIndex = 10;
            this.btnNewSM.Text = "&New SMan";
            this.btnNewSM.Click += new global::System.EventHandler(this.btnNewSM_Click);
            // 
            // btnEditSM
            // 
            this.btnEditSM.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditSM.CallBasePaintBackground = true;
            this.btnEditSM.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEditSM.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.btnEditSM.Font = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            this.btnEditSM.Location = new global::System.Drawing.Point(49, 0);
            this.btnEditSM.Name = "btnEditSM";
            this.btnEditSM.Size = new global::System.Drawing.Size(76, 21);
            this.btnEditSM.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnEditSM.TabIndex = 1;
            this.btnEditSM.Text = "&Edit";
            this.btnEditSM.Click += new global::System.EventHandler(this.btnEditSM_Click);
            // 
            // panel9
            // 
            this.panel9.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new global::System.Drawing.Point(49, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new global::System.Drawing.Size(0, 21);
            this.panel9.TabIndex = 12;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX10.Location = new global::System.Drawing.Point(0, 0);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new global::System.Drawing.Size(49, 21);
            this.labelX10.TabIndex = 50;
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle17.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.DgvParty.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle18.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle18.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle18;
            this.DgvParty.GridColor = global::System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvParty.Location = new global::System.Drawing.Point(99, 201);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new global::System.Drawing.Size(322, 21);
            this.DgvParty.TabIndex = 207;
            this.DgvParty.Visible = false;
            this.DgvParty.CellEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellEnter);
            this.DgvParty.Enter += new global::System.EventHandler(this.DgvParty_Enter);
            this.DgvParty.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            this.DgvParty.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.DgvParty_MouseClick);
            this.DgvParty.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.DgvParty_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dblPayment);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.dbDisc);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new global::System.Drawing.Point(0, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(929, 26);
            this.panel1.TabIndex = 219;
            // 
            // dblPayment
            // 
            // 
            // 
            // 
            this.dblPayment.AllowEmptyState = false;
            this.dblPayment.BackColor = global::System.Drawing.Color.Transparent;
            this.dblPayment.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblPayment.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dblPayment.ButtonFreeText.Shortcut = global::DevComponents.DotNetBar.eShortcut.F2;
            this.dblPayment.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.dblPayment.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.dblPayment.Increment = 1D;
            this.dblPayment.Location = new global::System.Drawing.Point(269, 0);
            this.dblPayment.MinValue = 0D;
            this.dblPayment.Name = "dblPayment";
            this.dblPayment.ShowUpDown = true;
            this.dblPayment.Size = new global::System.Drawing.Size(132, 21);
            this.dblPayment.TabIndex = 95;
            this.dblPayment.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.dblPayment_KeyPress);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelX6.Location = new global::System.Drawing.Point(212, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new global::System.Drawing.Size(57, 26);
            this.labelX6.TabIndex = 97;
            this.labelX6.Text = "Amount :";
            this.labelX6.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // dbDisc
            // 
            // 
            // 
            // 
            this.dbDisc.AllowEmptyState = false;
            this.dbDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbDisc.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dbDisc.ButtonFreeText.Shortcut = global::DevComponents.DotNetBar.eShortcut.F2;
            this.dbDisc.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.dbDisc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.dbDisc.Increment = 1D;
            this.dbDisc.Location = new global::System.Drawing.Point(80, 0);
            this.dbDisc.MinValue = 0D;
            this.dbDisc.Name = "dbDisc";
            this.dbDisc.ShowUpDown = true;
            this.dbDisc.Size = new global::System.Drawing.Size(132, 21);
            this.dbDisc.TabIndex = 94;
            this.dbDisc.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.dbDisc_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX5.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelX5.Location = new global::System.Drawing.Point(0, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new global::System.Drawing.Size(80, 26);
            this.labelX5.TabIndex = 96;
            this.labelX5.Text = "Discount :";
            this.labelX5.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtremarks);
            this.panel6.Controls.Add(this.labelX4);
            this.panel6.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new global::System.Drawing.Point(0, 66);
            this.panel6.Name = "panel6";
            this.panel6.Size = new global::System.Drawing.Size(929, 22);
            this.panel6.TabIndex = 218;
            // 
            // txtremarks
            // 
            this.txtremarks.AcceptsReturn = true;
            this.txtremarks.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.txtremarks.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtremarks.Location = new global::System.Drawing.Point(80, 0);
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Size = new global::System.Drawing.Size(322, 22);
            this.txtremarks.TabIndex = 90;
            this.txtremarks.WordWrap = false;
            this.txtremarks.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtremarks_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX4.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelX4.Location = new global::System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new global::System.Drawing.Size(80, 22);
            this.labelX4.TabIndex = 91;
            this.labelX4.Text = "Remarks :";
            this.labelX4.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtSalesMan);
            this.panel5.Controls.Add(this.lblSman);
            this.panel5.Controls.Add(this.txtVchNo);
            this.panel5.Controls.Add(this.labelX9);
            this.panel5.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new global::System.Drawing.Point(0, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new global::System.Drawing.Size(929, 22);
            this.panel5.TabIndex = 99;
            // 
            // txtSalesMan
            // 
            this.txtSalesMan.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
            this.txtSalesMan.Border.Class = "TextBoxBorder";
            this.txtSalesMan.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtSalesMan.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.txtSalesMan.Location = new global::System.Drawing.Point(252, 0);
            this.txtSalesMan.Name = "txtSalesMan";
            this.txtSalesMan.ReadOnly = true;
            this.txtSalesMan.Size = new global::System.Drawing.Size(322, 20);
            this.txtSalesMan.TabIndex = 102;
            this.txtSalesMan.TextChanged += new global::System.EventHandler(this.txtSalesMan_TextChanged);
            this.txtSalesMan.Enter += new global::System.EventHandler(this.txtSalesMan_Enter);
            this.txtSalesMan.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtSalesMan_KeyDown);
            this.txtSalesMan.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtSalesMan_KeyPress);
            // 
            // lblSman
            // 
            this.lblSman.BackgroundStyle.Class = "";
            this.lblSman.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblSman.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.lblSman.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblSman.Location = new global::System.Drawing.Point(184, 0);
            this.lblSman.Name = "lblSman";
            this.lblSman.Size = new global::System.Drawing.Size(68, 22);
            this.lblSman.TabIndex = 101;
            this.lblSman.Text = "Sales Man :";
            this.lblSman.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // txtVchNo
            // 
            this.txtVchNo.AcceptsReturn = true;
            this.txtVchNo.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtVchNo.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.txtVchNo.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtVchNo.Location = new global::System.Drawing.Point(80, 0);
            this.txtVchNo.Name = "txtVchNo";
            this.txtVchNo.Size = new global::System.Drawing.Size(104, 22);
            this.txtVchNo.TabIndex = 100;
            this.txtVchNo.WordWrap = false;
            this.txtVchNo.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtVchNo_KeyPress);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX9.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelX9.Location = new global::System.Drawing.Point(0, 0);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new global::System.Drawing.Size(80, 22);
            this.labelX9.TabIndex = 99;
            this.labelX9.Text = "Voucher No :";
            this.labelX9.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.LblXAdd1);
            this.panel4.Controls.Add(this.txtFname);
            this.panel4.Controls.Add(this.labelX3);
            this.panel4.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new global::System.Drawing.Point(0, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new global::System.Drawing.Size(929, 22);
            this.panel4.TabIndex = 211;
            // 
            // LblXAdd1
            // 
            this.LblXAdd1.BackColor = global::System.Drawing.Color.Transparent;
            this.LblXAdd1.BackgroundStyle.Class = "";
            this.LblXAdd1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.LblXAdd1.Location = new global::System.Drawing.Point(402, 3);
            this.LblXAdd1.Name = "LblXAdd1";
            this.LblXAdd1.Size = new global::System.Drawing.Size(208, 17);
            this.LblXAdd1.TabIndex = 213;
            // 
            // txtFname
            // 
            // 
            // 
            // 
            this.txtFname.Border.Class = "TextBoxBorder";
            this.txtFname.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtFname.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtFname.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.txtFname.Location = new global::System.Drawing.Point(80, 0);
            this.txtFname.MaxLength = 50;
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new global::System.Drawing.Size(322, 20);
            this.txtFname.TabIndex = 212;
            // 
            // 
            // 
            this.txtFname.WatermarkBehavior = global::DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtFname.WatermarkText = "Name";
            this.txtFname.TextChanged += new global::System.EventHandler(this.txtFname_TextChanged);
            this.txtFname.Enter += new global::System.EventHandler(this.txtFname_Enter);
            this.txtFname.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtFname_KeyDown);
            this.txtFname.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtFname_KeyPress);
            this.txtFname.Leave += new global::System.EventHandler(this.txtFname_Leave);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX3.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelX3.Location = new global::System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new global::System.Drawing.Size(80, 22);
            this.labelX3.TabIndex = 211;
            this.labelX3.Text = "Name :";
            this.labelX3.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSysno);
            this.panel2.Controls.Add(this.labelX1);
            this.panel2.Controls.Add(this.cmbType);
            this.panel2.Controls.Add(this.MskDate1);
            this.panel2.Controls.Add(this.labelX2);
            this.panel2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new global::System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(929, 22);
            this.panel2.TabIndex = 97;
            // 
            // lblSysno
            // 
            this.lblSysno.Location = new global::System.Drawing.Point(476, -2);
            this.lblSysno.Name = "lblSysno";
            this.lblSysno.Size = new global::System.Drawing.Size(100, 20);
            this.lblSysno.TabIndex = 101;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelX1.Location = new global::System.Drawing.Point(399, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new global::System.Drawing.Size(77, 22);
            this.labelX1.TabIndex = 100;
            this.labelX1.Text = "System no  :";
            this.labelX1.TextAlignment = global::System.Drawing.StringAlignment.Far;
            this.labelX1.Click += new global::System.EventHandler(this.labelX1_Click);
            // 
            // cmbType
            // 
            this.cmbType.ContextMenuStrip = this.cmDefaultName;
            this.cmbType.DisplayMember = "Text";
            this.cmbType.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.cmbType.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 14;
            this.cmbType.Location = new global::System.Drawing.Point(167, 0);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new global::System.Drawing.Size(232, 20);
            this.cmbType.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 98;
            this.cmbType.Enter += new global::System.EventHandler(this.cmbType_Enter);
            this.cmbType.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // cmDefaultName
            // 
            this.cmDefaultName.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold);
            this.cmDefaultName.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolSaveBank});
            this.cmDefaultName.Name = "cntxMenuSort1";
            this.cmDefaultName.ShowImageMargin = false;
            this.cmDefaultName.Size = new global::System.Drawing.Size(78, 26);
            // 
            // toolSaveBank
            // 
            this.toolSaveBank.Name = "toolSaveBank";
            this.toolSaveBank.Size = new global::System.Drawing.Size(77, 22);
            this.toolSaveBank.Text = "Save";
            this.toolSaveBank.Click += new global::System.EventHandler(this.toolSaveBank_Click);
            // 
            // MskDate1
            // 
            // 
            // 
            // 
            this.MskDate1.AntiAlias = true;
            this.MskDate1.AutoAdvance = true;
            this.MskDate1.AutoOffFreeTextEntry = true;
            this.MskDate1.AutoSelectDate = true;
            this.MskDate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskDate1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskDate1.ButtonDropDown.Shortcut = ((global::DevComponents.DotNetBar.eShortcut)((global::System.Windows.Forms.Keys.Alt | global::System.Windows.Forms.Keys.Down)));
            this.MskDate1.ButtonDropDown.Visible = true;
            this.MskDate1.CustomFormat = "dd/MM/yyyy";
            this.MskDate1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.MskDate1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.MskDate1.Format = global::DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskDate1.Location = new global::System.Drawing.Point(79, 0);
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.AnnuallyMarkedDates = new global::System.DateTime[0];
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.BackgroundStyle.BackColor = global::System.Drawing.SystemColors.Window;
            this.MskDate1.MonthCalendar.BackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.DisplayMonth = new global::System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskDate1.MonthCalendar.FirstDayOfWeek = global::System.DayOfWeek.Monday;
            this.MskDate1.MonthCalendar.MarkedDates = new global::System.DateTime[0];
            this.MskDate1.MonthCalendar.MonthlyMarkedDates = new global::System.DateTime[0];
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.TodayButtonVisible = true;
            this.MskDate1.MonthCalendar.WeeklyMarkedDays = new global::System.DayOfWeek[0];
            this.MskDate1.Name = "MskDate1";
            this.MskDate1.Size = new global::System.Drawing.Size(88, 21);
            this.MskDate1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskDate1.TabIndex = 97;
            this.MskDate1.Enter += new global::System.EventHandler(this.MskDate1_Enter);
            this.MskDate1.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.MskDate1_KeyPress);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.labelX2.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelX2.Location = new global::System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new global::System.Drawing.Size(79, 22);
            this.labelX2.TabIndex = 99;
            this.labelX2.Text = "Date :";
            this.labelX2.TextAlignment = global::System.Drawing.StringAlignment.Far;
            // 
            // panelBtn
            // 
            this.panelBtn.Controls.Add(this.lblmsg);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.brnDelete);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.BtnCancel);
            this.panelBtn.Controls.Add(this.btnPrint);
            this.panelBtn.Controls.Add(this.panel3);
            this.panelBtn.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new global::System.Drawing.Point(0, 540);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new global::System.Drawing.Size(929, 23);
            this.panelBtn.TabIndex = 80;
            // 
            // lblmsg
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lblmsg.Location = new global::System.Drawing.Point(240, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new global::System.Drawing.Size(404, 23);
            this.lblmsg.TabIndex = 49;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new global::System.Drawing.Point(644, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new global::System.Drawing.Size(57, 23);
            this.BtnFind.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 38;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new global::System.EventHandler(this.BtnFind_Click);
            this.BtnFind.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.BtnFind_MouseDown);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.AllowDrop = true;
            this.brnDelete.CallBasePaintBackground = true;
            this.brnDelete.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.brnDelete.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.brnDelete.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new global::System.Drawing.Point(701, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new global::System.Drawing.Size(57, 23);
            this.brnDelete.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.brnDelete.TabIndex = 39;
            this.brnDelete.Text = "&Delete";
            this.brnDelete.Click += new global::System.EventHandler(this.brnDelete_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new global::System.Drawing.Point(758, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new global::System.Drawing.Size(57, 23);
            this.BtnSaveNew.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 9;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new global::System.EventHandler(this.BtnSaveNew_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.CallBasePaintBackground = true;
            this.BtnCancel.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnCancel.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.BtnCancel.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.BtnCancel.Location = new global::System.Drawing.Point(815, 0);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new global::System.Drawing.Size(57, 23);
            this.BtnCancel.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "&Cancel";
            this.BtnCancel.Click += new global::System.EventHandler(this.BtnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AllowDrop = true;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.btnPrint.Location = new global::System.Drawing.Point(872, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new global::System.Drawing.Size(57, 23);
            this.btnPrint.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrint.TabIndex = 50;
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new global::System.EventHandler(this.btnPrint_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = global::System.Drawing.Color.LightSteelBlue;
            this.panel3.Controls.Add(this.btnnEnd);
            this.panel3.Controls.Add(this.btnnNext);
            this.panel3.Controls.Add(this.btnnPrev);
            this.panel3.Controls.Add(this.btnnTop);
            this.panel3.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new global::System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(240, 23);
            this.panel3.TabIndex = 57;
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnEnd.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.btnnEnd.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnnEnd.Location = new global::System.Drawing.Point(177, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new global::System.Drawing.Size(63, 23);
            this.btnnEnd.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 58;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new global::System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnNext.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new global::System.Drawing.Point(118, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new global::System.Drawing.Size(59, 23);
            this.btnnNext.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 60;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new global::System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnPrev.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnnPrev.Location = new global::System.Drawing.Point(59, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new global::System.Drawing.Size(59, 23);
            this.btnnPrev.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 57;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new global::System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = global::System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnTop.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.btnnTop.Location = new global::System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new global::System.Drawing.Size(59, 23);
            this.btnnTop.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 59;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new global::System.EventHandler(this.btnnTop_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.panelStatus.Location = new global::System.Drawing.Point(0, 563);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new global::System.Drawing.Size(929, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelStatus.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = global::System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 81;
            // 
            // panelHead
            // 
            this.panelHead.AllowDrop = true;
            this.panelHead.Controls.Add(this.reflectionLabel1);
            this.panelHead.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new global::System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new global::System.Drawing.Size(929, 35);
            this.panelHead.TabIndex = 79;
            // 
            // reflectionLabel1
            // 
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel1.Location = new global::System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new global::System.Drawing.Size(154, 35);
            this.reflectionLabel1.TabIndex = 94;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Payments <font color=\"#B02B2C\">Entry</font></font></b>";
            // 
            // Payment
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(929, 583);
            this.Controls.Add(this.panelRecept);
            this.KeyPreview = true;
            this.Name = "Payment";
            this.Text = "Payments";
            this.Load += new global::System.EventHandler(this.Payment_Load);
            this.Shown += new global::System.EventHandler(this.Payment_Shown);
            this.VisibleChanged += new global::System.EventHandler(this.Payment_VisibleChanged);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.Payment_KeyDown);
            this.panelRecept.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.cntxMenuSort1.ResumeLayout(false);
            this.panelDgv.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelLegerDtls.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dgvXFind)).EndInit();
            this.PanelSalesMan.ResumeLayout(false);
            this.PanelSales.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.DgvSalesMan)).EndInit();
            this.PanelSMButton.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.panel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dblPayment)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dbDisc)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.cmDefaultName.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.MskDate1)).EndInit();
            this.panelBtn.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelHead.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
