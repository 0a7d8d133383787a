using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    partial class GoodsIssue
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsIssue));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();

            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtUsrdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelTR = new DevComponents.DotNetBar.PanelEx();
            this.lblPurSys = new DevComponents.DotNetBar.LabelX();
            this.lblSysno = new DevComponents.DotNetBar.LabelX();
            this.panelTC = new DevComponents.DotNetBar.PanelEx();
            this.txtIssueNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIssueDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelTL = new DevComponents.DotNetBar.PanelEx();
            this.PanelGodwn = new DevComponents.DotNetBar.PanelEx();
            this.txtGodwn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbGodwnTo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbGodwnFrom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmsGrdClm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmUpdatePrd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdatePrd = new System.Windows.Forms.ToolStripMenuItem();
            this.panelGrd = new DevComponents.DotNetBar.PanelEx();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.PanelStockDetl = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblMfg = new DevComponents.DotNetBar.LabelX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblStock = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblRack = new DevComponents.DotNetBar.LabelX();
            this.PanelStkDtl2 = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblTaxP = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtPrdRemrk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV_Prd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_prdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV_GodsIss = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColumnPRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnStkRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTrRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNetAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIssId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxBfDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGodwnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsSaleTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSpldisamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMfg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSlNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmStype = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.CustClmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.panelNote = new DevComponents.DotNetBar.PanelEx();
            this.panel_InTaxGrid = new DevComponents.DotNetBar.PanelEx();            
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtsubtotal = new DevComponents.Editors.DoubleInput();
            this.txttot = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cm_InvTx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Invoice = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmPur2Sale = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCP2S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmFixMfg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmNewPrd = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuSave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.command1 = new DevComponents.DotNetBar.Command(this.components);
            this.cmGodwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddGodown = new System.Windows.Forms.ToolStripMenuItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();            
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsrdt)).BeginInit();
            this.panelTR.SuspendLayout();
            this.panelTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueDt)).BeginInit();
            this.panelTL.SuspendLayout();
            this.PanelGodwn.SuspendLayout();
            this.cmsGrdClm.SuspendLayout();
            this.cmUpdatePrd.SuspendLayout();
            this.panelGrd.SuspendLayout();
            this.PanelPrd.SuspendLayout();            
            this.PanelStockDetl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PanelStkDtl2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_GodsIss)).BeginInit();
            this.cmStype.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.panelNote.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            this.cm_InvTx.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).BeginInit();
            this.cmPur2Sale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            this.groupPanel1.SuspendLayout();            
            this.cmFixMfg.SuspendLayout();
            this.cmAddProduct.SuspendLayout();
            this.cMenuSave.SuspendLayout();
            this.cmGodwn.SuspendLayout();
            this.SuspendLayout();

            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.txtUsrdt);
            this.panelTop.Controls.Add(this.panelTR);
            this.panelTop.Controls.Add(this.panelTC);
            this.panelTop.Controls.Add(this.panelTL);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(809, 92);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;           
            this.panelTop.TabIndex = 0;
            // 
            // txtUsrdt
            //
            // 
            // 
            // 
            this.txtUsrdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUsrdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsrdt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtUsrdt.ButtonDropDown.Visible = true;
            this.txtUsrdt.CustomFormat = "dd/MM/yyyy";
            this.txtUsrdt.Dock = System.Windows.Forms.DockStyle.Right;            
            this.txtUsrdt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsrdt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            
            this.txtUsrdt.Location = new System.Drawing.Point(799, 0);
            // 
            // 
            // 
            this.txtUsrdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtUsrdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtUsrdt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtUsrdt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsrdt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtUsrdt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsrdt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtUsrdt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtUsrdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtUsrdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtUsrdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtUsrdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtUsrdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtUsrdt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtUsrdt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsrdt.MonthCalendar.TodayButtonVisible = true;
            this.txtUsrdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtUsrdt.Name = "txtUsrdt";
            this.txtUsrdt.Size = new System.Drawing.Size(10, 21);
            this.txtUsrdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtUsrdt.TabIndex = 10017;
            this.txtUsrdt.Visible = false;
            // 
            // panelTR
            // 
            this.panelTR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTR.Controls.Add(this.lblPurSys);
            this.panelTR.Controls.Add(this.lblSysno);
            this.panelTR.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTR.Location = new System.Drawing.Point(547, 0);
            this.panelTR.Name = "panelTR";            
            this.panelTR.Size = new System.Drawing.Size(115, 92);
            this.panelTR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTR.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTR.Style.GradientAngle = 90;            
            this.panelTR.TabIndex = 3;
            //
            // lblPurSys
            // 
            // 
            // 
            // 
            this.lblPurSys.BackgroundStyle.Class = "";
            this.lblPurSys.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPurSys.Location = new System.Drawing.Point(156, 27);
            this.lblPurSys.Name = "lblPurSys";            
            this.lblPurSys.Size = new System.Drawing.Size(51, 10);
            this.lblPurSys.TabIndex = 85;
            // 
            // lblSysno
            // 
            // 
            // 
            // 
            this.lblSysno.BackgroundStyle.Class = "";
            this.lblSysno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSysno.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSysno.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysno.ForeColor = System.Drawing.Color.Black;
            this.lblSysno.Location = new System.Drawing.Point(0, 0);
            this.lblSysno.Name = "lblSysno";            
            this.lblSysno.Size = new System.Drawing.Size(115, 22);
            this.lblSysno.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.lblSysno.TabIndex = 86;
            // 
            // panelTC
            // 
            this.panelTC.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTC.Controls.Add(this.txtIssueNo);
            this.panelTC.Controls.Add(this.txtIssueDt);
            this.panelTC.Controls.Add(this.labelX4);
            this.panelTC.Controls.Add(this.labelX3);
            this.panelTC.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTC.Location = new System.Drawing.Point(346, 0);
            this.panelTC.Name = "panelTC";           
            this.panelTC.Size = new System.Drawing.Size(201, 92);
            this.panelTC.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTC.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTC.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTC.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTC.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTC.Style.GradientAngle = 90;            
            this.panelTC.TabIndex = 2;
            // 
            // txtIssueNo
            // 
            // 
            // 
            // 
            this.txtIssueNo.Border.Class = "TextBoxBorder";
            this.txtIssueNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIssueNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIssueNo.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtIssueNo.FocusHighlightEnabled = true;
            this.txtIssueNo.Location = new System.Drawing.Point(87, 5);
            this.txtIssueNo.MaxLength = 20;
            this.txtIssueNo.Name = "txtIssueNo";
            this.txtIssueNo.Size = new System.Drawing.Size(105, 20);
            this.txtIssueNo.TabIndex = 2;
            this.txtIssueNo.WatermarkText = "Issue No";
            this.txtIssueNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillNo_KeyPress);
            // 
            // txtIssueDt
            // 
            this.txtIssueDt.AntiAlias = true;
            this.txtIssueDt.AutoAdvance = true;
            this.txtIssueDt.AutoOffFreeTextEntry = true;
            this.txtIssueDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtIssueDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtIssueDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIssueDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtIssueDt.ButtonDropDown.Visible = true;
            this.txtIssueDt.CustomFormat = "dd/MM/yyyy";
            this.txtIssueDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtIssueDt.FocusHighlightEnabled = true;
            this.txtIssueDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIssueDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            
            this.txtIssueDt.Location = new System.Drawing.Point(87, 27);
            // 
            // 
            // 
            this.txtIssueDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtIssueDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtIssueDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtIssueDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIssueDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtIssueDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIssueDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtIssueDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtIssueDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtIssueDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtIssueDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtIssueDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtIssueDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtIssueDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtIssueDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIssueDt.MonthCalendar.TodayButtonVisible = true;
            this.txtIssueDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtIssueDt.Name = "txtIssueDt";
            this.txtIssueDt.Size = new System.Drawing.Size(105, 21);
            this.txtIssueDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtIssueDt.TabIndex = 3;
            this.txtIssueDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIssueDt_KeyPress);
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
            this.labelX4.Location = new System.Drawing.Point(6, 5);
            this.labelX4.Name = "labelX4";            
            this.labelX4.Size = new System.Drawing.Size(77, 20);
            this.labelX4.TabIndex = 69;
            this.labelX4.Text = "Issue No :";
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
            this.labelX3.Location = new System.Drawing.Point(6, 28);
            this.labelX3.Name = "labelX3";            
            this.labelX3.Size = new System.Drawing.Size(77, 20);
            this.labelX3.TabIndex = 70;
            this.labelX3.Text = "Issue Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelTL
            // 
            this.panelTL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTL.Controls.Add(this.PanelGodwn);
            this.panelTL.Controls.Add(this.cmbGodwnTo);
            this.panelTL.Controls.Add(this.cmbGodwnFrom);
            this.panelTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTL.Location = new System.Drawing.Point(0, 0);
            this.panelTL.Name = "panelTL";            
            this.panelTL.Size = new System.Drawing.Size(346, 92);
            this.panelTL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTL.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTL.Style.GradientAngle = 90;            
            this.panelTL.TabIndex = 1;
            // 
            // PanelGodwn
            // 
            this.PanelGodwn.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelGodwn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelGodwn.Controls.Add(this.txtGodwn);
            this.PanelGodwn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelGodwn.Location = new System.Drawing.Point(0, 40);
            this.PanelGodwn.Name = "PanelGodwn";
            this.PanelGodwn.Size = new System.Drawing.Size(346, 19);
            this.PanelGodwn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelGodwn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.PanelGodwn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.PanelGodwn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelGodwn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelGodwn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelGodwn.Style.GradientAngle = 90;            
            this.PanelGodwn.TabIndex = 10018;            
            this.PanelGodwn.Visible = false;
            // 
            // txtGodwn
            // 
            // 
            // 
            // 
            this.txtGodwn.Border.Class = "TextBoxBorder";
            this.txtGodwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtGodwn.ButtonCustom.Text = "Save Exit";
            this.txtGodwn.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.txtGodwn.ButtonCustom2.Text = "Cancel";
            this.txtGodwn.ButtonCustom2.Visible = true;
            this.txtGodwn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGodwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGodwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGodwn.Location = new System.Drawing.Point(0, 0);
            this.txtGodwn.Name = "txtGodwn";
            this.txtGodwn.Size = new System.Drawing.Size(346, 20);
            this.txtGodwn.TabIndex = 33;
            this.txtGodwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtGodwn.WatermarkText = "Enter Godown";
            this.txtGodwn.ButtonCustom2Click += new System.EventHandler(this.txtGodwn_ButtonCustom2Click);
            this.txtGodwn.ButtonCustomClick += new System.EventHandler(this.txtGodwn_ButtonCustomClick);            
            // 
            // cmbGodwnTo
            // 
            this.cmbGodwnTo.DisplayMember = "Text";
            this.cmbGodwnTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbGodwnTo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGodwnTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGodwnTo.ItemHeight = 14;
            this.cmbGodwnTo.Location = new System.Drawing.Point(0, 20);
            this.cmbGodwnTo.Name = "cmbGodwnTo";
            this.cmbGodwnTo.Size = new System.Drawing.Size(346, 20);
            this.cmbGodwnTo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGodwnTo.TabIndex = 89;
            this.cmbGodwnTo.WatermarkText = "Godown To";
            this.cmbGodwnTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGodwnTo_KeyPress);
            // 
            // cmbGodwnFrom
            // 
            this.cmbGodwnFrom.DisplayMember = "Text";
            this.cmbGodwnFrom.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbGodwnFrom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGodwnFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGodwnFrom.ItemHeight = 14;
            this.cmbGodwnFrom.Location = new System.Drawing.Point(0, 0);
            this.cmbGodwnFrom.Name = "cmbGodwnFrom";
            this.cmbGodwnFrom.Size = new System.Drawing.Size(346, 20);
            this.cmbGodwnFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGodwnFrom.TabIndex = 88;
            this.cmbGodwnFrom.WatermarkText = "Godown From";
            this.cmbGodwnFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGodwnFrom_KeyPress);            
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.saveToolStripMenuItem.Text = "Save";            
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";            
            // 
            // cmUpdatePrd
            // 
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.ShowImageMargin = false;
            this.cmUpdatePrd.Size = new System.Drawing.Size(90, 26);
            // 
            // btnUpdatePrd
            // 
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(89, 22);
            this.btnUpdatePrd.Text = "Update";            
            // 
            // panelGrd
            // 
            this.panelGrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelGrd.Controls.Add(this.PanelPrd);
            this.panelGrd.Controls.Add(this.DGV_GodsIss);
            this.panelGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrd.Location = new System.Drawing.Point(0, 92);
            this.panelGrd.Name = "panelGrd";
            this.panelGrd.Size = new System.Drawing.Size(809, 415);
            this.panelGrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrd.Style.GradientAngle = 90;            
            this.panelGrd.TabIndex = 1;
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(402, 0);
            this.PanelPrd.Name = "PanelPrd";           
            this.PanelPrd.Size = new System.Drawing.Size(407, 415);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;            
            this.PanelPrd.TabIndex = 223;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            // 
            // PanelStockDetl
            // 
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.PanelStkDtl2);
            this.PanelStockDetl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStockDetl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelStockDetl.Location = new System.Drawing.Point(0, 350);
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new System.Drawing.Size(407, 65);
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(139, 181, 214);
            this.PanelStockDetl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            this.PanelStockDetl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;            
            this.PanelStockDetl.TabIndex = 210;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(47, 0);
            this.panel4.Name = "panel4";            
            this.panel4.Size = new System.Drawing.Size(298, 20);
            this.panel4.TabIndex = 212;
            // 
            // lblMfg
            // 
            this.lblMfg.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfg.Location = new System.Drawing.Point(0, 0);
            this.lblMfg.Name = "lblMfg";            
            this.lblMfg.Size = new System.Drawing.Size(294, 16);
            this.lblMfg.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(345, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 20);
            this.panel5.TabIndex = 213;
            // 
            // lblStock
            // 
            this.lblStock.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStock.Location = new System.Drawing.Point(0, 0);
            this.lblStock.Name = "lblStock";            
            this.lblStock.Size = new System.Drawing.Size(58, 16);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = System.Drawing.StringAlignment.Center;            
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(47, 20);
            this.panel3.TabIndex = 211;
            // 
            // lblRack
            // 
            this.lblRack.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRack.Location = new System.Drawing.Point(0, 0);
            this.lblRack.Name = "lblRack";            
            this.lblRack.Size = new System.Drawing.Size(43, 16);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = System.Drawing.StringAlignment.Center;            
            // 
            // PanelStkDtl2
            // 
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Location = new System.Drawing.Point(0, 20);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(407, 45);
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(139, 181, 214);
            this.PanelStkDtl2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            this.PanelStkDtl2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;         
            this.PanelStkDtl2.TabIndex = 209;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(219, 0);
            this.panel6.Name = "panel6";            
            this.panel6.Size = new System.Drawing.Size(126, 45);
            this.panel6.TabIndex = 218;
            // 
            // lblTaxP
            // 
            this.lblTaxP.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Location = new System.Drawing.Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";            
            this.lblTaxP.Size = new System.Drawing.Size(122, 41);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = System.Drawing.StringAlignment.Center;            
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(345, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 45);
            this.panel7.TabIndex = 219;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(0, 0);
            this.labelX13.Name = "labelX13";            
            this.labelX13.Size = new System.Drawing.Size(58, 41);
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;            
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";           
            this.panel8.Size = new System.Drawing.Size(219, 45);
            this.panel8.TabIndex = 217;
            // 
            // txtPrdRemrk
            // 
            this.txtPrdRemrk.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRemrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdRemrk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrdRemrk.Location = new System.Drawing.Point(0, 0);
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            this.txtPrdRemrk.Size = new System.Drawing.Size(215, 41);
            this.txtPrdRemrk.TabIndex = 0;
            this.txtPrdRemrk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DGV_Prd
            // 
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToOrderColumns = true;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGV_Prd.Location = new System.Drawing.Point(0, 20);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.Size = new System.Drawing.Size(407, 395);
            this.DGV_Prd.TabIndex = 207;
            this.DGV_Prd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellDoubleClick);            
            this.DGV_Prd.Leave += new System.EventHandler(this.DGV_Prd_Leave);
            this.DGV_Prd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Prd_KeyPress);            
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;            
            this.DgvBatch.Size = new System.Drawing.Size(407, 395);
            this.DgvBatch.TabIndex = 206;
            this.DgvBatch.Visible = false;            
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);            
            // 
            // txt_prdName
            // 
            // 
            // 
            // 
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txt_prdName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txt_prdName.ButtonCustom.Image")));
            this.txt_prdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;            
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txt_prdName.FocusHighlightEnabled = true;
            this.txt_prdName.Location = new System.Drawing.Point(0, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new System.Drawing.Size(407, 20);
            this.txt_prdName.TabIndex = 7;
            this.txt_prdName.WatermarkText = "ProductName";
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_prdName_MouseUp);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            this.txt_prdName.TextChanged += new System.EventHandler(this.txt_prdName_TextChanged);
            // 
            // DGV_GodsIss
            // 
            this.DGV_GodsIss.AllowUserToAddRows = false;
            this.DGV_GodsIss.AllowUserToOrderColumns = true;
            this.DGV_GodsIss.AllowUserToResizeRows = false;            
            this.DGV_GodsIss.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;            
            this.DGV_GodsIss.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_GodsIss.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV_GodsIss.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_GodsIss.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSysprd,
            this.ColumnSlNo,
            this.ColumnPrdName,
            this.ColPrdPack,
            this.ColumnPrdCode,
            this.ColumnType,
            this.ColumnSize,
            this.ColumnMark,
            this.ColUnit,
            this.ColumnExDt,
            this.ColumnPRate,
            this.ColumnMRP,
            this.ColumnReRate,
            this.ColumnStkRate,
            this.ColumnTrRate,
            this.ColumnRate1,
            this.ColumnRate2,
            this.ColumnQnty,
            this.ColumnFree,
            this.ColumnDiscp,
            this.ColumnSDisc,
            this.ColumnDiscAmt,
            this.ColumnTaxType,
            this.ColumnNetAmt,
            this.ColumnTaxAmt,
            this.ColumnNB,
            this.ColumnTotal,
            this.ColumnTaxid,
            this.ColumnBatchId,
            this.ColumnIssId,
            this.ColumnId,
            this.ColPSys,
            this.ColSType,
            this.ColSlRtOn,
            this.ColStkRtOn,
            this.ColTrnRtOn,
            this.ColRt1RtOn,
            this.ColRt2RtOn,
            this.ColSlRt,
            this.ColStkRt,
            this.ColTrnRt,
            this.ColRt1Rt,
            this.ColRt2Rt,
            this.ColTxOnRt,
            this.ColTxBfDis,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColTxAftDis,
            this.ColGodwnId,
            this.ColIsSaleTax,
            this.ColSpldisamt,
            this.ColMatch,
            this.ColMfg,
            this.ColVat,
            this.ColumnSlNo1});
            this.DGV_GodsIss.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_GodsIss.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGV_GodsIss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_GodsIss.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGV_GodsIss.Location = new System.Drawing.Point(0, 0);
            this.DGV_GodsIss.Name = "DGV_GodsIss";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_GodsIss.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_GodsIss.RowHeadersVisible = false;
            this.DGV_GodsIss.Size = new System.Drawing.Size(809, 415);
            this.DGV_GodsIss.TabIndex = 6;            
            this.DGV_GodsIss.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_GodsIss_CellValueChanged);
            this.DGV_GodsIss.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_GodsIss_CellLeave);
            this.DGV_GodsIss.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_GodsIss_RowEnter);
            this.DGV_GodsIss.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_GodsIss_CellDoubleClick);
            this.DGV_GodsIss.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_GodsIss_ColumnHeaderMouseClick);
            this.DGV_GodsIss.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_GodsIss_RowPostPaint);
            this.DGV_GodsIss.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGV_GodsIss_CellValidating);
            this.DGV_GodsIss.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_GodsIss_MouseUp);
            this.DGV_GodsIss.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_GodsIss_CellEndEdit);
            this.DGV_GodsIss.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_GodsIss_CellClick);
            this.DGV_GodsIss.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_GodsIss_KeyDown);
            this.DGV_GodsIss.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_GodsIss_CellEnter);
            this.DGV_GodsIss.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_GodsIss_KeyPress);
            this.DGV_GodsIss.SelectionChanged += new System.EventHandler(this.DGV_GodsIss_SelectionChanged);
            // 
            // ColumnSysprd
            // 
            this.ColumnSysprd.FillWeight = 20F;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.ReadOnly = true;
            this.ColumnSysprd.Visible = false;
            // 
            // ColumnSlNo
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSlNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnSlNo.FillWeight = 20F;
            this.ColumnSlNo.HeaderText = "Sl.No";
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            // 
            // ColumnPrdName
            //            
            this.ColumnPrdName.FillWeight = 100.0609F;
            this.ColumnPrdName.HeaderText = "Product Name";
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.ReadOnly = true;
            // 
            // ColPrdPack
            // 
            this.ColPrdPack.FillWeight = 40F;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            // 
            // ColumnPrdCode
            // 
            this.ColumnPrdCode.FillWeight = 40F;
            this.ColumnPrdCode.HeaderText = "Product.Code";
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            this.ColumnPrdCode.ReadOnly = true;
            this.ColumnPrdCode.Visible = false;
            // 
            // ColumnType
            // 
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.FillWeight = 40F;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 50;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;            
            // 
            // ColumnSize
            // 
            this.ColumnSize.FillWeight = 40F;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.Visible = false;
            // 
            // ColumnMark
            // 
            this.ColumnMark.FillWeight = 40F;
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.Name = "ColumnMark";
            this.ColumnMark.Visible = false;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.FillWeight = 10F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.MinimumWidth = 10;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            // 
            // ColumnExDt
            // 
            this.ColumnExDt.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColumnExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColumnExDt.FillWeight = 5F;
            this.ColumnExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColumnExDt.HeaderText = "ExDt";
            this.ColumnExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.PasswordChar = '\0';
            this.ColumnExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnExDt.Text = "  /";            
            this.ColumnExDt.Visible = false;
            // 
            // ColumnPRate
            // 
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 28.16603F;
            this.ColumnPRate.HeaderText = "Pur Rate";
            this.ColumnPRate.Increment = 1D;
            this.ColumnPRate.MaxValue = 99999999D;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.ReadOnly = true;
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPRate.Visible = false;
            // 
            // ColumnMRP
            // 
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 28.16603F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 1D;
            this.ColumnMRP.MaxValue = 99999999D;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.ReadOnly = true;
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnReRate
            // 
            this.ColumnReRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnReRate.DisplayFormat = "#####,###.00";
            this.ColumnReRate.FillWeight = 28.16603F;
            this.ColumnReRate.HeaderText = "S Rate";
            this.ColumnReRate.Increment = 1D;
            this.ColumnReRate.MaxValue = 99999999D;
            this.ColumnReRate.MinValue = 0D;
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.ReadOnly = true;
            this.ColumnReRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnStkRate
            // 
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnStkRate.DisplayFormat = "#####,###.00";
            this.ColumnStkRate.FillWeight = 28.16603F;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 1D;
            this.ColumnStkRate.MaxValue = 99999999D;
            this.ColumnStkRate.MinValue = 0D;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.ReadOnly = true;
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStkRate.Visible = false;
            // 
            // ColumnTrRate
            // 
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColumnTrRate.DisplayFormat = "#####,###.00";
            this.ColumnTrRate.FillWeight = 28.16603F;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 1D;
            this.ColumnTrRate.MaxValue = 99999999D;
            this.ColumnTrRate.MinValue = 0D;
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.ReadOnly = true;
            this.ColumnTrRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTrRate.Visible = false;
            // 
            // ColumnRate1
            // 
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate1.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColumnRate1.DisplayFormat = "#####,###.00";
            this.ColumnRate1.FillWeight = 30F;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 1D;
            this.ColumnRate1.MaxValue = 99999999D;
            this.ColumnRate1.MinValue = 0D;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.ReadOnly = true;
            this.ColumnRate1.Visible = false;
            // 
            // ColumnRate2
            // 
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate2.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColumnRate2.DisplayFormat = "#####,###.00";
            this.ColumnRate2.FillWeight = 30F;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 1D;
            this.ColumnRate2.MaxValue = 99999999D;
            this.ColumnRate2.MinValue = 0D;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.ReadOnly = true;
            this.ColumnRate2.Visible = false;
            // 
            // ColumnQnty
            // 
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColumnQnty.DisplayFormat = "#####,###.00000";
            this.ColumnQnty.FillWeight = 20F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 1D;
            this.ColumnQnty.MaxValue = 99999999D;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;            
            // 
            // ColumnFree
            // 
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColumnFree.DisplayFormat = "#####,###.00000";
            this.ColumnFree.FillWeight = 20F;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 1D;
            this.ColumnFree.MaxValue = 99999999D;
            this.ColumnFree.MinValue = 0D;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnFree.Visible = false;
            // 
            // ColumnDiscp
            // 
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColumnDiscp.DisplayFormat = "##.00";
            this.ColumnDiscp.FillWeight = 28.16603F;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 1D;
            this.ColumnDiscp.MaxValue = 99.99D;
            this.ColumnDiscp.MinValue = -99.99D;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp.Visible = false;
            // 
            // ColumnSDisc
            // 
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnSDisc.DisplayFormat = "##.00";
            this.ColumnSDisc.FillWeight = 28F;
            this.ColumnSDisc.HeaderText = "Bar.Disc%";
            this.ColumnSDisc.Increment = 1D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnSDisc.Visible = false;
            // 
            // ColumnDiscAmt
            // 
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColumnDiscAmt.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt.FillWeight = 28.16603F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 1D;
            this.ColumnDiscAmt.MaxValue = 99999999D;
            this.ColumnDiscAmt.MinValue = -99999999D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.Visible = false;
            // 
            // ColumnTaxType
            // 
            this.ColumnTaxType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxType.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColumnTaxType.FillWeight = 60F;
            this.ColumnTaxType.HeaderText = "TaxType";
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.ReadOnly = true;
            this.ColumnTaxType.Visible = false;
            this.ColumnTaxType.Width = 60;
            // 
            // ColumnNetAmt
            // 
            this.ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNetAmt.DisplayFormat = "#####,###.00";
            this.ColumnNetAmt.HeaderText = "Net.Amt";
            this.ColumnNetAmt.Increment = 1D;
            this.ColumnNetAmt.MaxValue = 99999999D;
            this.ColumnNetAmt.MinValue = -99999999D;
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnNetAmt.ReadOnly = true;
            this.ColumnNetAmt.Visible = false;
            // 
            // ColumnTaxAmt
            // 
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTaxAmt.DisplayFormat = "#####,###.00";
            this.ColumnTaxAmt.FillWeight = 5F;
            this.ColumnTaxAmt.HeaderText = "TaxAmt";
            this.ColumnTaxAmt.Increment = 1D;
            this.ColumnTaxAmt.MaxValue = 99999999D;
            this.ColumnTaxAmt.MinValue = -99999999D;
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.ReadOnly = true;
            this.ColumnTaxAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxAmt.Visible = false;
            // 
            // ColumnNB
            // 
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColumnNB.DisplayFormat = "#####,###.00";
            this.ColumnNB.FillWeight = 40F;
            this.ColumnNB.HeaderText = "No.BarCd";
            this.ColumnNB.MaxValue = 99999999;
            this.ColumnNB.MinValue = 0;
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB.Visible = false;
            // 
            // ColumnTotal
            // 
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColumnTotal.DisplayFormat = "#####,###.00";
            this.ColumnTotal.FillWeight = 28.16603F;
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Increment = 1D;
            this.ColumnTotal.MaxValue = 99999999D;
            this.ColumnTotal.MinValue = -99999999D;
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotal.Visible = false;
            // 
            // ColumnTaxid
            // 
            this.ColumnTaxid.FillWeight = 5F;
            this.ColumnTaxid.HeaderText = "Taxid";
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.Visible = false;
            // 
            // ColumnBatchId
            // 
            this.ColumnBatchId.FillWeight = 5F;
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.Visible = false;
            // 
            // ColumnIssId
            // 
            this.ColumnIssId.FillWeight = 5F;
            this.ColumnIssId.HeaderText = "IssId";
            this.ColumnIssId.Name = "ColumnIssId";
            this.ColumnIssId.Visible = false;
            // 
            // ColumnId
            // 
            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            // 
            // ColPSys
            // 
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            // 
            // ColSType
            // 
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // 
            // ColSlRtOn
            // 
            this.ColSlRtOn.FillWeight = 5F;
            this.ColSlRtOn.HeaderText = "SlRtOn";
            this.ColSlRtOn.Name = "ColSlRtOn";
            this.ColSlRtOn.Visible = false;
            // 
            // ColStkRtOn
            // 
            this.ColStkRtOn.FillWeight = 5F;
            this.ColStkRtOn.HeaderText = "StkRtOn";
            this.ColStkRtOn.Name = "ColStkRtOn";
            this.ColStkRtOn.Visible = false;
            // 
            // ColTrnRtOn
            // 
            this.ColTrnRtOn.FillWeight = 5F;
            this.ColTrnRtOn.HeaderText = "TrnRtOn";
            this.ColTrnRtOn.Name = "ColTrnRtOn";
            this.ColTrnRtOn.Visible = false;
            // 
            // ColRt1RtOn
            // 
            this.ColRt1RtOn.FillWeight = 5F;
            this.ColRt1RtOn.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn.Name = "ColRt1RtOn";
            this.ColRt1RtOn.Visible = false;
            // 
            // ColRt2RtOn
            // 
            this.ColRt2RtOn.FillWeight = 5F;
            this.ColRt2RtOn.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn.Name = "ColRt2RtOn";
            this.ColRt2RtOn.Visible = false;
            // 
            // ColSlRt
            // 
            this.ColSlRt.FillWeight = 5F;
            this.ColSlRt.HeaderText = "SlRt";
            this.ColSlRt.Name = "ColSlRt";
            this.ColSlRt.Visible = false;
            // 
            // ColStkRt
            // 
            this.ColStkRt.FillWeight = 5F;
            this.ColStkRt.HeaderText = "StkRt";
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.Visible = false;
            // 
            // ColTrnRt
            // 
            this.ColTrnRt.FillWeight = 5F;
            this.ColTrnRt.HeaderText = "TrnRt";
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.Visible = false;
            // 
            // ColRt1Rt
            // 
            this.ColRt1Rt.FillWeight = 5F;
            this.ColRt1Rt.HeaderText = "Rt1Rt";
            this.ColRt1Rt.Name = "ColRt1Rt";
            this.ColRt1Rt.Visible = false;
            // 
            // ColRt2Rt
            // 
            this.ColRt2Rt.FillWeight = 5F;
            this.ColRt2Rt.HeaderText = "Rt2Rt";
            this.ColRt2Rt.Name = "ColRt2Rt";
            this.ColRt2Rt.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.FillWeight = 5F;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.FillWeight = 5F;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.FillWeight = 5F;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.FillWeight = 5F;
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColGodwnId
            // 
            this.ColGodwnId.FillWeight = 5F;
            this.ColGodwnId.HeaderText = "GodwnId";
            this.ColGodwnId.Name = "ColGodwnId";
            this.ColGodwnId.Visible = false;
            // 
            // ColIsSaleTax
            // 
            this.ColIsSaleTax.FillWeight = 5F;
            this.ColIsSaleTax.HeaderText = "IsSaleTax";
            this.ColIsSaleTax.Name = "ColIsSaleTax";
            this.ColIsSaleTax.Visible = false;
            // 
            // ColSpldisamt
            // 
            this.ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSpldisamt.HeaderText = "spldisamt";
            this.ColSpldisamt.Increment = 1D;
            this.ColSpldisamt.Name = "ColSpldisamt";
            this.ColSpldisamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSpldisamt.Visible = false;
            // 
            // ColMatch
            // 
            this.ColMatch.FillWeight = 5F;
            this.ColMatch.HeaderText = "Mach";
            this.ColMatch.Name = "ColMatch";
            this.ColMatch.Visible = false;
            // 
            // ColMfg
            // 
            this.ColMfg.FillWeight = 5F;
            this.ColMfg.HeaderText = "MFG";
            this.ColMfg.Name = "ColMfg";
            this.ColMfg.Visible = false;
            // 
            // ColVat
            // 
            this.ColVat.FillWeight = 5F;
            this.ColVat.HeaderText = "VAT";
            this.ColVat.Name = "ColVat";
            this.ColVat.Visible = false;
            // 
            // ColumnSlNo1
            // 
            this.ColumnSlNo1.FillWeight = 5F;
            this.ColumnSlNo1.HeaderText = "SlNo1";
            this.ColumnSlNo1.Name = "ColumnSlNo1";
            this.ColumnSlNo1.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem6,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem2,
            this.purchaseReturnToolStripMenuItem,
            this.toolStripMenuItem1,
            this.CustClmSetting});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.Size = new System.Drawing.Size(197, 160);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem4.Text = "Add Row";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem6.Text = "Insert Row";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem9.Text = "Restore Lost Data";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem2.Text = "Purchase";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.IndianRed;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(196, 22);
            this.CustClmSetting.Text = "Custom Columns Settings";
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 573);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(809, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;            
            this.panelBtn.TabIndex = 2;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(238, 22);
            this.lblMsg.TabIndex = 101;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(536, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 22);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 8;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(631, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 22);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 27;
            this.BtnSaveNew.Text = "&Save && New";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(726, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 22);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 39;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // panelNote
            // 
            this.panelNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelNote.Controls.Add(this.panel_InTaxGrid);
            this.panelNote.Controls.Add(this.panelEx1);
            this.panelNote.Controls.Add(this.expandablePanel1);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNote.Location = new System.Drawing.Point(0, 507);
            this.panelNote.Name = "panelNote";            
            this.panelNote.Size = new System.Drawing.Size(809, 66);
            this.panelNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNote.Style.GradientAngle = 90;            
            this.panelNote.TabIndex = 3;
            // 
            // panel_InTaxGrid
            // 
            this.panel_InTaxGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_InTaxGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_InTaxGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_InTaxGrid.Location = new System.Drawing.Point(278, 0);
            this.panel_InTaxGrid.Name = "panel_InTaxGrid";            
            this.panel_InTaxGrid.Size = new System.Drawing.Size(249, 66);
            this.panel_InTaxGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_InTaxGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_InTaxGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_InTaxGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_InTaxGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_InTaxGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_InTaxGrid.Style.GradientAngle = 90;           
            this.panel_InTaxGrid.TabIndex = 30;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtsubtotal);
            this.panelEx1.Controls.Add(this.txttot);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(527, 0);
            this.panelEx1.Name = "panelEx1";            
            this.panelEx1.Size = new System.Drawing.Size(282, 66);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;           
            this.panelEx1.TabIndex = 4;
            // 
            // txtsubtotal
            //             
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1D;            
            this.txtsubtotal.Location = new System.Drawing.Point(165, 5);
            this.txtsubtotal.Name = "txtsubtotal";           
            this.txtsubtotal.Size = new System.Drawing.Size(116, 20);
            this.txtsubtotal.TabIndex = 90;
            // 
            // txttot
            // 
            this.txttot.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txttot.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1D;
            this.txttot.Location = new System.Drawing.Point(165, 44);
            this.txttot.Name = "txttot";
            this.txttot.ShowUpDown = true;
            this.txttot.Size = new System.Drawing.Size(116, 20);
            this.txttot.TabIndex = 26;
            this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(88, 46);
            this.labelX10.Name = "labelX10";            
            this.labelX10.Size = new System.Drawing.Size(73, 20);
            this.labelX10.TabIndex = 85;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(89, 4);
            this.labelX8.Name = "labelX8";            
            this.labelX8.Size = new System.Drawing.Size(73, 20);
            this.labelX8.TabIndex = 82;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // expandablePanel1
            //             
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.txtNote);            
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.ExpandOnTitleClick = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";            
            this.expandablePanel1.Size = new System.Drawing.Size(278, 66);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;           
            this.expandablePanel1.TabIndex = 4;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Remarks";
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Location = new System.Drawing.Point(0, 26);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(278, 40);
            this.txtNote.TabIndex = 21;
            this.txtNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtNote.WatermarkText = "Note/Remarks";
            this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            // 
            // cm_InvTx
            // 
            this.cm_InvTx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem});
            this.cm_InvTx.Name = "cm_InvTx";
            this.cm_InvTx.ShowImageMargin = false;
            this.cm_InvTx.Size = new System.Drawing.Size(94, 26);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.updateToolStripMenuItem.Text = "Refresh";
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(5, 214);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(303, 99);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;            
            this.PanelFind.TabIndex = 209;
            this.PanelFind.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.DGV_Invoice);
            this.panelEx4.Controls.Add(this.Dt_InputC);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 24);
            this.panelEx4.Name = "panelEx4";            
            this.panelEx4.Size = new System.Drawing.Size(303, 75);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;           
            this.panelEx4.TabIndex = 5;
            // 
            // DGV_Invoice
            // 
            this.DGV_Invoice.AllowUserToAddRows = false;
            this.DGV_Invoice.AllowUserToDeleteRows = false;
            this.DGV_Invoice.AllowUserToOrderColumns = true;            
            this.DGV_Invoice.AllowUserToResizeRows = false;
            this.DGV_Invoice.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.DGV_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Invoice.ContextMenuStrip = this.cmPur2Sale;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.DefaultCellStyle = dataGridViewCellStyle27;
            this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
            this.DGV_Invoice.Name = "DGV_Invoice";
            this.DGV_Invoice.ReadOnly = true;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Invoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.DGV_Invoice.RowHeadersVisible = false;
            this.DGV_Invoice.RowHeadersWidth = 5;
            this.DGV_Invoice.Size = new System.Drawing.Size(303, 75);
            this.DGV_Invoice.TabIndex = 4;            
            this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
            this.DGV_Invoice.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Invoice_RowPostPaint);
            this.DGV_Invoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Invoice_MouseUp);
            this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
            this.DGV_Invoice.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.DGV_Invoice_RowStateChanged);
            // 
            // cmPur2Sale
            // 
            this.cmPur2Sale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCP2S,
            this.toolStripMenuItem7,
            this.refreshDataToolStripMenuItem});
            this.cmPur2Sale.Name = "cm_InvTx";
            this.cmPur2Sale.ShowImageMargin = false;
            this.cmPur2Sale.Size = new System.Drawing.Size(197, 54);
            // 
            // tsmCP2S
            // 
            this.tsmCP2S.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.tsmCP2S.Name = "tsmCP2S";
            this.tsmCP2S.Size = new System.Drawing.Size(196, 22);
            this.tsmCP2S.Text = "Convert Purchase To Sale";            
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(193, 6);
            // 
            // refreshDataToolStripMenuItem
            // 
            this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.refreshDataToolStripMenuItem.Text = "Refresh Data";
            this.refreshDataToolStripMenuItem.Click += new System.EventHandler(this.refreshDataToolStripMenuItem_Click);
            // 
            // Dt_InputC
            // 
            // 
            // 
            // 
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            
            this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Dt_InputC.TabIndex = 213;
            this.Dt_InputC.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(303, 24);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            // 
            // txtFind
            // 
            // 
            // 
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";            
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(57, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click_1);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // cmFixMfg
            // 
            this.cmFixMfg.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmFixMfg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveFixToolStripMenuItem});
            this.cmFixMfg.Name = "contextMenuStrip1";
            this.cmFixMfg.ShowImageMargin = false;
            this.cmFixMfg.Size = new System.Drawing.Size(78, 26);
            // 
            // saveFixToolStripMenuItem
            // 
            this.saveFixToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.saveFixToolStripMenuItem.Name = "saveFixToolStripMenuItem";
            this.saveFixToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveFixToolStripMenuItem.Text = "Save";
            this.saveFixToolStripMenuItem.Click += new System.EventHandler(this.saveFixToolStripMenuItem_Click);
            // 
            // cmAddProduct
            // 
            this.cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmNewPrd});
            this.cmAddProduct.Name = "contextMenuStrip1";
            this.cmAddProduct.ShowImageMargin = false;
            this.cmAddProduct.Size = new System.Drawing.Size(148, 26);
            // 
            // cmNewPrd
            // 
            this.cmNewPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmNewPrd.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.cmNewPrd.Name = "cmNewPrd";
            this.cmNewPrd.Size = new System.Drawing.Size(147, 22);
            this.cmNewPrd.Text = "Add New Product";
            // 
            // cMenuSave
            // 
            this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cMenuSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5});
            this.cMenuSave.Name = "contextMenuStrip1";
            this.cMenuSave.ShowImageMargin = false;
            this.cMenuSave.Size = new System.Drawing.Size(84, 26);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem5.Text = "Save";
            // 
            // command1
            // 
            this.command1.Name = "command1";
            // 
            // cmGodwn
            // 
            this.cmGodwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddGodown});
            this.cmGodwn.Name = "cm_InvTx";
            this.cmGodwn.ShowImageMargin = false;
            this.cmGodwn.Size = new System.Drawing.Size(120, 26);
            // 
            // btnAddGodown
            // 
            this.btnAddGodown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAddGodown.Name = "btnAddGodown";
            this.btnAddGodown.Size = new System.Drawing.Size(119, 22);
            this.btnAddGodown.Text = "Add Godown";
            this.btnAddGodown.Click += new System.EventHandler(this.btnAddGodown_Click);
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Transfer";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Cash";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Credit";
            // 
            // GoodsIssue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;           
            this.ClientSize = new System.Drawing.Size(809, 595);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelGrd);
            this.Controls.Add(this.panelNote);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBtn);            
            this.KeyPreview = true;
            this.Name = "GoodsIssue";            
            this.Text = "Goods Issue";
            this.Load += new System.EventHandler(this.GoodsIssue_Load);
            this.Shown += new System.EventHandler(this.GoodsIssue_Shown);
            this.VisibleChanged += new System.EventHandler(this.GoodsIssue_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GoodsIssue_KeyDown);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsrdt)).EndInit();
            this.panelTR.ResumeLayout(false);
            this.panelTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueDt)).EndInit();
            this.panelTL.ResumeLayout(false);
            this.PanelGodwn.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.cmUpdatePrd.ResumeLayout(false);
            this.panelGrd.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);            
            this.PanelStockDetl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.PanelStkDtl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_GodsIss)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelNote.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            this.cm_InvTx.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).EndInit();
            this.cmPur2Sale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            this.groupPanel1.ResumeLayout(false);            
            this.cmFixMfg.ResumeLayout(false);
            this.cmAddProduct.ResumeLayout(false);
            this.cMenuSave.ResumeLayout(false);
            this.cmGodwn.ResumeLayout(false);
            this.ResumeLayout(false);
        }   
      
        #endregion
    }
}
