namespace Fenlevio.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.Editors;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar;
    
    
    public partial class CounterCheckOut : System.Windows.Forms.Form {
        
        #region Windows Form Designer generated code
        
        //NOTE: The following procedure is required by the Windows Form Designer.
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CounterCheckOut));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.panelPataint = new DevComponents.DotNetBar.PanelEx();
            this.dgvPatient = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPt1 = new DevComponents.DotNetBar.PanelEx();
            this.txtUrnNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPataintName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPbtn = new DevComponents.DotNetBar.PanelEx();
            this.labPMsr = new DevComponents.DotNetBar.LabelX();
            this.btnPPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelTrn = new DevComponents.DotNetBar.ButtonX();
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
            this.ColStatus = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panelRight = new DevComponents.DotNetBar.PanelEx();
            this.panelSaleDetails = new DevComponents.DotNetBar.PanelEx();
            this.dgvSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPrevSaleDtl = new DevComponents.DotNetBar.PanelEx();
            this.dgvPrevSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblScmBillDate = new DevComponents.DotNetBar.LabelX();
            this.lblScmBillNo = new DevComponents.DotNetBar.LabelX();
            this.panel = new DevComponents.DotNetBar.PanelEx();
            this.btnScmDtlClose = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dblSchmDiscAmt = new DevComponents.Editors.DoubleInput();
            this.lblScmBillAmt = new DevComponents.DotNetBar.LabelX();
            this.txtdscScheme = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.txtDoctorName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPatient = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCashTot = new DevComponents.Editors.DoubleInput();
            this.txtSchmeCrTot = new DevComponents.Editors.DoubleInput();
            this.txtCardTot = new DevComponents.Editors.DoubleInput();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.chkChallan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelTopRight = new DevComponents.DotNetBar.PanelEx();
            this.chkUpldData = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcard = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcrd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnBillwisePrint = new DevComponents.DotNetBar.ButtonX();
            this.btnInvTranDtls = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.btnInvoicePrint = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelModify = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.BtnSaveTrn = new DevComponents.DotNetBar.ButtonX();
            this.BtnTran = new DevComponents.DotNetBar.ButtonX();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.panelOtp = new DevComponents.DotNetBar.PanelEx();
            this.txtOpt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelSchemeMob = new DevComponents.DotNetBar.PanelEx();
            this.txtSchemeMob = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelSetTax = new DevComponents.DotNetBar.PanelEx();
            this.cmbTranType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbCredit = new DevComponents.Editors.ComboItem();
            this.CmbCash = new DevComponents.Editors.ComboItem();
            this.CmbCard = new DevComponents.Editors.ComboItem();
            this.CmbUpi = new DevComponents.Editors.ComboItem();
            this.panelTaxGripTop = new DevComponents.DotNetBar.PanelEx();
            this.btnTaxGridClose = new DevComponents.DotNetBar.ButtonX();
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
            this.panelEx1.SuspendLayout();
            this.panelMiddle.SuspendLayout();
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
            this.panelRight.SuspendLayout();
            this.panelSaleDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).BeginInit();
            this.panelPrevSaleDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrevSaleDtls)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panel.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblSchmDiscAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdscScheme)).BeginInit();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchmeCrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.panelModify.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelOtp.SuspendLayout();
            this.panelSchemeMob.SuspendLayout();
            this.panelSetTax.SuspendLayout();
            this.panelTaxGripTop.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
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
            this.panelEx1.Size = new System.Drawing.Size(969, 484);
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
            this.panelMiddle.Controls.Add(this.panelRight);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 22);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(969, 420);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            // 
            // panelPataint
            // 
            this.panelPataint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPataint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPataint.Controls.Add(this.dgvPatient);
            this.panelPataint.Controls.Add(this.panelPt1);
            this.panelPataint.Controls.Add(this.panelPbtn);
            this.panelPataint.Controls.Add(this.panelPTop);
            this.panelPataint.Location = new System.Drawing.Point(25, 21);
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
            this.dgvPatient.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            // 
            // 
            // 
            this.txtUrnNo.Border.Class = "TextBoxBorder";
            this.txtUrnNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUrnNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUrnNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrnNo.Location = new System.Drawing.Point(212, 0);
            this.txtUrnNo.Name = "txtUrnNo";
            this.txtUrnNo.Size = new System.Drawing.Size(101, 20);
            this.txtUrnNo.TabIndex = 223;
            this.txtUrnNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtUrnNo.WatermarkText = "URN ";
            this.txtUrnNo.TextChanged += new System.EventHandler(this.txtUrnNo_TextChanged);
            // 
            // txtPataintName
            // 
            // 
            // 
            // 
            this.txtPataintName.Border.Class = "TextBoxBorder";
            this.txtPataintName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPataintName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPataintName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPataintName.Location = new System.Drawing.Point(71, 0);
            this.txtPataintName.Name = "txtPataintName";
            this.txtPataintName.Size = new System.Drawing.Size(141, 20);
            this.txtPataintName.TabIndex = 222;
            this.txtPataintName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPataintName.WatermarkText = "Patient Name";
            this.txtPataintName.TextChanged += new System.EventHandler(this.txtPataintName_TextChanged);
            // 
            // txtBillName
            // 
            // 
            // 
            // 
            this.txtBillName.Border.Class = "TextBoxBorder";
            this.txtBillName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillName.Location = new System.Drawing.Point(0, 0);
            this.txtBillName.Name = "txtBillName";
            this.txtBillName.Size = new System.Drawing.Size(71, 20);
            this.txtBillName.TabIndex = 224;
            this.txtBillName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtBillName.WatermarkText = "Bill Name";
            this.txtBillName.TextChanged += new System.EventHandler(this.txtBillName_TextChanged);
            // 
            // panelPbtn
            // 
            this.panelPbtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPbtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPbtn.Controls.Add(this.labPMsr);
            this.panelPbtn.Controls.Add(this.btnPPreview);
            this.panelPbtn.Controls.Add(this.btnCancelTrn);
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
            // 
            // 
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
            this.btnPPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPPreview.Location = new System.Drawing.Point(181, 0);
            this.btnPPreview.Name = "btnPPreview";
            this.btnPPreview.Size = new System.Drawing.Size(75, 21);
            this.btnPPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnPPreview.TabIndex = 7;
            this.btnPPreview.Text = "Preview";
            this.btnPPreview.Click += new System.EventHandler(this.btnPPreview_Click);
            // 
            // btnCancelTrn
            // 
            this.btnCancelTrn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelTrn.CallBasePaintBackground = true;
            this.btnCancelTrn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelTrn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelTrn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelTrn.Location = new System.Drawing.Point(256, 0);
            this.btnCancelTrn.Name = "btnCancelTrn";
            this.btnCancelTrn.Size = new System.Drawing.Size(57, 21);
            this.btnCancelTrn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnCancelTrn.TabIndex = 6;
            this.btnCancelTrn.Text = "Close";
            this.btnCancelTrn.Click += new System.EventHandler(this.btnPClose_Click);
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
            this.btnPtopClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPtopClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPtopClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPtopClose.Location = new System.Drawing.Point(298, 0);
            this.btnPtopClose.Name = "btnPtopClose";
            this.btnPtopClose.Size = new System.Drawing.Size(15, 21);
            this.btnPtopClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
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
            this.DGVusr.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            // 
            // 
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
            this.btnPrintUsr.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnPrintUsr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintUsr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintUsr.Location = new System.Drawing.Point(81, 0);
            this.btnPrintUsr.Name = "btnPrintUsr";
            this.btnPrintUsr.Size = new System.Drawing.Size(97, 22);
            this.btnPrintUsr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnPrintUsr.TabIndex = 220;
            this.btnPrintUsr.Text = "&Preview";
            this.btnPrintUsr.Click += new System.EventHandler(this.btnPrintUsr_Click);
            // 
            // btnPrntClose
            // 
            this.btnPrntClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrntClose.CallBasePaintBackground = true;
            this.btnPrntClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnPrntClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrntClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrntClose.Location = new System.Drawing.Point(178, 0);
            this.btnPrntClose.Name = "btnPrntClose";
            this.btnPrntClose.Size = new System.Drawing.Size(97, 22);
            this.btnPrntClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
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
            this.ColChk,
            this.ColStatus});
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
            this.DgvSales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            this.DgvSales.Size = new System.Drawing.Size(520, 420);
            this.DgvSales.TabIndex = 10029;
            this.DgvSales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellClick);
            this.DgvSales.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellContentClick);
            this.DgvSales.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellDoubleClick);
            this.DgvSales.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellEnter);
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
            // ColStatus
            // 
            this.ColStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColStatus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.MinimumWidth = 75;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColStatus.Text = null;
            this.ColStatus.Width = 75;
            // 
            // panelRight
            // 
            this.panelRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelRight.Controls.Add(this.panelSaleDetails);
            this.panelRight.Controls.Add(this.panelPrevSaleDtl);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(520, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(449, 420);
            this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRight.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRight.Style.GradientAngle = 90;
            this.panelRight.TabIndex = 10032;
            // 
            // panelSaleDetails
            // 
            this.panelSaleDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSaleDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSaleDetails.Controls.Add(this.dgvSaleDtls);
            this.panelSaleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSaleDetails.Location = new System.Drawing.Point(0, 0);
            this.panelSaleDetails.Name = "panelSaleDetails";
            this.panelSaleDetails.Size = new System.Drawing.Size(449, 212);
            this.panelSaleDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSaleDetails.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSaleDetails.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSaleDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSaleDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSaleDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSaleDetails.Style.GradientAngle = 90;
            this.panelSaleDetails.TabIndex = 10033;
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
            this.dgvSaleDtls.EnableHeadersVisualStyles = false;
            this.dgvSaleDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            this.dgvSaleDtls.Size = new System.Drawing.Size(449, 212);
            this.dgvSaleDtls.TabIndex = 10033;
            this.dgvSaleDtls.VisibleChanged += new System.EventHandler(this.dgvSaleDtls_VisibleChanged);
            // 
            // panelPrevSaleDtl
            // 
            this.panelPrevSaleDtl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrevSaleDtl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrevSaleDtl.Controls.Add(this.dgvPrevSaleDtls);
            this.panelPrevSaleDtl.Controls.Add(this.panelEx3);
            this.panelPrevSaleDtl.Controls.Add(this.panel);
            this.panelPrevSaleDtl.Controls.Add(this.panelEx4);
            this.panelPrevSaleDtl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrevSaleDtl.Location = new System.Drawing.Point(0, 212);
            this.panelPrevSaleDtl.Name = "panelPrevSaleDtl";
            this.panelPrevSaleDtl.Size = new System.Drawing.Size(449, 208);
            this.panelPrevSaleDtl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrevSaleDtl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelPrevSaleDtl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPrevSaleDtl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrevSaleDtl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrevSaleDtl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrevSaleDtl.Style.GradientAngle = 90;
            this.panelPrevSaleDtl.TabIndex = 10034;
            this.panelPrevSaleDtl.Visible = false;
            // 
            // dgvPrevSaleDtls
            // 
            this.dgvPrevSaleDtls.AllowUserToAddRows = false;
            this.dgvPrevSaleDtls.AllowUserToResizeRows = false;
            this.dgvPrevSaleDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrevSaleDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvPrevSaleDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrevSaleDtls.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrevSaleDtls.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvPrevSaleDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrevSaleDtls.EnableHeadersVisualStyles = false;
            this.dgvPrevSaleDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvPrevSaleDtls.Location = new System.Drawing.Point(0, 39);
            this.dgvPrevSaleDtls.Name = "dgvPrevSaleDtls";
            this.dgvPrevSaleDtls.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrevSaleDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvPrevSaleDtls.RowHeadersVisible = false;
            this.dgvPrevSaleDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPrevSaleDtls.Size = new System.Drawing.Size(449, 149);
            this.dgvPrevSaleDtls.TabIndex = 10034;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.lblScmBillDate);
            this.panelEx3.Controls.Add(this.lblScmBillNo);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 21);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(449, 18);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10035;
            // 
            // lblScmBillDate
            // 
            this.lblScmBillDate.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblScmBillDate.BackgroundStyle.Class = "";
            this.lblScmBillDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblScmBillDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblScmBillDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblScmBillDate.Location = new System.Drawing.Point(329, 0);
            this.lblScmBillDate.Name = "lblScmBillDate";
            this.lblScmBillDate.Size = new System.Drawing.Size(120, 18);
            this.lblScmBillDate.TabIndex = 10027;
            this.lblScmBillDate.Text = "Bill Date";
            this.lblScmBillDate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblScmBillNo
            // 
            this.lblScmBillNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblScmBillNo.BackgroundStyle.Class = "";
            this.lblScmBillNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblScmBillNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblScmBillNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblScmBillNo.Location = new System.Drawing.Point(0, 0);
            this.lblScmBillNo.Name = "lblScmBillNo";
            this.lblScmBillNo.Size = new System.Drawing.Size(125, 18);
            this.lblScmBillNo.TabIndex = 10025;
            this.lblScmBillNo.Text = "Bill No";
            // 
            // panel
            // 
            this.panel.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel.Controls.Add(this.btnScmDtlClose);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(449, 21);
            this.panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel.Style.GradientAngle = 90;
            this.panel.TabIndex = 10022;
            this.panel.Text = "Previous Bill Details";
            // 
            // btnScmDtlClose
            // 
            this.btnScmDtlClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScmDtlClose.CallBasePaintBackground = true;
            this.btnScmDtlClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnScmDtlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnScmDtlClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnScmDtlClose.Location = new System.Drawing.Point(433, 0);
            this.btnScmDtlClose.Name = "btnScmDtlClose";
            this.btnScmDtlClose.Size = new System.Drawing.Size(16, 21);
            this.btnScmDtlClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnScmDtlClose.TabIndex = 10026;
            this.btnScmDtlClose.Text = "X";
            this.btnScmDtlClose.Click += new System.EventHandler(this.btnScmDtlClose_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.dblSchmDiscAmt);
            this.panelEx4.Controls.Add(this.lblScmBillAmt);
            this.panelEx4.Controls.Add(this.txtdscScheme);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 188);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(449, 20);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 10036;
            this.panelEx4.DoubleClick += new System.EventHandler(this.panelEx4_DoubleClick);
            // 
            // dblSchmDiscAmt
            // 
            this.dblSchmDiscAmt.AllowDrop = true;
            // 
            // 
            // 
            this.dblSchmDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblSchmDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblSchmDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblSchmDiscAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.dblSchmDiscAmt.Enabled = false;
            this.dblSchmDiscAmt.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblSchmDiscAmt.ForeColor = System.Drawing.Color.Navy;
            this.dblSchmDiscAmt.Increment = 1;
            this.dblSchmDiscAmt.IsInputReadOnly = true;
            this.dblSchmDiscAmt.Location = new System.Drawing.Point(137, 0);
            this.dblSchmDiscAmt.Name = "dblSchmDiscAmt";
            this.dblSchmDiscAmt.Size = new System.Drawing.Size(58, 20);
            this.dblSchmDiscAmt.TabIndex = 10030;
            // 
            // lblScmBillAmt
            // 
            this.lblScmBillAmt.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblScmBillAmt.BackgroundStyle.Class = "";
            this.lblScmBillAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblScmBillAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblScmBillAmt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblScmBillAmt.Location = new System.Drawing.Point(299, 0);
            this.lblScmBillAmt.Name = "lblScmBillAmt";
            this.lblScmBillAmt.Size = new System.Drawing.Size(150, 20);
            this.lblScmBillAmt.TabIndex = 10027;
            this.lblScmBillAmt.Text = "Bill Amount :";
            this.lblScmBillAmt.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtdscScheme
            // 
            // 
            // 
            // 
            this.txtdscScheme.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdscScheme.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdscScheme.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdscScheme.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtdscScheme.Enabled = false;
            this.txtdscScheme.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdscScheme.ForeColor = System.Drawing.Color.Maroon;
            this.txtdscScheme.Increment = 1;
            this.txtdscScheme.Location = new System.Drawing.Point(86, 0);
            this.txtdscScheme.MaxValue = 99.99;
            this.txtdscScheme.MinValue = -99.99;
            this.txtdscScheme.Name = "txtdscScheme";
            this.txtdscScheme.ShowUpDown = true;
            this.txtdscScheme.Size = new System.Drawing.Size(51, 22);
            this.txtdscScheme.TabIndex = 10029;
            this.txtdscScheme.ValueChanged += new System.EventHandler(this.txtdscScheme_ValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(86, 20);
            this.labelX3.TabIndex = 10028;
            this.labelX3.Text = "Scheme Disc :";
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCl.Controls.Add(this.txtDoctorName);
            this.panelCl.Controls.Add(this.txtPatient);
            this.panelCl.Controls.Add(this.txtCashTot);
            this.panelCl.Controls.Add(this.txtSchmeCrTot);
            this.panelCl.Controls.Add(this.txtCardTot);
            this.panelCl.Controls.Add(this.panelEx2);
            this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCl.Location = new System.Drawing.Point(0, 442);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(969, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
            // 
            // txtDoctorName
            // 
            // 
            // 
            // 
            this.txtDoctorName.Border.Class = "TextBoxBorder";
            this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoctorName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtDoctorName.FocusHighlightEnabled = true;
            this.txtDoctorName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDoctorName.Location = new System.Drawing.Point(171, 0);
            this.txtDoctorName.MaxLength = 60;
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Size = new System.Drawing.Size(165, 22);
            this.txtDoctorName.TabIndex = 10033;
            this.txtDoctorName.Visible = false;
            this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDoctorName.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtDoctorName.WatermarkText = "Doctor\'s Name";
            // 
            // txtPatient
            // 
            // 
            // 
            // 
            this.txtPatient.Border.Class = "TextBoxBorder";
            this.txtPatient.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatient.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatient.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatient.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtPatient.FocusHighlightEnabled = true;
            this.txtPatient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatient.Location = new System.Drawing.Point(0, 0);
            this.txtPatient.MaxLength = 50;
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(171, 22);
            this.txtPatient.TabIndex = 10032;
            this.txtPatient.Visible = false;
            this.txtPatient.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPatient.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtPatient.WatermarkText = "Customer\'s Name";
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
            this.txtCashTot.Location = new System.Drawing.Point(761, 0);
            this.txtCashTot.Name = "txtCashTot";
            this.txtCashTot.Size = new System.Drawing.Size(64, 20);
            this.txtCashTot.TabIndex = 10024;
            this.txtCashTot.Visible = false;
            // 
            // txtSchmeCrTot
            // 
            this.txtSchmeCrTot.AllowDrop = true;
            // 
            // 
            // 
            this.txtSchmeCrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSchmeCrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSchmeCrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSchmeCrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSchmeCrTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSchmeCrTot.ForeColor = System.Drawing.Color.Navy;
            this.txtSchmeCrTot.Increment = 1;
            this.txtSchmeCrTot.IsInputReadOnly = true;
            this.txtSchmeCrTot.Location = new System.Drawing.Point(825, 0);
            this.txtSchmeCrTot.Name = "txtSchmeCrTot";
            this.txtSchmeCrTot.Size = new System.Drawing.Size(64, 20);
            this.txtSchmeCrTot.TabIndex = 10023;
            this.txtSchmeCrTot.Visible = false;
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
            this.txtCardTot.Location = new System.Drawing.Point(889, 0);
            this.txtCardTot.Name = "txtCardTot";
            this.txtCardTot.Size = new System.Drawing.Size(64, 20);
            this.txtCardTot.TabIndex = 10022;
            this.txtCardTot.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(953, 0);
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
            this.panelTop.Controls.Add(this.chkChallan);
            this.panelTop.Controls.Add(this.panelTopRight);
            this.panelTop.Controls.Add(this.chkcard);
            this.panelTop.Controls.Add(this.chkcrd);
            this.panelTop.Controls.Add(this.chkcash);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(969, 22);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            this.panelTop.DoubleClick += new System.EventHandler(this.panelTop_DoubleClick);
            // 
            // chkChallan
            // 
            // 
            // 
            // 
            this.chkChallan.BackgroundStyle.Class = "";
            this.chkChallan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChallan.Location = new System.Drawing.Point(451, 2);
            this.chkChallan.Name = "chkChallan";
            this.chkChallan.Size = new System.Drawing.Size(63, 23);
            this.chkChallan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.chkChallan.TabIndex = 10033;
            this.chkChallan.Text = "Challan";
            this.chkChallan.Visible = false;
            // 
            // panelTopRight
            // 
            this.panelTopRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTopRight.Controls.Add(this.chkUpldData);
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight.Location = new System.Drawing.Point(843, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(126, 22);
            this.panelTopRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopRight.Style.GradientAngle = 90;
            this.panelTopRight.TabIndex = 10032;
            // 
            // chkUpldData
            // 
            // 
            // 
            // 
            this.chkUpldData.BackgroundStyle.Class = "";
            this.chkUpldData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUpldData.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkUpldData.Location = new System.Drawing.Point(57, 0);
            this.chkUpldData.Name = "chkUpldData";
            this.chkUpldData.Size = new System.Drawing.Size(69, 22);
            this.chkUpldData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.chkUpldData.TabIndex = 10031;
            this.chkUpldData.Text = "Show All";
            this.chkUpldData.Click += new System.EventHandler(this.chkUpldData_Click);
            // 
            // chkcard
            // 
            // 
            // 
            // 
            this.chkcard.BackgroundStyle.Class = "";
            this.chkcard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcard.Checked = true;
            this.chkcard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcard.CheckValue = "Y";
            this.chkcard.Location = new System.Drawing.Point(399, 2);
            this.chkcard.Name = "chkcard";
            this.chkcard.Size = new System.Drawing.Size(46, 23);
            this.chkcard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.chkcard.TabIndex = 10027;
            this.chkcard.Text = "Card";
            this.chkcard.Visible = false;
            this.chkcard.Click += new System.EventHandler(this.chkcard_Click);
            // 
            // chkcrd
            // 
            // 
            // 
            // 
            this.chkcrd.BackgroundStyle.Class = "";
            this.chkcrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcrd.Checked = true;
            this.chkcrd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcrd.CheckValue = "Y";
            this.chkcrd.Location = new System.Drawing.Point(349, 1);
            this.chkcrd.Name = "chkcrd";
            this.chkcrd.Size = new System.Drawing.Size(51, 23);
            this.chkcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.chkcrd.TabIndex = 10026;
            this.chkcrd.Text = "Credit";
            this.chkcrd.Visible = false;
            this.chkcrd.Click += new System.EventHandler(this.chkcrd_Click);
            // 
            // chkcash
            // 
            // 
            // 
            // 
            this.chkcash.BackgroundStyle.Class = "";
            this.chkcash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcash.Checked = true;
            this.chkcash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcash.CheckValue = "Y";
            this.chkcash.Location = new System.Drawing.Point(300, 2);
            this.chkcash.Name = "chkcash";
            this.chkcash.Size = new System.Drawing.Size(48, 23);
            this.chkcash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.chkcash.TabIndex = 10025;
            this.chkcash.Text = "Cash";
            this.chkcash.Visible = false;
            this.chkcash.Click += new System.EventHandler(this.chkcash_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(6, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10024;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(187, 4);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(162, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 19);
            this.labelX8.TabIndex = 10022;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(48, 4);
            // 
            // 
            // 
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
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 10021;
            this.MskFDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 909);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEnd.Controls.Add(this.btnBillwisePrint);
            this.panelEnd.Controls.Add(this.btnInvTranDtls);
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Controls.Add(this.lblmsg);
            this.panelEnd.Controls.Add(this.btnInvoicePrint);
            this.panelEnd.Controls.Add(this.btnOk);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 463);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(969, 21);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            // 
            // btnBillwisePrint
            // 
            this.btnBillwisePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBillwisePrint.CallBasePaintBackground = true;
            this.btnBillwisePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBillwisePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBillwisePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBillwisePrint.Location = new System.Drawing.Point(526, 0);
            this.btnBillwisePrint.Name = "btnBillwisePrint";
            this.btnBillwisePrint.Size = new System.Drawing.Size(105, 21);
            this.btnBillwisePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnBillwisePrint.TabIndex = 9;
            this.btnBillwisePrint.Text = "Bill Wise Print";
            this.btnBillwisePrint.Visible = false;
            this.btnBillwisePrint.Click += new System.EventHandler(this.btnBillwisePrint_Click);
            // 
            // btnInvTranDtls
            // 
            this.btnInvTranDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvTranDtls.CallBasePaintBackground = true;
            this.btnInvTranDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInvTranDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvTranDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvTranDtls.Location = new System.Drawing.Point(631, 0);
            this.btnInvTranDtls.Name = "btnInvTranDtls";
            this.btnInvTranDtls.Size = new System.Drawing.Size(75, 21);
            this.btnInvTranDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnInvTranDtls.TabIndex = 8;
            this.btnInvTranDtls.Text = "&Details";
            this.btnInvTranDtls.Visible = false;
            this.btnInvTranDtls.Click += new System.EventHandler(this.btnInvTranDtls_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(706, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(113, 21);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = "Group Sale Print";
            this.btn_Print.Visible = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // lblmsg
            // 
            // 
            // 
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(355, 21);
            this.lblmsg.TabIndex = 6;
            // 
            // btnInvoicePrint
            // 
            this.btnInvoicePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvoicePrint.CallBasePaintBackground = true;
            this.btnInvoicePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInvoicePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvoicePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvoicePrint.Location = new System.Drawing.Point(819, 0);
            this.btnInvoicePrint.Name = "btnInvoicePrint";
            this.btnInvoicePrint.Size = new System.Drawing.Size(75, 21);
            this.btnInvoicePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnInvoicePrint.TabIndex = 5;
            this.btnInvoicePrint.Text = "Print";
            this.btnInvoicePrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnInvoicePrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInvoicePrint_MouseDown);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(894, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 21);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Paid All";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelModify
            // 
            this.panelModify.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelModify.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.panelModify.Controls.Add(this.panelEx8);
            this.panelModify.Controls.Add(this.panelEx11);
            this.panelModify.Controls.Add(this.panelSetTax);
            this.panelModify.Controls.Add(this.panelTaxGripTop);
            this.panelModify.Location = new System.Drawing.Point(188, 151);
            this.panelModify.Name = "panelModify";
            this.panelModify.Size = new System.Drawing.Size(252, 104);
            this.panelModify.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelModify.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelModify.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelModify.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelModify.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelModify.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelModify.Style.GradientAngle = 90;
            this.panelModify.TabIndex = 224;
            this.panelModify.Visible = false;
            this.panelModify.VisibleChanged += new System.EventHandler(this.panelModify_VisibleChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.BtnSaveTrn);
            this.panelEx8.Controls.Add(this.BtnTran);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 78);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(252, 26);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 10024;
            // 
            // BtnSaveTrn
            // 
            this.BtnSaveTrn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveTrn.CallBasePaintBackground = true;
            this.BtnSaveTrn.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.BtnSaveTrn.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveTrn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveTrn.Location = new System.Drawing.Point(144, 0);
            this.BtnSaveTrn.Name = "BtnSaveTrn";
            this.BtnSaveTrn.Size = new System.Drawing.Size(54, 26);
            this.BtnSaveTrn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BtnSaveTrn.TabIndex = 10024;
            this.BtnSaveTrn.Text = "&Save";
            this.BtnSaveTrn.Click += new System.EventHandler(this.BtnSaveTrn_Click);
            // 
            // BtnTran
            // 
            this.BtnTran.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnTran.CallBasePaintBackground = true;
            this.BtnTran.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.BtnTran.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnTran.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnTran.Location = new System.Drawing.Point(198, 0);
            this.BtnTran.Name = "BtnTran";
            this.BtnTran.Size = new System.Drawing.Size(54, 26);
            this.BtnTran.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BtnTran.TabIndex = 10025;
            this.BtnTran.Text = "&Cancel";
            this.BtnTran.Click += new System.EventHandler(this.BtnTran_Click);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx11.Controls.Add(this.panelOtp);
            this.panelEx11.Controls.Add(this.panelSchemeMob);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 40);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(252, 38);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 10025;
            // 
            // panelOtp
            // 
            this.panelOtp.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOtp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelOtp.Controls.Add(this.txtOpt);
            this.panelOtp.Controls.Add(this.labelX2);
            this.panelOtp.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOtp.Location = new System.Drawing.Point(0, 19);
            this.panelOtp.Name = "panelOtp";
            this.panelOtp.Size = new System.Drawing.Size(252, 18);
            this.panelOtp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOtp.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelOtp.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelOtp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOtp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOtp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOtp.Style.GradientAngle = 90;
            this.panelOtp.TabIndex = 10023;
            this.panelOtp.Visible = false;
            // 
            // txtOpt
            // 
            // 
            // 
            // 
            this.txtOpt.Border.Class = "TextBoxBorder";
            this.txtOpt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOpt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtOpt.Location = new System.Drawing.Point(74, 0);
            this.txtOpt.Name = "txtOpt";
            this.txtOpt.Size = new System.Drawing.Size(78, 20);
            this.txtOpt.TabIndex = 224;
            this.txtOpt.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtOpt.WatermarkText = "OTP";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 18);
            this.labelX2.TabIndex = 10025;
            this.labelX2.Text = "Enter OTP :";
            // 
            // panelSchemeMob
            // 
            this.panelSchemeMob.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSchemeMob.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSchemeMob.Controls.Add(this.txtSchemeMob);
            this.panelSchemeMob.Controls.Add(this.labelX1);
            this.panelSchemeMob.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSchemeMob.Location = new System.Drawing.Point(0, 0);
            this.panelSchemeMob.Name = "panelSchemeMob";
            this.panelSchemeMob.Size = new System.Drawing.Size(252, 19);
            this.panelSchemeMob.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSchemeMob.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSchemeMob.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSchemeMob.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSchemeMob.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSchemeMob.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSchemeMob.Style.GradientAngle = 90;
            this.panelSchemeMob.TabIndex = 10022;
            // 
            // txtSchemeMob
            // 
            // 
            // 
            // 
            this.txtSchemeMob.Border.Class = "TextBoxBorder";
            this.txtSchemeMob.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSchemeMob.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSchemeMob.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSchemeMob.Location = new System.Drawing.Point(116, 0);
            this.txtSchemeMob.Name = "txtSchemeMob";
            this.txtSchemeMob.Size = new System.Drawing.Size(101, 20);
            this.txtSchemeMob.TabIndex = 224;
            this.txtSchemeMob.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtSchemeMob.WatermarkText = "Mobile No";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(116, 19);
            this.labelX1.TabIndex = 10025;
            this.labelX1.Text = "Scheme Mobile No :";
            // 
            // panelSetTax
            // 
            this.panelSetTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSetTax.Controls.Add(this.cmbTranType);
            this.panelSetTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetTax.Location = new System.Drawing.Point(0, 21);
            this.panelSetTax.Name = "panelSetTax";
            this.panelSetTax.Size = new System.Drawing.Size(252, 19);
            this.panelSetTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSetTax.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSetTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetTax.Style.GradientAngle = 90;
            this.panelSetTax.TabIndex = 10022;
            // 
            // cmbTranType
            // 
            this.cmbTranType.DisplayMember = "Text";
            this.cmbTranType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTranType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTranType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTranType.FormattingEnabled = true;
            this.cmbTranType.ItemHeight = 14;
            this.cmbTranType.Items.AddRange(new object[] {
            this.CmbCredit,
            this.CmbCash,
            this.CmbCard,
            this.CmbUpi});
            this.cmbTranType.Location = new System.Drawing.Point(0, 0);
            this.cmbTranType.Name = "cmbTranType";
            this.cmbTranType.Size = new System.Drawing.Size(252, 20);
            this.cmbTranType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTranType.TabIndex = 6;
            this.cmbTranType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.cmbTranType.WatermarkText = "Transaction Type";
            // 
            // CmbCredit
            // 
            this.CmbCredit.Text = "Credit";
            // 
            // CmbCash
            // 
            this.CmbCash.Text = "Cash";
            // 
            // CmbCard
            // 
            this.CmbCard.Text = "Card";
            // 
            // CmbUpi
            // 
            this.CmbUpi.Text = "UPI";
            // 
            // panelTaxGripTop
            // 
            this.panelTaxGripTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxGripTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTaxGripTop.Controls.Add(this.btnTaxGridClose);
            this.panelTaxGripTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxGripTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxGripTop.Name = "panelTaxGripTop";
            this.panelTaxGripTop.Size = new System.Drawing.Size(252, 21);
            this.panelTaxGripTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxGripTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelTaxGripTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxGripTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxGripTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxGripTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxGripTop.Style.GradientAngle = 90;
            this.panelTaxGripTop.TabIndex = 10021;
            this.panelTaxGripTop.Text = "Modify Transation Type";
            this.panelTaxGripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseDown);
            this.panelTaxGripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseMove);
            this.panelTaxGripTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseUp);
            // 
            // btnTaxGridClose
            // 
            this.btnTaxGridClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxGridClose.CallBasePaintBackground = true;
            this.btnTaxGridClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnTaxGridClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxGridClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaxGridClose.Location = new System.Drawing.Point(234, 0);
            this.btnTaxGridClose.Name = "btnTaxGridClose";
            this.btnTaxGridClose.Size = new System.Drawing.Size(18, 21);
            this.btnTaxGridClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnTaxGridClose.TabIndex = 10026;
            this.btnTaxGridClose.Text = "X";
            this.btnTaxGridClose.Click += new System.EventHandler(this.btnTaxGridClose_Click);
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
            // CounterCheckOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 484);
            this.Controls.Add(this.panelModify);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "CounterCheckOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter Check";
            this.Load += new System.EventHandler(this.SaleRegister_Load);
            this.Shown += new System.EventHandler(this.SaleRegister_Shown);
            this.VisibleChanged += new System.EventHandler(this.SaleRegister_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleRegister_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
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
            this.panelRight.ResumeLayout(false);
            this.panelSaleDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).EndInit();
            this.panelPrevSaleDtl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrevSaleDtls)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblSchmDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdscScheme)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchmeCrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.panelModify.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelOtp.ResumeLayout(false);
            this.panelSchemeMob.ResumeLayout(false);
            this.panelSetTax.ResumeLayout(false);
            this.panelTaxGripTop.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private DevComponents.DotNetBar.PanelEx panelEx1;
        
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        
        private DevComponents.DotNetBar.PanelEx panelEnd;
        
        private DevComponents.DotNetBar.ButtonX btnOk;
        
        private DevComponents.DotNetBar.PanelEx panelTop;
        
        private DevComponents.DotNetBar.ButtonX btnInvoicePrint;
        
        private DevComponents.DotNetBar.LabelX lblmsg;
        
        private DevComponents.DotNetBar.ButtonX btn_Print;
        
        private DevComponents.DotNetBar.ButtonX btnInvTranDtls;
        
        private DevComponents.DotNetBar.ButtonX btnBillwisePrint;
        
        private ContextMenuStrip contextMenuStrip1;
        
        private ToolStripMenuItem pataintWiseSaleDetailsToolStripMenuItem;
        
        private ToolStripSeparator toolStripMenuItem5;
        
        private ToolStripSeparator toolStripMenuItem2;
        
        private ToolStripMenuItem toolStripMenuItem7;
        
        private DataGridViewCheckBoxColumn ColSelectP;
        
        private PanelEx PanelUsr;
        
        private DataGridViewX DGVusr;
        
        private PanelEx PanelPeOrdTop;
        
        private PanelEx panelPtyDown;
        
        private ButtonX btnPrintUsr;
        
        private ButtonX btnPrntClose;
        
        private DevComponents.DotNetBar.LabelX labelX7;
        
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        
        private DevComponents.DotNetBar.LabelX labelX8;
        
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        
        private PanelEx panelEx2;
        
        private PanelEx panelEx3;
        
        private PanelEx panelEx4;
        
        private DevComponents.DotNetBar.LabelX lblScmBillDate;
        
        private DevComponents.DotNetBar.LabelX lblScmBillNo;
        
        private ButtonX btnScmDtlClose;
        
        private PanelEx panel;
        
        private PanelEx panelSaleDetails;
        
        private DataGridViewX dgvSaleDtls;
        
        private PanelEx panelRight;
        
        private PanelEx panelPrevSaleDtl;
        
        private DataGridViewX dgvPrevSaleDtls;
        
        private PanelEx panelCl;
        
        private DevComponents.Editors.DoubleInput txtdscScheme;
        
        private DevComponents.DotNetBar.LabelX labelX3;
        
        private DevComponents.Editors.DoubleInput dblSchmDiscAmt;
        
        private DevComponents.DotNetBar.LabelX lblScmBillAmt;
        
        private PanelEx panelModify;
        
        private PanelEx panelEx8;
        
        private ButtonX BtnSaveTrn;
        
        private ButtonX BtnTran;
        
        private PanelEx panelEx11;
        
        private PanelEx panelOtp;
        
        private TextBoxX txtOpt;
        
        private DevComponents.DotNetBar.LabelX labelX2;
        
        private PanelEx panelSchemeMob;
        
        private TextBoxX txtSchemeMob;
        
        private DevComponents.DotNetBar.LabelX labelX1;
        
        private PanelEx panelSetTax;
        
        private ComboBoxEx cmbTranType;
        
        private DevComponents.Editors.ComboItem CmbCredit;
        
        private DevComponents.Editors.ComboItem CmbCash;
        
        private DevComponents.Editors.ComboItem CmbCard;
        
        private DevComponents.Editors.ComboItem CmbUpi;
        
        private PanelEx panelTaxGripTop;
        
        private ButtonX btnTaxGridClose;
        
        private ToolStripMenuItem userWiseSaleDetailsToolStripMenuItem;
        
        private DevComponents.Editors.DoubleInput txtCashTot;
        
        private DevComponents.Editors.DoubleInput txtSchmeCrTot;
        
        private DevComponents.Editors.DoubleInput txtCardTot;
        
        private CheckBoxX chkUpldData;
        
        private CheckBoxX chkcash;
        
        private CheckBoxX chkcard;
        
        private CheckBoxX chkcrd;
        
        private CheckBoxX chkChallan;
        
        internal TextBoxX txtDoctorName;
        
        internal TextBoxX txtPatient;
        
        internal PanelEx panelPataint;
        
        internal TextBoxX txtPataintName;
        
        internal PanelEx panelPbtn;
        
        internal ButtonX btnCancelTrn;
        
        internal PanelEx panelPTop;
        
        internal LabelX labPMsr;
        
        internal ButtonX btnPPreview;
        
        internal TextBoxX txtFind;
        
        internal DataGridViewCheckBoxColumn ColChk;
        
        internal DataGridViewX dgvPatient;
        
        internal ButtonX btnPtopClose;
        
        internal TextBoxX txtBillName;
        
        internal PanelEx panelPt1;
        
        internal TextBoxX txtUrnNo;
        
        internal DataGridViewButtonXColumn ColStatus;
        
        internal Timer timer1;
        
        internal DataGridViewX DgvSales;
        
        internal PanelEx panelTopRight;
        
        private ToolStripMenuItem detailsToolStripMenuItem;
        
        private ToolStripSeparator toolStripMenuItem1;
        
        private ToolStripMenuItem dateWiseStocksToolStripMenuItem;
        
        private ToolStripSeparator toolStripMenuItem3;
        
        private ToolStripMenuItem machineWiseSaleToolStripMenuItem;
        
        private ToolStripMenuItem toolStripMenuItem4;
        
        private ToolStripSeparator toolStripMenuItem6;
        
        private ToolStripSeparator toolStripMenuItem8;
    }
}
