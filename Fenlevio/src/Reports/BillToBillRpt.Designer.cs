using System.ServiceProcess;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
namespace Fenlevio.Reports
{
    public partial class BillToBillRpt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillToBillRpt));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.btnParty = new DevComponents.DotNetBar.ButtonX();
            this.cmbGrpName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbLineName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panelLine = new DevComponents.DotNetBar.PanelEx();
            this.dgvLine = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PanelLineTop = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panelParty = new DevComponents.DotNetBar.PanelEx();
            this.panelGrid = new DevComponents.DotNetBar.PanelEx();
            this.DGVParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtDgvSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palenRadio = new DevComponents.DotNetBar.PanelEx();
            this.radioSelectSupplier = new System.Windows.Forms.RadioButton();
            this.radioAllSupplier = new System.Windows.Forms.RadioButton();
            this.pnlUsrSales = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.btnClose1 = new DevComponents.DotNetBar.ButtonX();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.panelLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLine)).BeginInit();
            this.panelParty.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVParty)).BeginInit();
            this.palenRadio.SuspendLayout();
            this.pnlUsrSales.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.btnParty);
            this.Panel_Top.Controls.Add(this.cmbGrpName);
            this.Panel_Top.Controls.Add(this.CmbLineName);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(770, 24);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 3;

            // 
            // btnParty
            // 
            this.btnParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnParty.CallBasePaintBackground = true;
            this.btnParty.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnParty.Location = new System.Drawing.Point(374, 0);
            this.btnParty.Name = "btnParty";
            this.btnParty.Size = new System.Drawing.Size(104, 24);
            this.btnParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnParty.TabIndex = 10026;
            this.btnParty.Text = "&Selected Party";
            this.btnParty.Click += new System.EventHandler(this.btnParty_Click);
            // 
            // cmbGrpName
            // 
            this.cmbGrpName.DisplayMember = "Text";
            this.cmbGrpName.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGrpName.FormattingEnabled = true;
            this.cmbGrpName.ItemHeight = 14;
            this.cmbGrpName.Location = new System.Drawing.Point(236, 0);
            this.cmbGrpName.Name = "cmbGrpName";
            this.cmbGrpName.Size = new System.Drawing.Size(138, 20);
            this.cmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGrpName.TabIndex = 10025;
            this.cmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbGrpName.WatermarkText = "Group Name";
          
            // 
            // CmbLineName
            // 
            this.CmbLineName.DisplayMember = "Text";
            this.CmbLineName.Dock = System.Windows.Forms.DockStyle.Left;
            this.CmbLineName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbLineName.FormattingEnabled = true;
            this.CmbLineName.ItemHeight = 14;
            this.CmbLineName.Location = new System.Drawing.Point(139, 0);
            this.CmbLineName.Name = "CmbLineName";
            this.CmbLineName.Size = new System.Drawing.Size(97, 20);
            this.CmbLineName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbLineName.TabIndex = 10024;
            this.CmbLineName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.CmbLineName.WatermarkText = "Line Name";
            this.CmbLineName.Enter += new System.EventHandler(this.CmbLineName_Enter);
            // 
            // MskFDt
            // 
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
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
            // 
            // 
            // 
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
            this.MskFDt.Size = new System.Drawing.Size(97, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 24);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "Date :";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 478);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(770, 24);
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 5;
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(695, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 24);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMiddle.Controls.Add(this.crystalReportViewer1);
            this.panelMiddle.Controls.Add(this.panelLine);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 24);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(770, 454);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 6;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(153, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(617, 454);
            this.crystalReportViewer1.TabIndex = 4;
            this.crystalReportViewer1.ToolPanelWidth = 100;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // panelLine
            // 
            this.panelLine.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLine.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLine.Controls.Add(this.dgvLine);
            this.panelLine.Controls.Add(this.PanelLineTop);
            this.panelLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLine.Location = new System.Drawing.Point(0, 0);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(153, 454);
            this.panelLine.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLine.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLine.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLine.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLine.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLine.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLine.Style.GradientAngle = 90;
            this.panelLine.TabIndex = 7;
            this.panelLine.Visible = false;
            // 
            // dgvLine
            // 
            this.dgvLine.AllowUserToAddRows = false;
            this.dgvLine.AllowUserToDeleteRows = false;
            this.dgvLine.AllowUserToOrderColumns = true;
            this.dgvLine.AllowUserToResizeColumns = false;
            this.dgvLine.AllowUserToResizeRows = false;
            this.dgvLine.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLine.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLine.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvLine.Location = new System.Drawing.Point(0, 25);
            this.dgvLine.Name = "dgvLine";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLine.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLine.RowHeadersVisible = false;
            this.dgvLine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLine.Size = new System.Drawing.Size(153, 429);
            this.dgvLine.TabIndex = 44;
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 30F;
            this.ColSelect.HeaderText = "Sel";
            this.ColSelect.MinimumWidth = 30;
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 30;
            // 
            // PanelLineTop
            // 
            this.PanelLineTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelLineTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelLineTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelLineTop.Location = new System.Drawing.Point(0, 0);
            this.PanelLineTop.Name = "PanelLineTop";
            this.PanelLineTop.Size = new System.Drawing.Size(153, 25);
            this.PanelLineTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelLineTop.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.PanelLineTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelLineTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelLineTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelLineTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelLineTop.Style.GradientAngle = 90;
            this.PanelLineTop.TabIndex = 4;
            this.PanelLineTop.Text = "Select Line";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panelParty
            // 
            // 
            // 
            // 
            this.panelParty.AllowDrop = true;
            this.panelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelParty.Controls.Add(this.panelGrid);
            this.panelParty.Controls.Add(this.palenRadio);
            this.panelParty.Controls.Add(this.pnlUsrSales);
            this.panelParty.Controls.Add(this.panelTop);
            this.panelParty.Controls.Add(this.panelBtn);
            this.panelParty.Location = new System.Drawing.Point(292, 88);
            this.panelParty.Name = "panelParty";
            this.panelParty.Size = new System.Drawing.Size(360, 157);
            this.panelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelParty.Style.GradientAngle = 90;
            this.panelParty.TabIndex = 10;
            this.panelParty.Visible = false;
           
            // 
            // panelGrid
            // 
            this.panelGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGrid.Controls.Add(this.DGVParty);
            this.panelGrid.Controls.Add(this.txtDgvSrch);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 48);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(360, 84);
            this.panelGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrid.Style.GradientAngle = 90;
            this.panelGrid.TabIndex = 222;
            // 
            // DGVParty
            // 
            this.DGVParty.AllowUserToAddRows = false;
            this.DGVParty.AllowUserToDeleteRows = false;
            this.DGVParty.AllowUserToResizeRows = false;
            this.DGVParty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.DGVParty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVParty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectP});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVParty.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGVParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVParty.Location = new System.Drawing.Point(0, 20);
            this.DGVParty.MultiSelect = false;
            this.DGVParty.Name = "DGVParty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGVParty.RowHeadersVisible = false;
            this.DGVParty.Size = new System.Drawing.Size(360, 64);
            this.DGVParty.TabIndex = 10019;
            this.DGVParty.TabStop = false;
            // 
            // ColSelectP
            // 
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 45;
            // 
            // txtDgvSrch
            // 
            // 
            // 
            // 
            this.txtDgvSrch.Border.Class = "TextBoxBorder";
            this.txtDgvSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDgvSrch.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtDgvSrch.ButtonCustom.Text = "Search";
            this.txtDgvSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDgvSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDgvSrch.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDgvSrch.FocusHighlightEnabled = true;
            this.txtDgvSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDgvSrch.Location = new System.Drawing.Point(0, 0);
            this.txtDgvSrch.Name = "txtDgvSrch";
            this.txtDgvSrch.Size = new System.Drawing.Size(360, 20);
            this.txtDgvSrch.TabIndex = 10020;
            this.txtDgvSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtDgvSrch.WatermarkText = "Search Text";
            this.txtDgvSrch.TextChanged += new System.EventHandler(this.txtDgvSrch_TextChanged);
            // 
            // palenRadio
            // 
            this.palenRadio.CanvasColor = System.Drawing.SystemColors.Control;
            this.palenRadio.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.palenRadio.Controls.Add(this.radioSelectSupplier);
            this.palenRadio.Controls.Add(this.radioAllSupplier);
            this.palenRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.palenRadio.Location = new System.Drawing.Point(0, 25);
            this.palenRadio.Name = "palenRadio";
            this.palenRadio.Size = new System.Drawing.Size(360, 23);
            this.palenRadio.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.palenRadio.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.palenRadio.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.palenRadio.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.palenRadio.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.palenRadio.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.palenRadio.Style.GradientAngle = 90;
            this.palenRadio.TabIndex = 221;
            // 
            // radioSelectSupplier
            // 
            this.radioSelectSupplier.AutoSize = true;
            this.radioSelectSupplier.Checked = true;
            this.radioSelectSupplier.Dock = System.Windows.Forms.DockStyle.Right;
            this.radioSelectSupplier.Location = new System.Drawing.Point(245, 0);
            this.radioSelectSupplier.Name = "radioSelectSupplier";
            this.radioSelectSupplier.Size = new System.Drawing.Size(115, 23);
            this.radioSelectSupplier.TabIndex = 10026;
            this.radioSelectSupplier.TabStop = true;
            this.radioSelectSupplier.Text = "Selective Suppliers";
            this.radioSelectSupplier.UseVisualStyleBackColor = true;
            this.radioSelectSupplier.CheckedChanged += new System.EventHandler(this.radioSelectSupplier_CheckedChanged);
            // 
            // radioAllSupplier
            // 
            this.radioAllSupplier.AutoSize = true;
            this.radioAllSupplier.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioAllSupplier.Location = new System.Drawing.Point(0, 0);
            this.radioAllSupplier.Name = "radioAllSupplier";
            this.radioAllSupplier.Size = new System.Drawing.Size(82, 23);
            this.radioAllSupplier.TabIndex = 10025;
            this.radioAllSupplier.Text = "All Suppliers";
            this.radioAllSupplier.UseVisualStyleBackColor = true;
            // 
            // pnlUsrSales
            // 
            this.pnlUsrSales.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlUsrSales.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlUsrSales.Controls.Add(this.textBoxX1);
            this.pnlUsrSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUsrSales.Location = new System.Drawing.Point(0, 25);
            this.pnlUsrSales.Name = "pnlUsrSales";
            this.pnlUsrSales.Size = new System.Drawing.Size(360, 107);
            this.pnlUsrSales.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlUsrSales.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlUsrSales.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlUsrSales.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlUsrSales.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlUsrSales.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlUsrSales.Style.GradientAngle = 90;
            this.pnlUsrSales.TabIndex = 220;
            this.pnlUsrSales.Text = "panelEx2";
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX1.Location = new System.Drawing.Point(0, 0);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(360, 23);
            this.textBoxX1.TabIndex = 10020;
            this.textBoxX1.Visible = false;
            this.textBoxX1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.textBoxX1.WatermarkText = "Enter Batch or Barcode";
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.btnClose1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(360, 25);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 3;
            this.panelTop.Text = "Select Party";
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseDown);
            this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseMove);
            this.panelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseUp);
            // 
            // btnClose1
            // 
            this.btnClose1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose1.CallBasePaintBackground = true;
            this.btnClose1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose1.Location = new System.Drawing.Point(335, 0);
            this.btnClose1.Name = "btnClose1";
            this.btnClose1.Size = new System.Drawing.Size(25, 25);
            this.btnClose1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnClose1.TabIndex = 2;
            this.btnClose1.Text = "X";
            this.btnClose1.Click += new System.EventHandler(this.btnClose1_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.btnPreview);
            this.panelBtn.Controls.Add(this.btnCancel);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 132);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(360, 25);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 2;
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.CallBasePaintBackground = true;
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPreview.Location = new System.Drawing.Point(210, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 25);
            this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPreview.TabIndex = 8;
            this.btnPreview.Text = "&Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.CallBasePaintBackground = true;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(285, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BillToBillRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 502);
            this.Controls.Add(this.panelParty);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.panelEnd);
            this.KeyPreview = true;
            this.Name = "BillToBillRpt";
            this.Text = "Bill To Bill Report";
            this.Load += new System.EventHandler(this.BillToBillRpt_Load);
            this.Shown += new System.EventHandler(this.BillToBillRpt_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BillToBillRpt_KeyDown);
            this.Panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.panelLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLine)).EndInit();
            this.panelParty.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVParty)).EndInit();
            this.palenRadio.ResumeLayout(false);
            this.palenRadio.PerformLayout();
            this.pnlUsrSales.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbLineName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGrpName;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.PanelEx panelLine;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevComponents.DotNetBar.PanelEx PanelLineTop;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvLine;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.ButtonX btnParty;
        private DevComponents.DotNetBar.PanelEx panelParty;
        private DevComponents.DotNetBar.PanelEx palenRadio;
        private System.Windows.Forms.RadioButton radioSelectSupplier;
        private System.Windows.Forms.RadioButton radioAllSupplier;
        private DevComponents.DotNetBar.PanelEx pnlUsrSales;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.ButtonX btnClose1;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.ButtonX btnPreview;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.PanelEx panelGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVParty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDgvSrch;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private bool Dragging = false;
        private Progress prg1 = new Progress();
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        DataTable dtBbill = new DataTable();
        DataView dvB2B = new DataView();
        
        DataTable stkPrdInvDt = new DataTable();
        
        #region Variables
        #region B2B
        #endregion
        DataTable LineDt = new DataTable();
        Point dragposition;
        DataView dvparty = new DataView();
        DataTable ptDt = new DataTable();
        #endregion


       
        private delegate void MyDelegate();
     

     

    }
}
