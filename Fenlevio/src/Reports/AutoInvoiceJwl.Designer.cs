namespace Fenlevio.Reports
{
    partial class AutoInvoiceJwl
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

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSales;
        private DevComponents.DotNetBar.PanelEx panelCl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem userWiseSaleDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem dateWiseStocksToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem machineWiseSaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem pataintWiseSaleDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSaleDtls;
        private DevComponents.DotNetBar.LabelX lblSaleTot;
        private DevComponents.Editors.DoubleInput txtCashTot;
        private DevComponents.Editors.DoubleInput txtCrTot;
        private DevComponents.Editors.DoubleInput txtCardTot;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrch;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtStkDate;
        private DevComponents.DotNetBar.LabelX lblStkon;
        private DevComponents.DotNetBar.ButtonX btnGenerate;
        private DevComponents.Editors.DoubleInput txtPerInvamt;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput txtTonInvamt;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput txtPerDiscPer;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelPrds;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvAllPrds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoInvoiceJwl));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.DgvSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.dgvSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPrds = new DevComponents.DotNetBar.PanelEx();
            this.DgvAllPrds = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblSaleTot = new DevComponents.DotNetBar.LabelX();
            this.txtCashTot = new DevComponents.Editors.DoubleInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCrTot = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCardTot = new DevComponents.Editors.DoubleInput();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.btnGenerate = new DevComponents.DotNetBar.ButtonX();
            this.txtPerInvamt = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtTonInvamt = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtStkDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblStkon = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.txtPerDiscPer = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).BeginInit();
            this.panelPrds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvAllPrds)).BeginInit();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerInvamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTonInvamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStkDate)).BeginInit();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerDiscPer)).BeginInit();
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
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMiddle.ContextMenuStrip = this.contextMenuStrip1;
            this.panelMiddle.Controls.Add(this.DgvSales);
            this.panelMiddle.Controls.Add(this.dgvSaleDtls);
            this.panelMiddle.Controls.Add(this.panelPrds);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 19);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(922, 423);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            // 
            // DgvSales
            // 
            this.DgvSales.AllowUserToAddRows = false;
            this.DgvSales.AllowUserToResizeRows = false;
            this.DgvSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            this.DgvSales.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSales.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DgvSales.Location = new System.Drawing.Point(485, 0);
            this.DgvSales.Name = "DgvSales";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DgvSales.RowHeadersVisible = false;
            this.DgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvSales.Size = new System.Drawing.Size(437, 423);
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
            // dgvSaleDtls
            // 
            this.dgvSaleDtls.AllowUserToAddRows = false;
            this.dgvSaleDtls.AllowUserToResizeRows = false;
            this.dgvSaleDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSaleDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleDtls.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSaleDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleDtls.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.dgvSaleDtls.Location = new System.Drawing.Point(485, 0);
            this.dgvSaleDtls.Name = "dgvSaleDtls";
            this.dgvSaleDtls.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSaleDtls.RowHeadersVisible = false;
            this.dgvSaleDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSaleDtls.Size = new System.Drawing.Size(437, 423);
            this.dgvSaleDtls.TabIndex = 10031;
            this.dgvSaleDtls.VisibleChanged += new System.EventHandler(this.dgvSaleDtls_VisibleChanged);
            // 
            // panelPrds
            // 
            this.panelPrds.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrds.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrds.Controls.Add(this.DgvAllPrds);
            this.panelPrds.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrds.Location = new System.Drawing.Point(0, 0);
            this.panelPrds.Margin = new System.Windows.Forms.Padding(1);
            this.panelPrds.Name = "panelPrds";
            this.panelPrds.Size = new System.Drawing.Size(485, 423);
            this.panelPrds.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrds.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelPrds.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrds.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrds.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrds.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelPrds.Style.GradientAngle = 90;
            this.panelPrds.TabIndex = 10034;
            // 
            // DgvAllPrds
            // 
            this.DgvAllPrds.AllowUserToAddRows = false;
            this.DgvAllPrds.AllowUserToResizeRows = false;
            this.DgvAllPrds.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvAllPrds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DgvAllPrds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvAllPrds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1});
            this.DgvAllPrds.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvAllPrds.DefaultCellStyle = dataGridViewCellStyle11;
            this.DgvAllPrds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvAllPrds.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DgvAllPrds.Location = new System.Drawing.Point(0, 0);
            this.DgvAllPrds.Name = "DgvAllPrds";
            this.DgvAllPrds.RowHeadersVisible = false;
            this.DgvAllPrds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvAllPrds.Size = new System.Drawing.Size(485, 423);
            this.DgvAllPrds.TabIndex = 10033;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 50;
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
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.Location = new System.Drawing.Point(585, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(41, 21);
            this.labelX1.TabIndex = 10034;
            this.labelX1.Text = "Cash :";
            // 
            // lblSaleTot
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtCashTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCashTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCashTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCashTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCashTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCashTot.Increment = 1;
            this.txtCashTot.IsInputReadOnly = true;
            this.txtCashTot.Location = new System.Drawing.Point(626, 0);
            this.txtCashTot.Name = "txtCashTot";
            this.txtCashTot.Size = new System.Drawing.Size(64, 20);
            this.txtCashTot.TabIndex = 10024;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.Location = new System.Drawing.Point(690, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(47, 21);
            this.labelX2.TabIndex = 10035;
            this.labelX2.Text = "  Credit :";
            // 
            // txtCrTot
            // 
            this.txtCrTot.AllowDrop = true;
            // 
            // 
            // 
            this.txtCrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCrTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCrTot.Increment = 1;
            this.txtCrTot.IsInputReadOnly = true;
            this.txtCrTot.Location = new System.Drawing.Point(737, 0);
            this.txtCrTot.Name = "txtCrTot";
            this.txtCrTot.Size = new System.Drawing.Size(64, 20);
            this.txtCrTot.TabIndex = 10023;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Location = new System.Drawing.Point(801, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(41, 21);
            this.labelX3.TabIndex = 10036;
            this.labelX3.Text = "  Card :";
            // 
            // txtCardTot
            // 
            this.txtCardTot.AllowDrop = true;
            // 
            // 
            // 
            this.txtCardTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCardTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCardTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCardTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCardTot.Increment = 1;
            this.txtCardTot.IsInputReadOnly = true;
            this.txtCardTot.Location = new System.Drawing.Point(842, 0);
            this.txtCardTot.Name = "txtCardTot";
            this.txtCardTot.Size = new System.Drawing.Size(64, 20);
            this.txtCardTot.TabIndex = 10022;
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
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10031;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.btnGenerate);
            this.panelTop.Controls.Add(this.txtPerInvamt);
            this.panelTop.Controls.Add(this.labelX5);
            this.panelTop.Controls.Add(this.txtTonInvamt);
            this.panelTop.Controls.Add(this.labelX4);
            this.panelTop.Controls.Add(this.txtSrch);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Controls.Add(this.txtStkDate);
            this.panelTop.Controls.Add(this.lblStkon);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(922, 19);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // btnGenerate
            // 
            this.btnGenerate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenerate.CallBasePaintBackground = true;
            this.btnGenerate.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007;
            this.btnGenerate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGenerate.Location = new System.Drawing.Point(809, 0);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 19);
            this.btnGenerate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGenerate.TabIndex = 10039;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtPerInvamt
            // 
            this.txtPerInvamt.BackColor = System.Drawing.Color.White;
            this.txtPerInvamt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPerInvamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPerInvamt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPerInvamt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtPerInvamt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPerInvamt.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtPerInvamt.ForeColor = System.Drawing.Color.Blue;
            this.txtPerInvamt.Increment = 1;
            this.txtPerInvamt.Location = new System.Drawing.Point(748, 0);
            this.txtPerInvamt.Name = "txtPerInvamt";
            this.txtPerInvamt.ShowUpDown = true;
            this.txtPerInvamt.Size = new System.Drawing.Size(61, 22);
            this.txtPerInvamt.TabIndex = 10038;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX5.Location = new System.Drawing.Point(668, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 19);
            this.labelX5.TabIndex = 10037;
            this.labelX5.Text = "Per Bill Amt :";
            // 
            // txtTonInvamt
            // 
            this.txtTonInvamt.BackColor = System.Drawing.Color.White;
            this.txtTonInvamt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTonInvamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTonInvamt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTonInvamt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTonInvamt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTonInvamt.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtTonInvamt.ForeColor = System.Drawing.Color.Blue;
            this.txtTonInvamt.Increment = 1;
            this.txtTonInvamt.Location = new System.Drawing.Point(584, 0);
            this.txtTonInvamt.Name = "txtTonInvamt";
            this.txtTonInvamt.ShowUpDown = true;
            this.txtTonInvamt.Size = new System.Drawing.Size(84, 22);
            this.txtTonInvamt.TabIndex = 10036;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX4.Location = new System.Drawing.Point(467, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(117, 19);
            this.labelX4.TabIndex = 10035;
            this.labelX4.Text = "Total Bills Amount :";
            // 
            // txtSrch
            // 
            // 
            // 
            // 
            this.txtSrch.Border.Class = "TextBoxBorder";
            this.txtSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrch.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrch.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF5;
            this.txtSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrch.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtSrch.FocusHighlightEnabled = true;
            this.txtSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrch.Location = new System.Drawing.Point(818, 0);
            this.txtSrch.Name = "txtSrch";
            this.txtSrch.Size = new System.Drawing.Size(104, 22);
            this.txtSrch.TabIndex = 10034;
            this.txtSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrch.WatermarkText = "Search";
            this.txtSrch.TextChanged += new System.EventHandler(this.txtSrch_TextChanged);
            // 
            // MskTDt
            // 
            this.MskTDt.AllowEmptyState = false;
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
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(357, 0);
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
            this.labelX8.Location = new System.Drawing.Point(335, 0);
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
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(225, 0);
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
            this.labelX7.Location = new System.Drawing.Point(183, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10024;
            this.labelX7.Text = "From :";
            // 
            // txtStkDate
            // 
            this.txtStkDate.AllowEmptyState = false;
            this.txtStkDate.AntiAlias = true;
            this.txtStkDate.AutoAdvance = true;
            this.txtStkDate.AutoOffFreeTextEntry = true;
            this.txtStkDate.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtStkDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkDate.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtStkDate.ButtonCustom.Image")));
            this.txtStkDate.ButtonCustom.Visible = true;
            this.txtStkDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtStkDate.ButtonDropDown.Visible = true;
            this.txtStkDate.CustomFormat = "dd/MM/yyyy";
            this.txtStkDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkDate.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtStkDate.FocusHighlightEnabled = true;
            this.txtStkDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStkDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtStkDate.Location = new System.Drawing.Point(83, 0);
            // 
            // 
            // 
            this.txtStkDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtStkDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtStkDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtStkDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkDate.MonthCalendar.ClearButtonVisible = true;
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtStkDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtStkDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtStkDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtStkDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtStkDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtStkDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtStkDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtStkDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkDate.MonthCalendar.TodayButtonVisible = true;
            this.txtStkDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtStkDate.Name = "txtStkDate";
            this.txtStkDate.Size = new System.Drawing.Size(100, 21);
            this.txtStkDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtStkDate.TabIndex = 10041;
            this.txtStkDate.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 892);
            this.txtStkDate.ButtonCustomClick += new System.EventHandler(this.txtStkDate_ButtonCustomClick);
            // 
            // lblStkon
            // 
            this.lblStkon.BackColor = System.Drawing.Color.Transparent;
            this.lblStkon.BackgroundStyle.Class = "";
            this.lblStkon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStkon.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStkon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblStkon.Location = new System.Drawing.Point(0, 0);
            this.lblStkon.Name = "lblStkon";
            this.lblStkon.Size = new System.Drawing.Size(83, 19);
            this.lblStkon.TabIndex = 10040;
            this.lblStkon.Text = "Stock on Date :";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEnd.Controls.Add(this.txtPerDiscPer);
            this.panelEnd.Controls.Add(this.labelX6);
            this.panelEnd.Controls.Add(this.lblmsg);
            this.panelEnd.Controls.Add(this.btnPrint);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 463);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(922, 21);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            // 
            // txtPerDiscPer
            // 
            this.txtPerDiscPer.BackColor = System.Drawing.Color.White;
            this.txtPerDiscPer.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPerDiscPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPerDiscPer.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPerDiscPer.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtPerDiscPer.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPerDiscPer.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtPerDiscPer.ForeColor = System.Drawing.Color.Blue;
            this.txtPerDiscPer.Increment = 1;
            this.txtPerDiscPer.Location = new System.Drawing.Point(97, 0);
            this.txtPerDiscPer.MaxValue = 99;
            this.txtPerDiscPer.MinValue = -99;
            this.txtPerDiscPer.Name = "txtPerDiscPer";
            this.txtPerDiscPer.ShowUpDown = true;
            this.txtPerDiscPer.Size = new System.Drawing.Size(61, 22);
            this.txtPerDiscPer.TabIndex = 10040;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(97, 21);
            this.labelX6.TabIndex = 10039;
            this.labelX6.Text = "Per Bill Disc% :";
            // 
            // lblmsg
            // 
            // 
            // 
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(847, 21);
            this.lblmsg.TabIndex = 6;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Location = new System.Drawing.Point(847, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 21);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // AutoInvoiceJwl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 484);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "AutoInvoiceJwl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto Invoice Jwl";
            this.Load += new System.EventHandler(this.AutoInvoiceJwl_Load);
            this.VisibleChanged += new System.EventHandler(this.SaleRegister_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleRegister_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).EndInit();
            this.panelPrds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvAllPrds)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPerInvamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTonInvamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStkDate)).EndInit();
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPerDiscPer)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
