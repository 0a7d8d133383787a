#region Packages
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar.Controls;
using System.Data.SQLite;
#endregion
namespace Fenlevio.Reports
{
    public partial class StockHoldCompMfg : Form
    {
        /// <summary>
        /// Designer layout: panelHoldValue starts zero-width and panelSetType hidden; the checkbox
        /// columns store "1"/"0" strings when selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockHoldCompMfg));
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
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnDtls = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.cmbOrds = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComOrdGroups = new DevComponents.Editors.ComboItem();
            this.ComOrdComp = new DevComponents.Editors.ComboItem();
            this.btn_Preview = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mRPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtBarCD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPrint = new DevComponents.DotNetBar.PanelEx();
            this.panelHoldValue = new DevComponents.DotNetBar.PanelEx();
            this.dblSaleVal = new DevComponents.Editors.DoubleInput();
            this.dblMrpVal = new DevComponents.Editors.DoubleInput();
            this.dblPurVal = new DevComponents.Editors.DoubleInput();
            this.panelValueDown = new DevComponents.DotNetBar.PanelEx();
            this.panelSetType = new DevComponents.DotNetBar.PanelEx();
            this.btnValueSet = new DevComponents.DotNetBar.ButtonX();
            this.cmbStkType = new System.Windows.Forms.ComboBox();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.dblPercent = new DevComponents.Editors.DoubleInput();
            this.btnValueView = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ExpPanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.ExpPanelBarcode = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dgvBarcode = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectBarCode = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpPanelGrps = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.DgvGrps = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectGrps = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpPanelComp = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEntry = new DevComponents.DotNetBar.PanelEx();
            this.dgvComp = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectComp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpPanelPrd = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectPrd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.Panel_Top.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelPrint.SuspendLayout();
            this.panelHoldValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblSaleVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblMrpVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblPurVal)).BeginInit();
            this.panelValueDown.SuspendLayout();
            this.panelSetType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblPercent)).BeginInit();
            this.ExpPanel1.SuspendLayout();
            this.ExpPanelBarcode.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarcode)).BeginInit();
            this.ExpPanelGrps.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvGrps)).BeginInit();
            this.ExpPanelComp.SuspendLayout();
            this.panelEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComp)).BeginInit();
            this.ExpPanelPrd.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrd)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btnDtls);
            this.panelEnd.Controls.Add(this.btnUpdate);
            this.panelEnd.Controls.Add(this.cmbOrds);
            this.panelEnd.Controls.Add(this.btn_Preview);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 386);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(737, 20);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 8;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(152, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(360, 20);
            this.lblMsg.TabIndex = 6;
            // 
            // btnDtls
            // 
            this.btnDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDtls.CallBasePaintBackground = true;
            this.btnDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDtls.Location = new System.Drawing.Point(512, 0);
            this.btnDtls.Name = "btnDtls";
            this.btnDtls.Size = new System.Drawing.Size(75, 20);
            this.btnDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDtls.TabIndex = 4;
            this.btnDtls.Text = "&Details";
            this.btnDtls.Click += new System.EventHandler(this.btnDtls_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.CallBasePaintBackground = true;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUpdate.Location = new System.Drawing.Point(587, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 20);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // cmbOrds
            // 
            this.cmbOrds.DisplayMember = "Text";
            this.cmbOrds.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbOrds.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrds.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOrds.ForeColor = System.Drawing.Color.Navy;
            this.cmbOrds.FormattingEnabled = true;
            this.cmbOrds.ItemHeight = 17;
            this.cmbOrds.Items.AddRange(new object[] {
            this.ComOrdGroups,
            this.ComOrdComp});
            this.cmbOrds.Location = new System.Drawing.Point(0, 0);
            this.cmbOrds.Name = "cmbOrds";
            this.cmbOrds.Size = new System.Drawing.Size(152, 23);
            this.cmbOrds.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.cmbOrds.TabIndex = 2;
            this.cmbOrds.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbOrds.WatermarkText = "Select Order By";
            // 
            // ComOrdGroups
            // 
            this.ComOrdGroups.Text = "Order By Groups";
            // 
            // ComOrdComp
            // 
            this.ComOrdComp.Text = "Order By Company";
            // 
            // btn_Preview
            // 
            this.btn_Preview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Preview.CallBasePaintBackground = true;
            this.btn_Preview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Preview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Preview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Preview.Location = new System.Drawing.Point(662, 0);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(75, 20);
            this.btn_Preview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Preview.TabIndex = 0;
            this.btn_Preview.Text = "&Preview";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(161, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 21);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = "To :";
            // 
            // MskTDt
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(186, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(111, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.MskTDt.TabIndex = 10019;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 21);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "From :";
            // 
            // MskFDt
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(119, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Panel_Top.ContextMenuStrip = this.contextMenuStrip1;
            this.Panel_Top.Controls.Add(this.txtBarCD);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(737, 21);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 6;
            this.Panel_Top.DoubleClick += new System.EventHandler(this.Panel_Top_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseToolStripMenuItem,
            this.mRPToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.stockToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(103, 158);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // mRPToolStripMenuItem
            // 
            this.mRPToolStripMenuItem.Name = "mRPToolStripMenuItem";
            this.mRPToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.mRPToolStripMenuItem.Text = "MRP";
            this.mRPToolStripMenuItem.Click += new System.EventHandler(this.mRPToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem4.Text = "Retail Rate";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem3.Text = "Stock Rate";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem2.Text = "Rate 1";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem1.Text = "Rate 2";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // stockToolStripMenuItem
            // 
            this.stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            this.stockToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.stockToolStripMenuItem.Text = "Rate 3";
            this.stockToolStripMenuItem.Click += new System.EventHandler(this.stockToolStripMenuItem_Click);
            // 
            // txtBarCD
            // 
            this.txtBarCD.Border.Class = "TextBoxBorder";
            this.txtBarCD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarCD.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBarCD.Location = new System.Drawing.Point(622, 0);
            this.txtBarCD.Name = "txtBarCD";
            this.txtBarCD.Size = new System.Drawing.Size(115, 20);
            this.txtBarCD.TabIndex = 10021;
            this.txtBarCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCD_KeyPress);
            // 
            // panelPrint
            // 
            this.panelPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelPrint.Controls.Add(this.panelHoldValue);
            this.panelPrint.Controls.Add(this.ExpPanel1);
            this.panelPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrint.Location = new System.Drawing.Point(0, 21);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(737, 365);
            this.panelPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrint.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelPrint.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelPrint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrint.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrint.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrint.Style.GradientAngle = 90;
            this.panelPrint.TabIndex = 92;
            // 
            // panelHoldValue
            // 
            this.panelHoldValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelHoldValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelHoldValue.Controls.Add(this.dblSaleVal);
            this.panelHoldValue.Controls.Add(this.dblMrpVal);
            this.panelHoldValue.Controls.Add(this.dblPurVal);
            this.panelHoldValue.Controls.Add(this.panelValueDown);
            this.panelHoldValue.Controls.Add(this.labelX3);
            this.panelHoldValue.Controls.Add(this.labelX2);
            this.panelHoldValue.Controls.Add(this.labelX1);
            this.panelHoldValue.Location = new System.Drawing.Point(697, 0);
            this.panelHoldValue.Name = "panelHoldValue";
            this.panelHoldValue.Size = new System.Drawing.Size(0, 125);
            this.panelHoldValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelHoldValue.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelHoldValue.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelHoldValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelHoldValue.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelHoldValue.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelHoldValue.Style.GradientAngle = 90;
            this.panelHoldValue.TabIndex = 220;
            this.panelHoldValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelHoldValue_MouseDown);
            // 
            // dblSaleVal
            // 
            this.dblSaleVal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblSaleVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblSaleVal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblSaleVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dblSaleVal.Increment = 1D;
            this.dblSaleVal.Location = new System.Drawing.Point(112, 59);
            this.dblSaleVal.Name = "dblSaleVal";
            this.dblSaleVal.ShowUpDown = true;
            this.dblSaleVal.Size = new System.Drawing.Size(115, 21);
            this.dblSaleVal.TabIndex = 9;
            // 
            // dblMrpVal
            // 
            this.dblMrpVal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblMrpVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblMrpVal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblMrpVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dblMrpVal.Increment = 1D;
            this.dblMrpVal.Location = new System.Drawing.Point(112, 34);
            this.dblMrpVal.Name = "dblMrpVal";
            this.dblMrpVal.ShowUpDown = true;
            this.dblMrpVal.Size = new System.Drawing.Size(115, 21);
            this.dblMrpVal.TabIndex = 8;
            // 
            // dblPurVal
            // 
            this.dblPurVal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblPurVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblPurVal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblPurVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dblPurVal.Increment = 1D;
            this.dblPurVal.Location = new System.Drawing.Point(112, 9);
            this.dblPurVal.Name = "dblPurVal";
            this.dblPurVal.ShowUpDown = true;
            this.dblPurVal.Size = new System.Drawing.Size(115, 21);
            this.dblPurVal.TabIndex = 7;
            // 
            // panelValueDown
            // 
            this.panelValueDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelValueDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelValueDown.Controls.Add(this.panelSetType);
            this.panelValueDown.Controls.Add(this.dblPercent);
            this.panelValueDown.Controls.Add(this.btnValueView);
            this.panelValueDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelValueDown.Location = new System.Drawing.Point(0, 105);
            this.panelValueDown.Name = "panelValueDown";
            this.panelValueDown.Size = new System.Drawing.Size(0, 20);
            this.panelValueDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelValueDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelValueDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelValueDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelValueDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelValueDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelValueDown.Style.GradientAngle = 90;
            this.panelValueDown.TabIndex = 6;
            this.panelValueDown.Click += new System.EventHandler(this.panelValueDown_Click);
            // 
            // panelSetType
            // 
            this.panelSetType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelSetType.Controls.Add(this.btnValueSet);
            this.panelSetType.Controls.Add(this.cmbStkType);
            this.panelSetType.Controls.Add(this.panelEx3);
            this.panelSetType.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSetType.Location = new System.Drawing.Point(55, 0);
            this.panelSetType.Name = "panelSetType";
            this.panelSetType.Size = new System.Drawing.Size(157, 20);
            this.panelSetType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSetType.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelSetType.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelSetType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetType.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetType.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetType.Style.GradientAngle = 90;
            this.panelSetType.TabIndex = 222;
            this.panelSetType.Visible = false;
            // 
            // btnValueSet
            // 
            this.btnValueSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnValueSet.CallBasePaintBackground = true;
            this.btnValueSet.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnValueSet.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnValueSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnValueSet.Location = new System.Drawing.Point(117, 0);
            this.btnValueSet.Name = "btnValueSet";
            this.btnValueSet.Size = new System.Drawing.Size(40, 20);
            this.btnValueSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnValueSet.TabIndex = 15;
            this.btnValueSet.Text = "Set";
            this.btnValueSet.Click += new System.EventHandler(this.btnValueSet_Click);
            // 
            // cmbStkType
            // 
            this.cmbStkType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStkType.FormattingEnabled = true;
            this.cmbStkType.Items.AddRange(new object[] {
            "Purchase",
            "Mrp",
            "Sale"});
            this.cmbStkType.Location = new System.Drawing.Point(33, 0);
            this.cmbStkType.Name = "cmbStkType";
            this.cmbStkType.Size = new System.Drawing.Size(83, 21);
            this.cmbStkType.TabIndex = 13;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(33, 20);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 14;
            this.panelEx3.Text = "On";
            // 
            // dblPercent
            // 
            this.dblPercent.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblPercent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblPercent.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.dblPercent.Increment = 1D;
            this.dblPercent.Location = new System.Drawing.Point(0, 0);
            this.dblPercent.MaxValue = 100D;
            this.dblPercent.MinValue = -100D;
            this.dblPercent.Name = "dblPercent";
            this.dblPercent.ShowUpDown = true;
            this.dblPercent.Size = new System.Drawing.Size(55, 20);
            this.dblPercent.TabIndex = 10;
            this.dblPercent.WatermarkText = "%";
            this.dblPercent.ValueChanged += new System.EventHandler(this.dblPercent_ValueChanged);
            // 
            // btnValueView
            // 
            this.btnValueView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnValueView.CallBasePaintBackground = true;
            this.btnValueView.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnValueView.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnValueView.Location = new System.Drawing.Point(-54, 0);
            this.btnValueView.Name = "btnValueView";
            this.btnValueView.Size = new System.Drawing.Size(54, 20);
            this.btnValueView.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnValueView.TabIndex = 0;
            this.btnValueView.Text = "View";
            this.btnValueView.Click += new System.EventHandler(this.btnValueView_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(3, 52);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(103, 23);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "Sale Value :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(3, 30);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(103, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "MRP Value :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(3, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(103, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Purchase Value :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ExpPanel1
            // 
            this.ExpPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ExpPanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.ExpPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.ExpPanel1.Controls.Add(this.ExpPanelBarcode);
            this.ExpPanel1.Controls.Add(this.ExpPanelGrps);
            this.ExpPanel1.Controls.Add(this.ExpPanelComp);
            this.ExpPanel1.Controls.Add(this.ExpPanelPrd);
            this.ExpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanel1.ExpandButtonVisible = false;
            this.ExpPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ExpPanel1.Location = new System.Drawing.Point(0, 0);
            this.ExpPanel1.Name = "ExpPanel1";
            this.ExpPanel1.Size = new System.Drawing.Size(737, 365);
            this.ExpPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ExpPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.ExpPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ExpPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ExpPanel1.Style.BorderWidth = 0;
            this.ExpPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanel1.Style.GradientAngle = 90;
            this.ExpPanel1.TabIndex = 219;
            this.ExpPanel1.TitleHeight = 20;
            this.ExpPanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanel1.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ExpPanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ExpPanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanel1.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ExpPanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanel1.TitleStyle.GradientAngle = 90;
            this.ExpPanel1.TitleStyle.MarginLeft = 12;
            this.ExpPanel1.TitleText = "Title Bar";
            // 
            // ExpPanelBarcode
            // 
            this.ExpPanelBarcode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ExpPanelBarcode.Controls.Add(this.panelEx4);
            this.ExpPanelBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanelBarcode.ExpandButtonVisible = false;
            this.ExpPanelBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ExpPanelBarcode.Location = new System.Drawing.Point(0, 20);
            this.ExpPanelBarcode.Name = "ExpPanelBarcode";
            this.ExpPanelBarcode.Size = new System.Drawing.Size(737, 345);
            this.ExpPanelBarcode.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ExpPanelBarcode.Style.BorderWidth = 0;
            this.ExpPanelBarcode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ExpPanelBarcode.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanelBarcode.Style.GradientAngle = 90;
            this.ExpPanelBarcode.TabIndex = 15;
            this.ExpPanelBarcode.TitleHeight = 20;
            this.ExpPanelBarcode.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanelBarcode.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ExpPanelBarcode.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ExpPanelBarcode.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanelBarcode.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanelBarcode.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ExpPanelBarcode.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanelBarcode.TitleStyle.GradientAngle = 90;
            this.ExpPanelBarcode.TitleStyle.MarginLeft = 12;
            this.ExpPanelBarcode.TitleText = "Barcodes";
            this.ExpPanelBarcode.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEx4.Controls.Add(this.dgvBarcode);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 20);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(737, 325);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;
            // 
            // dgvBarcode
            // 
            this.dgvBarcode.AllowUserToAddRows = false;
            this.dgvBarcode.AllowUserToDeleteRows = false;
            this.dgvBarcode.AllowUserToResizeRows = false;
            this.dgvBarcode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBarcode.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBarcode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBarcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBarcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectBarCode});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBarcode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvBarcode.Location = new System.Drawing.Point(0, 0);
            this.dgvBarcode.Name = "dgvBarcode";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBarcode.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvBarcode.RowHeadersVisible = false;
            this.dgvBarcode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBarcode.Size = new System.Drawing.Size(737, 325);
            this.dgvBarcode.TabIndex = 10015;
            // 
            // ColSelectBarCode
            // 
            this.ColSelectBarCode.FalseValue = "0";
            this.ColSelectBarCode.FillWeight = 40F;
            this.ColSelectBarCode.HeaderText = "Select";
            this.ColSelectBarCode.Name = "ColSelectBarCode";
            this.ColSelectBarCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectBarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectBarCode.TrueValue = "1";
            // 
            // ExpPanelGrps
            // 
            this.ExpPanelGrps.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ExpPanelGrps.Controls.Add(this.panelEx2);
            this.ExpPanelGrps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanelGrps.ExpandButtonVisible = false;
            this.ExpPanelGrps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ExpPanelGrps.Location = new System.Drawing.Point(0, 20);
            this.ExpPanelGrps.Name = "ExpPanelGrps";
            this.ExpPanelGrps.Size = new System.Drawing.Size(737, 345);
            this.ExpPanelGrps.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ExpPanelGrps.Style.BorderWidth = 0;
            this.ExpPanelGrps.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ExpPanelGrps.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanelGrps.Style.GradientAngle = 90;
            this.ExpPanelGrps.TabIndex = 14;
            this.ExpPanelGrps.TitleHeight = 20;
            this.ExpPanelGrps.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanelGrps.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ExpPanelGrps.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ExpPanelGrps.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanelGrps.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanelGrps.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ExpPanelGrps.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanelGrps.TitleStyle.GradientAngle = 90;
            this.ExpPanelGrps.TitleStyle.MarginLeft = 12;
            this.ExpPanelGrps.TitleText = "Select Groups";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEx2.Controls.Add(this.DgvGrps);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(737, 325);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // DgvGrps
            // 
            this.DgvGrps.AllowUserToAddRows = false;
            this.DgvGrps.AllowUserToDeleteRows = false;
            this.DgvGrps.AllowUserToResizeRows = false;
            this.DgvGrps.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGrps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DgvGrps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvGrps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectGrps});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGrps.DefaultCellStyle = dataGridViewCellStyle11;
            this.DgvGrps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvGrps.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvGrps.Location = new System.Drawing.Point(0, 0);
            this.DgvGrps.Name = "DgvGrps";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGrps.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DgvGrps.RowHeadersVisible = false;
            this.DgvGrps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvGrps.Size = new System.Drawing.Size(737, 325);
            this.DgvGrps.TabIndex = 10015;
            this.DgvGrps.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGrps_CellClick);
            this.DgvGrps.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGrps_CellDoubleClick);
            // 
            // ColSelectGrps
            // 
            this.ColSelectGrps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectGrps.FalseValue = "0";
            this.ColSelectGrps.FillWeight = 40F;
            this.ColSelectGrps.HeaderText = "Select";
            this.ColSelectGrps.Name = "ColSelectGrps";
            this.ColSelectGrps.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectGrps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectGrps.TrueValue = "1";
            this.ColSelectGrps.Width = 40;
            // 
            // ExpPanelComp
            // 
            this.ExpPanelComp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ExpPanelComp.Controls.Add(this.panelEntry);
            this.ExpPanelComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanelComp.ExpandButtonVisible = false;
            this.ExpPanelComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ExpPanelComp.Location = new System.Drawing.Point(0, 20);
            this.ExpPanelComp.Name = "ExpPanelComp";
            this.ExpPanelComp.Size = new System.Drawing.Size(737, 345);
            this.ExpPanelComp.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ExpPanelComp.Style.BorderWidth = 0;
            this.ExpPanelComp.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ExpPanelComp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanelComp.Style.GradientAngle = 90;
            this.ExpPanelComp.TabIndex = 12;
            this.ExpPanelComp.TitleHeight = 20;
            this.ExpPanelComp.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanelComp.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ExpPanelComp.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ExpPanelComp.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanelComp.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanelComp.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ExpPanelComp.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanelComp.TitleStyle.GradientAngle = 90;
            this.ExpPanelComp.TitleStyle.MarginLeft = 12;
            this.ExpPanelComp.TitleText = "Select Company";
            this.ExpPanelComp.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.ExpPanelSupl_ExpandedChanged);
            // 
            // panelEntry
            // 
            this.panelEntry.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEntry.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEntry.Controls.Add(this.dgvComp);
            this.panelEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEntry.Location = new System.Drawing.Point(0, 20);
            this.panelEntry.Name = "panelEntry";
            this.panelEntry.Size = new System.Drawing.Size(737, 325);
            this.panelEntry.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEntry.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEntry.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEntry.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEntry.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEntry.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEntry.Style.GradientAngle = 90;
            this.panelEntry.TabIndex = 2;
            // 
            // dgvComp
            // 
            this.dgvComp.AllowUserToAddRows = false;
            this.dgvComp.AllowUserToDeleteRows = false;
            this.dgvComp.AllowUserToResizeRows = false;
            this.dgvComp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvComp.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvComp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectComp});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComp.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComp.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvComp.Location = new System.Drawing.Point(0, 0);
            this.dgvComp.Name = "dgvComp";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComp.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvComp.RowHeadersVisible = false;
            this.dgvComp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComp.Size = new System.Drawing.Size(737, 325);
            this.dgvComp.TabIndex = 10014;
            this.dgvComp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComp_CellClick);
            this.dgvComp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComp_CellDoubleClick);
            // 
            // ColSelectComp
            // 
            this.ColSelectComp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectComp.FalseValue = "0";
            this.ColSelectComp.FillWeight = 40F;
            this.ColSelectComp.HeaderText = "Select";
            this.ColSelectComp.Name = "ColSelectComp";
            this.ColSelectComp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectComp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectComp.TrueValue = "1";
            this.ColSelectComp.Width = 40;
            // 
            // ExpPanelPrd
            // 
            this.ExpPanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ExpPanelPrd.Controls.Add(this.panelEx1);
            this.ExpPanelPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanelPrd.ExpandOnTitleClick = true;
            this.ExpPanelPrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ExpPanelPrd.Location = new System.Drawing.Point(0, 20);
            this.ExpPanelPrd.Name = "ExpPanelPrd";
            this.ExpPanelPrd.Size = new System.Drawing.Size(737, 345);
            this.ExpPanelPrd.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ExpPanelPrd.Style.BorderWidth = 0;
            this.ExpPanelPrd.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ExpPanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanelPrd.Style.GradientAngle = 90;
            this.ExpPanelPrd.TabIndex = 13;
            this.ExpPanelPrd.TitleHeight = 20;
            this.ExpPanelPrd.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanelPrd.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ExpPanelPrd.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ExpPanelPrd.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanelPrd.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanelPrd.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ExpPanelPrd.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanelPrd.TitleStyle.GradientAngle = 90;
            this.ExpPanelPrd.TitleStyle.MarginLeft = 12;
            this.ExpPanelPrd.TitleText = "Select Products";
            this.ExpPanelPrd.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.ExpPanelPrd_ExpandedChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEx1.Controls.Add(this.dgvPrd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(737, 325);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // dgvPrd
            // 
            this.dgvPrd.AllowUserToAddRows = false;
            this.dgvPrd.AllowUserToDeleteRows = false;
            this.dgvPrd.AllowUserToResizeRows = false;
            this.dgvPrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectPrd});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrd.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvPrd.Location = new System.Drawing.Point(0, 0);
            this.dgvPrd.Name = "dgvPrd";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPrd.RowHeadersVisible = false;
            this.dgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrd.Size = new System.Drawing.Size(737, 325);
            this.dgvPrd.TabIndex = 10015;
            this.dgvPrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrd_CellClick);
            this.dgvPrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrd_CellDoubleClick);
            // 
            // ColSelectPrd
            // 
            this.ColSelectPrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectPrd.FalseValue = "0";
            this.ColSelectPrd.FillWeight = 40F;
            this.ColSelectPrd.HeaderText = "Select";
            this.ColSelectPrd.Name = "ColSelectPrd";
            this.ColSelectPrd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectPrd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectPrd.TrueValue = "1";
            this.ColSelectPrd.Width = 40;
            // 
            // StockHoldCompMfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 406);
            this.Controls.Add(this.panelPrint);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.panelEnd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "StockHoldCompMfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Hold Company ";
            this.Load += new System.EventHandler(this.StockHoldCompMfg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockHoldCompMfg_KeyDown);
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.Panel_Top.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelPrint.ResumeLayout(false);
            this.panelHoldValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblSaleVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblMrpVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblPurVal)).EndInit();
            this.panelValueDown.ResumeLayout(false);
            this.panelSetType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblPercent)).EndInit();
            this.ExpPanel1.ResumeLayout(false);
            this.ExpPanelBarcode.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarcode)).EndInit();
            this.ExpPanelGrps.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvGrps)).EndInit();
            this.ExpPanelComp.ResumeLayout(false);
            this.panelEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComp)).EndInit();
            this.ExpPanelPrd.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrd)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
