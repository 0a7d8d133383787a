namespace Fenlevio.Admin
{
    partial class BarcodeInfo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeInfo));
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtLocalPrinterName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDrvName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtNoBarOLine = new DevComponents.Editors.IntegerInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtLblWidth = new DevComponents.Editors.IntegerInput();
            this.txtBarGap = new DevComponents.Editors.IntegerInput();
            this.txtTotalWidth = new DevComponents.Editors.IntegerInput();
            this.txtLblHeight = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtBarName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.DGVBarTran = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColBarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColLineStart = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColWidth = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColHeight = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColRotation = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColFontStyle = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColUnderline = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColFontName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBarText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadBarcodeInformationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadBarCodeInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGVFind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoBarOLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblHeight)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVBarTran)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVFind)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.txtLocalPrinterName);
            this.panelTop.Controls.Add(this.txtDrvName);
            this.panelTop.Controls.Add(this.labelX6);
            this.panelTop.Controls.Add(this.txtNoBarOLine);
            this.panelTop.Controls.Add(this.labelX5);
            this.panelTop.Controls.Add(this.txtLblWidth);
            this.panelTop.Controls.Add(this.txtBarGap);
            this.panelTop.Controls.Add(this.txtTotalWidth);
            this.panelTop.Controls.Add(this.txtLblHeight);
            this.panelTop.Controls.Add(this.labelX4);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Controls.Add(this.labelX2);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.txtBarName);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(804, 130);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // txtLocalPrinterName
            // 
            // 
            // 
            // 
            this.txtLocalPrinterName.Border.Class = "TextBoxBorder";
            this.txtLocalPrinterName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLocalPrinterName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalPrinterName.Location = new System.Drawing.Point(411, 8);
            this.txtLocalPrinterName.Name = "txtLocalPrinterName";
            this.txtLocalPrinterName.Size = new System.Drawing.Size(291, 22);
            this.txtLocalPrinterName.TabIndex = 27;
            this.txtLocalPrinterName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtLocalPrinterName.WatermarkText = "Local Barcode Printer Name";
            // 
            // txtDrvName
            // 
            // 
            // 
            // 
            this.txtDrvName.Border.Class = "TextBoxBorder";
            this.txtDrvName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrvName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrvName.Location = new System.Drawing.Point(103, 33);
            this.txtDrvName.Name = "txtDrvName";
            this.txtDrvName.Size = new System.Drawing.Size(291, 22);
            this.txtDrvName.TabIndex = 26;
            this.txtDrvName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDrvName.WatermarkText = "Driver\'s Name";
            this.txtDrvName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrvName_KeyPress);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(12, 32);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(87, 18);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "Driver Name :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNoBarOLine
            // 
            // 
            // 
            // 
            this.txtNoBarOLine.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoBarOLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtNoBarOLine.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNoBarOLine.Location = new System.Drawing.Point(103, 101);
            this.txtNoBarOLine.MaxValue = 10;
            this.txtNoBarOLine.Name = "txtNoBarOLine";
            this.txtNoBarOLine.ShowUpDown = true;
            this.txtNoBarOLine.Size = new System.Drawing.Size(99, 20);
            this.txtNoBarOLine.TabIndex = 24;
            this.txtNoBarOLine.WatermarkText = "No Bars / Line";
            this.txtNoBarOLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoBarOLine_KeyPress);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(8, 100);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 16);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "No Bars/Line :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLblWidth
            // 
            // 
            // 
            // 
            this.txtLblWidth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLblWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtLblWidth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtLblWidth.Location = new System.Drawing.Point(295, 57);
            this.txtLblWidth.MaxValue = 99999;
            this.txtLblWidth.Name = "txtLblWidth";
            this.txtLblWidth.ShowUpDown = true;
            this.txtLblWidth.Size = new System.Drawing.Size(99, 20);
            this.txtLblWidth.TabIndex = 22;
            this.txtLblWidth.WatermarkText = "Label Width";
            this.txtLblWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLblWidth_KeyPress);
            // 
            // txtBarGap
            // 
            // 
            // 
            // 
            this.txtBarGap.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBarGap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtBarGap.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBarGap.Location = new System.Drawing.Point(295, 79);
            this.txtBarGap.MaxValue = 10;
            this.txtBarGap.Name = "txtBarGap";
            this.txtBarGap.ShowUpDown = true;
            this.txtBarGap.Size = new System.Drawing.Size(99, 20);
            this.txtBarGap.TabIndex = 21;
            this.txtBarGap.WatermarkText = "Bar Gap";
            this.txtBarGap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarGap_KeyPress);
            // 
            // txtTotalWidth
            // 
            // 
            // 
            // 
            this.txtTotalWidth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTotalWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtTotalWidth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalWidth.Location = new System.Drawing.Point(103, 57);
            this.txtTotalWidth.MaxValue = 99999;
            this.txtTotalWidth.Name = "txtTotalWidth";
            this.txtTotalWidth.ShowUpDown = true;
            this.txtTotalWidth.Size = new System.Drawing.Size(99, 20);
            this.txtTotalWidth.TabIndex = 20;
            this.txtTotalWidth.WatermarkText = "Total Width";
            this.txtTotalWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalWidth_KeyPress);
            // 
            // txtLblHeight
            // 
            // 
            // 
            // 
            this.txtLblHeight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLblHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtLblHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtLblHeight.Location = new System.Drawing.Point(103, 79);
            this.txtLblHeight.MaxValue = 99999;
            this.txtLblHeight.Name = "txtLblHeight";
            this.txtLblHeight.ShowUpDown = true;
            this.txtLblHeight.Size = new System.Drawing.Size(99, 20);
            this.txtLblHeight.TabIndex = 19;
            this.txtLblHeight.WatermarkText = "Label Height";
            this.txtLblHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLblHeight_KeyPress);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(205, 77);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(85, 17);
            this.labelX4.TabIndex = 17;
            this.labelX4.Text = "Bar Gap :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(10, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(88, 16);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "Label Height :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(205, 56);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 16);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "Label Width :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX8.Location = new System.Drawing.Point(13, 56);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(85, 16);
            this.labelX8.TabIndex = 11;
            this.labelX8.Text = "Total Width :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBarName
            // 
            // 
            // 
            // 
            this.txtBarName.Border.Class = "TextBoxBorder";
            this.txtBarName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarName.Location = new System.Drawing.Point(103, 8);
            this.txtBarName.Name = "txtBarName";
            this.txtBarName.Size = new System.Drawing.Size(291, 22);
            this.txtBarName.TabIndex = 3;
            this.txtBarName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarName.WatermarkText = "Bar\'s Name";
            this.txtBarName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarName_KeyPress);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(25, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 17);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Bar Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMiddle.Controls.Add(this.DGVBarTran);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 130);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(804, 231);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            // 
            // DGVBarTran
            // 
            this.DGVBarTran.AllowUserToAddRows = false;
            this.DGVBarTran.AllowUserToDeleteRows = false;
            this.DGVBarTran.AllowUserToResizeRows = false;
            this.DGVBarTran.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVBarTran.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVBarTran.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVBarTran.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVBarTran.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColBarId,
            this.ColSlno,
            this.ColType,
            this.ColLineStart,
            this.ColWidth,
            this.ColHeight,
            this.ColRotation,
            this.ColFontStyle,
            this.ColUnderline,
            this.ColFontName,
            this.ColText,
            this.ColBarText});
            this.DGVBarTran.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVBarTran.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVBarTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVBarTran.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGVBarTran.Location = new System.Drawing.Point(0, 0);
            this.DGVBarTran.Name = "DGVBarTran";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVBarTran.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVBarTran.RowHeadersVisible = false;
            this.DGVBarTran.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGVBarTran.Size = new System.Drawing.Size(804, 231);
            this.DGVBarTran.TabIndex = 7;
            this.DGVBarTran.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVBarTran_CellBeginEdit);
            this.DGVBarTran.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVBarTran_CellContentClick);
            this.DGVBarTran.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVBarTran_CellEndEdit);
            // 
            // ColBarId
            // 
            this.ColBarId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColBarId.FillWeight = 5F;
            this.ColBarId.HeaderText = "BarId";
            this.ColBarId.Name = "ColBarId";
            this.ColBarId.Visible = false;
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSlno.FillWeight = 35F;
            this.ColSlno.HeaderText = "Slno";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 35;
            // 
            // ColType
            // 
            this.ColType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColType.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColType.FillWeight = 3.850422F;
            this.ColType.HeaderText = "Font Type";
            this.ColType.Items.AddRange(new object[] {
            "Barcode Font",
            "Windows Font"});
            this.ColType.Name = "ColType";
            this.ColType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColLineStart
            // 
            this.ColLineStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColLineStart.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLineStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColLineStart.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColLineStart.FillWeight = 80F;
            this.ColLineStart.HeaderText = "Left-Right";
            this.ColLineStart.Name = "ColLineStart";
            this.ColLineStart.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColLineStart.Width = 80;
            // 
            // ColWidth
            // 
            this.ColWidth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColWidth.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColWidth.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColWidth.FillWeight = 80F;
            this.ColWidth.HeaderText = "Top-Down";
            this.ColWidth.Name = "ColWidth";
            this.ColWidth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColWidth.Width = 80;
            // 
            // ColHeight
            // 
            this.ColHeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColHeight.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColHeight.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColHeight.FillWeight = 60F;
            this.ColHeight.HeaderText = "Fonts";
            this.ColHeight.Name = "ColHeight";
            this.ColHeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColHeight.Width = 60;
            // 
            // ColRotation
            // 
            this.ColRotation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            // 
            // 
            // 
            this.ColRotation.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRotation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = "0";
            this.ColRotation.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColRotation.HeaderText = "Bar Height/Rotation";
            this.ColRotation.Name = "ColRotation";
            this.ColRotation.Width = 136;
            // 
            // ColFontStyle
            // 
            this.ColFontStyle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColFontStyle.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFontStyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFontStyle.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColFontStyle.HeaderText = "Readable/Font Style";
            this.ColFontStyle.MaxValue = 3;
            this.ColFontStyle.MinValue = 0;
            this.ColFontStyle.Name = "ColFontStyle";
            this.ColFontStyle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColUnderline
            // 
            this.ColUnderline.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColUnderline.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnderline.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = "0";
            this.ColUnderline.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColUnderline.FillWeight = 70F;
            this.ColUnderline.HeaderText = "Under Line";
            this.ColUnderline.MaxValue = 1;
            this.ColUnderline.MinValue = 0;
            this.ColUnderline.Name = "ColUnderline";
            this.ColUnderline.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUnderline.Width = 70;
            // 
            // ColFontName
            // 
            this.ColFontName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFontName.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColFontName.FillWeight = 24.63346F;
            this.ColFontName.HeaderText = "Font Name/Barcd Width";
            this.ColFontName.Name = "ColFontName";
            this.ColFontName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFontName.Width = 158;
            // 
            // ColText
            // 
            this.ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColText.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColText.FillWeight = 85F;
            this.ColText.HeaderText = "Text /Bar Ratio";
            this.ColText.Name = "ColText";
            this.ColText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColText.Width = 85;
            // 
            // ColBarText
            // 
            this.ColBarText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColBarText.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColBarText.FillWeight = 101.2463F;
            this.ColBarText.HeaderText = "Bar Text";
            this.ColBarText.Name = "ColBarText";
            this.ColBarText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColBarText.Width = 76;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem5,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.downloadBarcodeInformationsToolStripMenuItem,
            this.uploadToolStripMenuItem,
            this.downloadBarCodeInfoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(250, 208);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem6.Text = "Add Row";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem7.Text = "Delete Row";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(246, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem1.Text = "Add Barcode Format 33 X 15";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem3.Text = "Add Barcode Format 33 X 15 - 2";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem2.Text = "Add Barcode Format 33 X 20";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem4.Text = "Add Barcode Format 40 X 20";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // downloadBarcodeInformationsToolStripMenuItem
            // 
            this.downloadBarcodeInformationsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadBarcodeInformationsToolStripMenuItem.Name = "downloadBarcodeInformationsToolStripMenuItem";
            this.downloadBarcodeInformationsToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.downloadBarcodeInformationsToolStripMenuItem.Text = "Add Barcode Format 50 X 25";
            this.downloadBarcodeInformationsToolStripMenuItem.Click += new System.EventHandler(this.downloadBarcodeInformationsToolStripMenuItem_Click);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.uploadToolStripMenuItem.Text = "Upload";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // downloadBarCodeInfoToolStripMenuItem
            // 
            this.downloadBarCodeInfoToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.downloadBarCodeInfoToolStripMenuItem.Name = "downloadBarCodeInfoToolStripMenuItem";
            this.downloadBarCodeInfoToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.downloadBarCodeInfoToolStripMenuItem.Text = "Download BarCode Info";
            this.downloadBarCodeInfoToolStripMenuItem.Click += new System.EventHandler(this.downloadBarCodeInfoToolStripMenuItem_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 361);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(804, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 3;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(531, 0);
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
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(626, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 22);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 27;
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
            this.Btn_Cancel.Location = new System.Drawing.Point(721, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 22);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 39;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(223, 169);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(302, 89);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 195;
            this.PanelFind.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGVFind);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 29);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(302, 60);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGVFind
            // 
            this.DGVFind.AllowUserToAddRows = false;
            this.DGVFind.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.DGVFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVFind.DefaultCellStyle = dataGridViewCellStyle14;
            this.DGVFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVFind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGVFind.Location = new System.Drawing.Point(0, 0);
            this.DGVFind.MultiSelect = false;
            this.DGVFind.Name = "DGVFind";
            this.DGVFind.ReadOnly = true;
            this.DGVFind.RowHeadersWidth = 5;
            this.DGVFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVFind.Size = new System.Drawing.Size(302, 60);
            this.DGVFind.TabIndex = 4;
            this.DGVFind.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVFind_CellDoubleClick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(302, 29);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)59;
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
            this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(56, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 22);
            this.txtFind.TabIndex = 1;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.Click += new System.EventHandler(this.txtFind_Click);
            // 
            // BarcodeInfo
            // 
            this.ClientSize = new System.Drawing.Size(804, 383);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "BarcodeInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BarcodeInfo";
            this.Load += new System.EventHandler(this.BarcodeInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarcodeInfo_KeyDown);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNoBarOLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLblHeight)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVBarTran)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVFind)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.IntegerInput txtLblHeight;
        private DevComponents.Editors.IntegerInput txtLblWidth;
        private DevComponents.Editors.IntegerInput txtBarGap;
        private DevComponents.Editors.IntegerInput txtTotalWidth;
        private DevComponents.Editors.IntegerInput txtNoBarOLine;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVBarTran;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDrvName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVFind;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem downloadBarcodeInformationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadBarCodeInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLocalPrinterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBarId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColType;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColLineStart;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColWidth;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColHeight;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColRotation;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColFontStyle;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColUnderline;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFontName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBarText;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    }
}
