namespace Fenlevio.Reports
{
    partial class SaleRegister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleRegister));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.userWiseSaleDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.dateWiseStocksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.machineWiseSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.pataintWiseSaleDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.panelPataint = new DevComponents.DotNetBar.PanelEx();
            this.dgvPatient = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPt1 = new DevComponents.DotNetBar.PanelEx();
            this.txtUrnNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPataintName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPbtn = new DevComponents.DotNetBar.PanelEx();
            this.labPMsr = new DevComponents.DotNetBar.LabelX();
            this.btnPPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnPClose = new DevComponents.DotNetBar.ButtonX();
            this.panelPTop = new DevComponents.DotNetBar.PanelEx();
            this.btnPtopClose = new DevComponents.DotNetBar.ButtonX();
            this.PanelUsr = new DevComponents.DotNetBar.PanelEx();
            this.DGVusr = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PanelPeOrdTop = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPtyDown = new DevComponents.DotNetBar.PanelEx();
            this.btnPrintUsr = new DevComponents.DotNetBar.ButtonX();
            this.btnPrntClose = new DevComponents.DotNetBar.ButtonX();
            this.DgvSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblSaleTot = new DevComponents.DotNetBar.LabelX();
            this.txtCashTot = new DevComponents.Editors.DoubleInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCrTot = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCardTot = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtUpiTot = new DevComponents.Editors.DoubleInput();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.chkShowGraph = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkChallan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelTopRight = new DevComponents.DotNetBar.PanelEx();
            this.comUsrs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkcard = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcrd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.btnDateWise = new DevComponents.DotNetBar.ButtonX();
            this.btnInvTranDtls = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnInvoicePrint = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelPataint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.panelPt1.SuspendLayout();
            this.panelPbtn.SuspendLayout();
            this.panelPTop.SuspendLayout();
            this.PanelUsr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVusr)).BeginInit();
            this.PanelPeOrdTop.SuspendLayout();
            this.panelPtyDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).BeginInit();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpiTot)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelMiddle);
            this.panelEx1.Controls.Add(this.panelCl);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Controls.Add(this.panelEnd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(922, 484);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMiddle.ContextMenuStrip = this.contextMenuStrip1;
            this.panelMiddle.Controls.Add(this.panelPataint);
            this.panelMiddle.Controls.Add(this.PanelUsr);
            this.panelMiddle.Controls.Add(this.DgvSales);
            this.panelMiddle.Controls.Add(this.dgvSaleDtls);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 19);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(922, 423);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.userWiseSaleDetailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem4,
            this.dateWiseStocksToolStripMenuItem,
            this.toolStripMenuItem3,
            this.machineWiseSaleToolStripMenuItem,
            this.toolStripMenuItem5,
            this.pataintWiseSaleDetailsToolStripMenuItem,
            this.toolStripMenuItem6});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 194);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.detailsToolStripMenuItem.Text = "Details View";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // userWiseSaleDetailsToolStripMenuItem
            // 
            this.userWiseSaleDetailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.userWiseSaleDetailsToolStripMenuItem.Name = "userWiseSaleDetailsToolStripMenuItem";
            this.userWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.userWiseSaleDetailsToolStripMenuItem.Text = "User wise sale details";
            this.userWiseSaleDetailsToolStripMenuItem.Click += new System.EventHandler(this.userWiseSaleDetailsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem7.Text = "Sales Man Wise Sales";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem4.Text = "Company wise sales";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // dateWiseStocksToolStripMenuItem
            // 
            this.dateWiseStocksToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.dateWiseStocksToolStripMenuItem.Name = "dateWiseStocksToolStripMenuItem";
            this.dateWiseStocksToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dateWiseStocksToolStripMenuItem.Text = "Date wise stocks";
            this.dateWiseStocksToolStripMenuItem.Click += new System.EventHandler(this.dateWiseStocksToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 6);
            // 
            // machineWiseSaleToolStripMenuItem
            // 
            this.machineWiseSaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.machineWiseSaleToolStripMenuItem.Name = "machineWiseSaleToolStripMenuItem";
            this.machineWiseSaleToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.machineWiseSaleToolStripMenuItem.Text = "Date wise sales summary";
            this.machineWiseSaleToolStripMenuItem.Click += new System.EventHandler(this.machineWiseSaleToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 6);
            // 
            // pataintWiseSaleDetailsToolStripMenuItem
            // 
            this.pataintWiseSaleDetailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.pataintWiseSaleDetailsToolStripMenuItem.Name = "pataintWiseSaleDetailsToolStripMenuItem";
            this.pataintWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.pataintWiseSaleDetailsToolStripMenuItem.Text = "Patient wise sale details";
            this.pataintWiseSaleDetailsToolStripMenuItem.Click += new System.EventHandler(this.pataintWiseSaleDetailsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(193, 6);
            // 
            // panelPataint
            // 
            this.panelPataint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPataint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPataint.Controls.Add(this.dgvPatient);
            this.panelPataint.Controls.Add(this.panelPt1);
            this.panelPataint.Controls.Add(this.panelPbtn);
            this.panelPataint.Controls.Add(this.panelPTop);
            this.panelPataint.Location = new System.Drawing.Point(334, 21);
            this.panelPataint.Name = "panelPataint";
            this.panelPataint.Size = new System.Drawing.Size(313, 272);
            this.panelPataint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPataint.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPataint.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPataint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPataint.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPataint.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPataint.Style.GradientAngle = 90;
            this.panelPataint.TabIndex = 10030;
            this.panelPataint.Visible = false;
            this.panelPataint.VisibleChanged += new System.EventHandler(this.panelPataint_VisibleChanged);
            // 
            // dgvPatient
            // 
            this.dgvPatient.AllowUserToAddRows = false;
            this.dgvPatient.AllowUserToResizeRows = false;
            this.dgvPatient.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPatient.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPatient.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPatient.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvPatient.Location = new System.Drawing.Point(0, 40);
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPatient.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPatient.RowHeadersVisible = false;
            this.dgvPatient.Size = new System.Drawing.Size(313, 211);
            this.dgvPatient.TabIndex = 10030;
            this.dgvPatient.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPatient_RowPostPaint);
            // 
            // panelPt1
            // 
            this.panelPt1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPt1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPt1.Controls.Add(this.txtUrnNo);
            this.panelPt1.Controls.Add(this.txtPataintName);
            this.panelPt1.Controls.Add(this.txtBillName);
            this.panelPt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPt1.Location = new System.Drawing.Point(0, 21);
            this.panelPt1.Name = "panelPt1";
            this.panelPt1.Size = new System.Drawing.Size(313, 19);
            this.panelPt1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPt1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPt1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPt1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPt1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPt1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPt1.Style.GradientAngle = 90;
            this.panelPt1.TabIndex = 222;
            // 
            // txtUrnNo
            // 
            this.txtUrnNo.Border.Class = "TextBoxBorder";
            this.txtUrnNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUrnNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUrnNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrnNo.Location = new System.Drawing.Point(212, 0);
            this.txtUrnNo.Name = "txtUrnNo";
            this.txtUrnNo.Size = new System.Drawing.Size(101, 20);
            this.txtUrnNo.TabIndex = 223;
            this.txtUrnNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtUrnNo.WatermarkText = "URN ";
            this.txtUrnNo.TextChanged += new System.EventHandler(this.txtUrnNo_TextChanged);
            // 
            // txtPataintName
            // 
            this.txtPataintName.Border.Class = "TextBoxBorder";
            this.txtPataintName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPataintName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPataintName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPataintName.Location = new System.Drawing.Point(71, 0);
            this.txtPataintName.Name = "txtPataintName";
            this.txtPataintName.Size = new System.Drawing.Size(141, 20);
            this.txtPataintName.TabIndex = 222;
            this.txtPataintName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPataintName.WatermarkText = "Patient Name";
            this.txtPataintName.TextChanged += new System.EventHandler(this.txtPataintName_TextChanged);
            // 
            // txtBillName
            // 
            this.txtBillName.Border.Class = "TextBoxBorder";
            this.txtBillName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillName.Location = new System.Drawing.Point(0, 0);
            this.txtBillName.Name = "txtBillName";
            this.txtBillName.Size = new System.Drawing.Size(71, 20);
            this.txtBillName.TabIndex = 224;
            this.txtBillName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBillName.WatermarkText = "Bill Name";
            this.txtBillName.TextChanged += new System.EventHandler(this.txtBillName_TextChanged);
            // 
            // panelPbtn
            // 
            this.panelPbtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPbtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPbtn.Controls.Add(this.labPMsr);
            this.panelPbtn.Controls.Add(this.btnPPreview);
            this.panelPbtn.Controls.Add(this.btnPClose);
            this.panelPbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPbtn.Location = new System.Drawing.Point(0, 251);
            this.panelPbtn.Name = "panelPbtn";
            this.panelPbtn.Size = new System.Drawing.Size(313, 21);
            this.panelPbtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPbtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPbtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPbtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPbtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPbtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPbtn.Style.GradientAngle = 90;
            this.panelPbtn.TabIndex = 223;
            // 
            // labPMsr
            // 
            this.labPMsr.BackgroundStyle.Class = "";
            this.labPMsr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPMsr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labPMsr.Location = new System.Drawing.Point(0, 0);
            this.labPMsr.Name = "labPMsr";
            this.labPMsr.Size = new System.Drawing.Size(129, 21);
            this.labPMsr.TabIndex = 8;
            // 
            // btnPPreview
            // 
            this.btnPPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPPreview.CallBasePaintBackground = true;
            this.btnPPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPPreview.Location = new System.Drawing.Point(181, 0);
            this.btnPPreview.Name = "btnPPreview";
            this.btnPPreview.Size = new System.Drawing.Size(75, 21);
            this.btnPPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPPreview.TabIndex = 7;
            this.btnPPreview.Text = "Preview";
            this.btnPPreview.Click += new System.EventHandler(this.btnPPreview_Click);
            // 
            // btnPClose
            // 
            this.btnPClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPClose.CallBasePaintBackground = true;
            this.btnPClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPClose.Location = new System.Drawing.Point(256, 0);
            this.btnPClose.Name = "btnPClose";
            this.btnPClose.Size = new System.Drawing.Size(57, 21);
            this.btnPClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPClose.TabIndex = 6;
            this.btnPClose.Text = "Close";
            this.btnPClose.Click += new System.EventHandler(this.btnPClose_Click);
            // 
            // panelPTop
            // 
            this.panelPTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPTop.Controls.Add(this.btnPtopClose);
            this.panelPTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPTop.Location = new System.Drawing.Point(0, 0);
            this.panelPTop.Name = "panelPTop";
            this.panelPTop.Size = new System.Drawing.Size(313, 21);
            this.panelPTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPTop.Style.GradientAngle = 90;
            this.panelPTop.TabIndex = 10031;
            this.panelPTop.Text = "Patient Search";
            this.panelPTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseDown);
            this.panelPTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseMove);
            this.panelPTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseUp);
            // 
            // btnPtopClose
            // 
            this.btnPtopClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPtopClose.CallBasePaintBackground = true;
            this.btnPtopClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPtopClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPtopClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPtopClose.Location = new System.Drawing.Point(298, 0);
            this.btnPtopClose.Name = "btnPtopClose";
            this.btnPtopClose.Size = new System.Drawing.Size(15, 21);
            this.btnPtopClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPtopClose.TabIndex = 7;
            this.btnPtopClose.Text = "X";
            this.btnPtopClose.Click += new System.EventHandler(this.btnPtopClose_Click);
            // 
            // PanelUsr
            // 
            this.PanelUsr.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelUsr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelUsr.Controls.Add(this.DGVusr);
            this.PanelUsr.Controls.Add(this.PanelPeOrdTop);
            this.PanelUsr.Controls.Add(this.panelPtyDown);
            this.PanelUsr.Location = new System.Drawing.Point(32, 21);
            this.PanelUsr.Name = "PanelUsr";
            this.PanelUsr.Size = new System.Drawing.Size(275, 272);
            this.PanelUsr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelUsr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelUsr.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelUsr.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelUsr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelUsr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelUsr.Style.GradientAngle = 90;
            this.PanelUsr.TabIndex = 216;
            this.PanelUsr.Visible = false;
            this.PanelUsr.VisibleChanged += new System.EventHandler(this.PanelUsr_VisibleChanged);
            // 
            // DGVusr
            // 
            this.DGVusr.AllowUserToAddRows = false;
            this.DGVusr.AllowUserToDeleteRows = false;
            this.DGVusr.AllowUserToResizeRows = false;
            this.DGVusr.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.DGVusr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVusr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVusr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVusr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectP});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVusr.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGVusr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVusr.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVusr.Location = new System.Drawing.Point(0, 20);
            this.DGVusr.MultiSelect = false;
            this.DGVusr.Name = "DGVusr";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVusr.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGVusr.RowHeadersVisible = false;
            this.DGVusr.Size = new System.Drawing.Size(275, 230);
            this.DGVusr.TabIndex = 217;
            this.DGVusr.TabStop = false;
            this.DGVusr.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVusr_ColumnHeaderMouseClick);
            // 
            // ColSelectP
            // 
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 50;
            // 
            // PanelPeOrdTop
            // 
            this.PanelPeOrdTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPeOrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPeOrdTop.Controls.Add(this.txtFind);
            this.PanelPeOrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelPeOrdTop.Location = new System.Drawing.Point(0, 0);
            this.PanelPeOrdTop.Name = "PanelPeOrdTop";
            this.PanelPeOrdTop.Size = new System.Drawing.Size(275, 20);
            this.PanelPeOrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPeOrdTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPeOrdTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.PanelPeOrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPeOrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPeOrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPeOrdTop.Style.GradientAngle = 90;
            this.PanelPeOrdTop.TabIndex = 218;
            this.PanelPeOrdTop.Text = "Select User";
            this.PanelPeOrdTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseDown);
            this.PanelPeOrdTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseMove);
            this.PanelPeOrdTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseUp);
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFind.ButtonCustom.Text = "Search";
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFind.FocusHighlightEnabled = true;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(138, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(137, 20);
            this.txtFind.TabIndex = 10013;
            this.txtFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtFind.WatermarkText = "Search Text";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // panelPtyDown
            // 
            this.panelPtyDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPtyDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPtyDown.Controls.Add(this.btnPrintUsr);
            this.panelPtyDown.Controls.Add(this.btnPrntClose);
            this.panelPtyDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPtyDown.Location = new System.Drawing.Point(0, 250);
            this.panelPtyDown.Name = "panelPtyDown";
            this.panelPtyDown.Size = new System.Drawing.Size(275, 22);
            this.panelPtyDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPtyDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPtyDown.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelPtyDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPtyDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPtyDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPtyDown.Style.GradientAngle = 90;
            this.panelPtyDown.TabIndex = 220;
            // 
            // btnPrintUsr
            // 
            this.btnPrintUsr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintUsr.CallBasePaintBackground = true;
            this.btnPrintUsr.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrintUsr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintUsr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintUsr.Location = new System.Drawing.Point(81, 0);
            this.btnPrintUsr.Name = "btnPrintUsr";
            this.btnPrintUsr.Size = new System.Drawing.Size(97, 22);
            this.btnPrintUsr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintUsr.TabIndex = 220;
            this.btnPrintUsr.Text = "&Preview";
            this.btnPrintUsr.Click += new System.EventHandler(this.btnPrintUsr_Click);
            // 
            // btnPrntClose
            // 
            this.btnPrntClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrntClose.CallBasePaintBackground = true;
            this.btnPrntClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrntClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrntClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrntClose.Location = new System.Drawing.Point(178, 0);
            this.btnPrntClose.Name = "btnPrntClose";
            this.btnPrntClose.Size = new System.Drawing.Size(97, 22);
            this.btnPrntClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrntClose.TabIndex = 221;
            this.btnPrntClose.Text = "&Close";
            this.btnPrntClose.Click += new System.EventHandler(this.btnPrntClose_Click);
            // 
            // DgvSales
            // 
            this.DgvSales.AllowUserToAddRows = false;
            this.DgvSales.AllowUserToResizeRows = false;
            this.DgvSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            this.DgvSales.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.DefaultCellStyle = dataGridViewCellStyle8;
            this.DgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvSales.Location = new System.Drawing.Point(0, 0);
            this.DgvSales.Name = "DgvSales";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DgvSales.RowHeadersVisible = false;
            this.DgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvSales.Size = new System.Drawing.Size(922, 423);
            this.DgvSales.TabIndex = 10029;
            this.DgvSales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellClick);
            this.DgvSales.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellDoubleClick);
            this.DgvSales.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSales_ColumnHeaderMouseClick);
            this.DgvSales.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvSales_RowPostPaint);
            // 
            // ColChk
            // 
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "Select";
            this.ColChk.Name = "ColChk";
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 50;
            // 
            // dgvSaleDtls
            // 
            this.dgvSaleDtls.AllowUserToAddRows = false;
            this.dgvSaleDtls.AllowUserToResizeRows = false;
            this.dgvSaleDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSaleDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleDtls.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSaleDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSaleDtls.Location = new System.Drawing.Point(0, 0);
            this.dgvSaleDtls.Name = "dgvSaleDtls";
            this.dgvSaleDtls.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvSaleDtls.RowHeadersVisible = false;
            this.dgvSaleDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSaleDtls.Size = new System.Drawing.Size(922, 423);
            this.dgvSaleDtls.TabIndex = 10031;
            this.dgvSaleDtls.VisibleChanged += new System.EventHandler(this.dgvSaleDtls_VisibleChanged);
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCl.Controls.Add(this.labelX1);
            this.panelCl.Controls.Add(this.lblSaleTot);
            this.panelCl.Controls.Add(this.txtCashTot);
            this.panelCl.Controls.Add(this.labelX2);
            this.panelCl.Controls.Add(this.txtCrTot);
            this.panelCl.Controls.Add(this.labelX3);
            this.panelCl.Controls.Add(this.txtCardTot);
            this.panelCl.Controls.Add(this.labelX4);
            this.panelCl.Controls.Add(this.txtUpiTot);
            this.panelCl.Controls.Add(this.panelEx2);
            this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCl.Location = new System.Drawing.Point(0, 442);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(922, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.Location = new System.Drawing.Point(492, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(41, 21);
            this.labelX1.TabIndex = 10034;
            this.labelX1.Text = "Cash :";
            // 
            // lblSaleTot
            // 
            this.lblSaleTot.BackgroundStyle.Class = "";
            this.lblSaleTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSaleTot.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSaleTot.Location = new System.Drawing.Point(0, 0);
            this.lblSaleTot.Name = "lblSaleTot";
            this.lblSaleTot.Size = new System.Drawing.Size(184, 21);
            this.lblSaleTot.TabIndex = 10032;
            // 
            // txtCashTot
            // 
            this.txtCashTot.AllowDrop = true;
            this.txtCashTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCashTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCashTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCashTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCashTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCashTot.Increment = 1D;
            this.txtCashTot.IsInputReadOnly = true;
            this.txtCashTot.Location = new System.Drawing.Point(533, 0);
            this.txtCashTot.Name = "txtCashTot";
            this.txtCashTot.Size = new System.Drawing.Size(64, 20);
            this.txtCashTot.TabIndex = 10024;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.Location = new System.Drawing.Point(597, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(47, 21);
            this.labelX2.TabIndex = 10035;
            this.labelX2.Text = "  Credit :";
            // 
            // txtCrTot
            // 
            this.txtCrTot.AllowDrop = true;
            this.txtCrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCrTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCrTot.Increment = 1D;
            this.txtCrTot.IsInputReadOnly = true;
            this.txtCrTot.Location = new System.Drawing.Point(644, 0);
            this.txtCrTot.Name = "txtCrTot";
            this.txtCrTot.Size = new System.Drawing.Size(64, 20);
            this.txtCrTot.TabIndex = 10023;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Location = new System.Drawing.Point(708, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(41, 21);
            this.labelX3.TabIndex = 10036;
            this.labelX3.Text = "  Card :";
            // 
            // txtCardTot
            // 
            this.txtCardTot.AllowDrop = true;
            this.txtCardTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCardTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCardTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCardTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCardTot.Increment = 1D;
            this.txtCardTot.IsInputReadOnly = true;
            this.txtCardTot.Location = new System.Drawing.Point(749, 0);
            this.txtCardTot.Name = "txtCardTot";
            this.txtCardTot.Size = new System.Drawing.Size(64, 20);
            this.txtCardTot.TabIndex = 10022;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX4.Location = new System.Drawing.Point(813, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(29, 21);
            this.labelX4.TabIndex = 10037;
            this.labelX4.Text = "UPI :";
            // 
            // txtUpiTot
            // 
            this.txtUpiTot.AllowDrop = true;
            this.txtUpiTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUpiTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUpiTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUpiTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtUpiTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpiTot.ForeColor = System.Drawing.Color.Navy;
            this.txtUpiTot.Increment = 1D;
            this.txtUpiTot.IsInputReadOnly = true;
            this.txtUpiTot.Location = new System.Drawing.Point(842, 0);
            this.txtUpiTot.Name = "txtUpiTot";
            this.txtUpiTot.Size = new System.Drawing.Size(64, 20);
            this.txtUpiTot.TabIndex = 10038;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(906, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(16, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10031;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.chkShowGraph);
            this.panelTop.Controls.Add(this.txtSrch);
            this.panelTop.Controls.Add(this.chkChallan);
            this.panelTop.Controls.Add(this.panelTopRight);
            this.panelTop.Controls.Add(this.chkcard);
            this.panelTop.Controls.Add(this.chkcrd);
            this.panelTop.Controls.Add(this.chkcash);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(922, 19);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            this.panelTop.DoubleClick += new System.EventHandler(this.panelTop_DoubleClick);
            // 
            // chkShowGraph
            // 
            this.chkShowGraph.BackgroundStyle.Class = "";
            this.chkShowGraph.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowGraph.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkShowGraph.Location = new System.Drawing.Point(654, 0);
            this.chkShowGraph.Name = "chkShowGraph";
            this.chkShowGraph.Size = new System.Drawing.Size(83, 19);
            this.chkShowGraph.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowGraph.TabIndex = 10035;
            this.chkShowGraph.Text = "Show Graph";
            this.chkShowGraph.Click += new System.EventHandler(this.chkShowGraph_Click);
            // 
            // txtSrch
            // 
            this.txtSrch.Border.Class = "TextBoxBorder";
            this.txtSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrch.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrch.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF5;
            this.txtSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrch.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrch.FocusHighlightEnabled = true;
            this.txtSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrch.Location = new System.Drawing.Point(737, 0);
            this.txtSrch.Name = "txtSrch";
            this.txtSrch.Size = new System.Drawing.Size(105, 22);
            this.txtSrch.TabIndex = 10034;
            this.txtSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrch.WatermarkText = "Search";
            this.txtSrch.TextChanged += new System.EventHandler(this.txtSrch_TextChanged);
            // 
            // chkChallan
            // 
            this.chkChallan.BackgroundStyle.Class = "";
            this.chkChallan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChallan.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkChallan.Location = new System.Drawing.Point(429, 0);
            this.chkChallan.Name = "chkChallan";
            this.chkChallan.Size = new System.Drawing.Size(59, 19);
            this.chkChallan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChallan.TabIndex = 10033;
            this.chkChallan.Text = "Challan";
            this.chkChallan.Visible = false;
            // 
            // panelTopRight
            // 
            this.panelTopRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTopRight.Controls.Add(this.comUsrs);
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight.Location = new System.Drawing.Point(842, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(80, 19);
            this.panelTopRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopRight.Style.GradientAngle = 90;
            this.panelTopRight.TabIndex = 10032;
            this.panelTopRight.Visible = false;
            // 
            // comUsrs
            // 
            this.comUsrs.DisplayMember = "Text";
            this.comUsrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comUsrs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comUsrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comUsrs.FormattingEnabled = true;
            this.comUsrs.ItemHeight = 17;
            this.comUsrs.Location = new System.Drawing.Point(0, 0);
            this.comUsrs.Name = "comUsrs";
            this.comUsrs.Size = new System.Drawing.Size(80, 23);
            this.comUsrs.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comUsrs.TabIndex = 10032;
            this.comUsrs.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.comUsrs.WatermarkText = "User Name";
            // 
            // chkcard
            // 
            this.chkcard.BackgroundStyle.Class = "";
            this.chkcard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcard.Checked = true;
            this.chkcard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcard.CheckValue = "Y";
            this.chkcard.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkcard.Location = new System.Drawing.Point(383, 0);
            this.chkcard.Name = "chkcard";
            this.chkcard.Size = new System.Drawing.Size(46, 19);
            this.chkcard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkcard.TabIndex = 10027;
            this.chkcard.Text = "Card";
            this.chkcard.Click += new System.EventHandler(this.chkcard_Click);
            // 
            // chkcrd
            // 
            this.chkcrd.BackgroundStyle.Class = "";
            this.chkcrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcrd.Checked = true;
            this.chkcrd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcrd.CheckValue = "Y";
            this.chkcrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkcrd.Location = new System.Drawing.Point(332, 0);
            this.chkcrd.Name = "chkcrd";
            this.chkcrd.Size = new System.Drawing.Size(51, 19);
            this.chkcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkcrd.TabIndex = 10026;
            this.chkcrd.Text = "Credit";
            this.chkcrd.Click += new System.EventHandler(this.chkcrd_Click);
            // 
            // chkcash
            // 
            this.chkcash.BackgroundStyle.Class = "";
            this.chkcash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcash.Checked = true;
            this.chkcash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcash.CheckValue = "Y";
            this.chkcash.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkcash.Location = new System.Drawing.Point(284, 0);
            this.chkcash.Name = "chkcash";
            this.chkcash.Size = new System.Drawing.Size(48, 19);
            this.chkcash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkcash.TabIndex = 10025;
            this.chkcash.Text = "Cash";
            this.chkcash.Click += new System.EventHandler(this.chkcash_Click);
            // 
            // MskTDt
            // 
            this.MskTDt.AllowEmptyState = false;
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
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
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(174, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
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
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 10023;
            this.MskTDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 892);
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(152, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 19);
            this.labelX8.TabIndex = 10022;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AllowEmptyState = false;
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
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
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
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
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 10021;
            this.MskFDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 909);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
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
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10024;
            this.labelX7.Text = "From :";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEnd.Controls.Add(this.lblmsg);
            this.panelEnd.Controls.Add(this.btnDateWise);
            this.panelEnd.Controls.Add(this.btnInvTranDtls);
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Controls.Add(this.btnPrint);
            this.panelEnd.Controls.Add(this.btnInvoicePrint);
            this.panelEnd.Controls.Add(this.btnDelete);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 463);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(922, 21);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            // 
            // lblmsg
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(389, 21);
            this.lblmsg.TabIndex = 6;
            // 
            // btnDateWise
            // 
            this.btnDateWise.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDateWise.CallBasePaintBackground = true;
            this.btnDateWise.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDateWise.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDateWise.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDateWise.Location = new System.Drawing.Point(389, 0);
            this.btnDateWise.Name = "btnDateWise";
            this.btnDateWise.Size = new System.Drawing.Size(105, 21);
            this.btnDateWise.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDateWise.TabIndex = 10;
            this.btnDateWise.Text = "Sales Report";
            this.btnDateWise.Click += new System.EventHandler(this.btnDateWise_Click);
            // 
            // btnInvTranDtls
            // 
            this.btnInvTranDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvTranDtls.CallBasePaintBackground = true;
            this.btnInvTranDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnInvTranDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvTranDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvTranDtls.Location = new System.Drawing.Point(494, 0);
            this.btnInvTranDtls.Name = "btnInvTranDtls";
            this.btnInvTranDtls.Size = new System.Drawing.Size(75, 21);
            this.btnInvTranDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInvTranDtls.TabIndex = 8;
            this.btnInvTranDtls.Text = "&Details";
            this.btnInvTranDtls.Click += new System.EventHandler(this.btnInvTranDtls_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(569, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(113, 21);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = "Group Sale Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Location = new System.Drawing.Point(682, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 21);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnInvoicePrint
            // 
            this.btnInvoicePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvoicePrint.CallBasePaintBackground = true;
            this.btnInvoicePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnInvoicePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvoicePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvoicePrint.Location = new System.Drawing.Point(757, 0);
            this.btnInvoicePrint.Name = "btnInvoicePrint";
            this.btnInvoicePrint.Size = new System.Drawing.Size(90, 21);
            this.btnInvoicePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInvoicePrint.TabIndex = 11;
            this.btnInvoicePrint.Text = "Invoice Print";
            this.btnInvoicePrint.Click += new System.EventHandler(this.btnInvoicePrint_Click);
            this.btnInvoicePrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInvoicePrint_MouseDown);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.CallBasePaintBackground = true;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Location = new System.Drawing.Point(847, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 21);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // SaleRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 484);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "SaleRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SaleRegister_Load);
            this.Shown += new System.EventHandler(this.SaleRegister_Shown);
            this.VisibleChanged += new System.EventHandler(this.SaleRegister_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleRegister_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelPataint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.panelPt1.ResumeLayout(false);
            this.panelPbtn.ResumeLayout(false);
            this.panelPTop.ResumeLayout(false);
            this.PanelUsr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVusr)).EndInit();
            this.PanelPeOrdTop.ResumeLayout(false);
            this.panelPtyDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpiTot)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
