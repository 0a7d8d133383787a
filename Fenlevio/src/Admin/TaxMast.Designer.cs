namespace Fenlevio.Admin
{
    partial class TaxMast
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxMast));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Tax = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmTaxDtls = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addTaxDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMrgTaxGrp = new DevComponents.DotNetBar.LabelX();
            this.txtFF = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtWCF = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtCF = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtTaxRt = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbTaxOnQnt = new System.Windows.Forms.ComboBox();
            this.cmbTaxOnRt = new System.Windows.Forms.ComboBox();
            this.cmbTaxAC = new System.Windows.Forms.ComboBox();
            this.cmbTxType = new System.Windows.Forms.ComboBox();
            this.txtTxHdr = new System.Windows.Forms.TextBox();
            this.txtTxNam = new System.Windows.Forms.TextBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelTaxinfo = new DevComponents.DotNetBar.PanelEx();
            this.panelTaxesOn = new DevComponents.DotNetBar.PanelEx();
            this.dgvTxSysName = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelTaxOnTop = new DevComponents.DotNetBar.PanelEx();
            this.txtTxSysNameSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelAddTax = new DevComponents.DotNetBar.PanelEx();
            this.btnAddTax = new DevComponents.DotNetBar.ButtonX();
            this.dgvtaxinfo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmdt = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.todt = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.TaxName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxrt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.taxcalcrt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.txonrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txonqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txorder = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.txsysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txSysName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txaftdisc = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.txform = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fwc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmTaxinfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewTaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeTaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Tax)).BeginInit();
            this.cmTaxDtls.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWCF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRt)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelTaxinfo.SuspendLayout();
            this.panelTaxesOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxSysName)).BeginInit();
            this.panelTaxOnTop.SuspendLayout();
            this.panelAddTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtaxinfo)).BeginInit();
            this.cmTaxinfo.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(1030, 35);
            this.reflectionLabel1.TabIndex = 58;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Tax <font color=\"#B02B2C\">Master</font></font></b>";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Controls.Add(this.groupPanel1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 145);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1030, 271);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 57;
            this.panelEx3.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGV_Tax);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 29);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1030, 242);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGV_Tax
            // 
            this.DGV_Tax.AllowUserToAddRows = false;
            this.DGV_Tax.AllowUserToDeleteRows = false;
            this.DGV_Tax.AllowUserToResizeColumns = false;
            this.DGV_Tax.AllowUserToResizeRows = false;
            this.DGV_Tax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Tax.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Tax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Tax.ContextMenuStrip = this.cmTaxDtls;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Tax.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Tax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Tax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Tax.Location = new System.Drawing.Point(0, 0);
            this.DGV_Tax.Name = "DGV_Tax";
            this.DGV_Tax.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Tax.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Tax.RowHeadersVisible = false;
            this.DGV_Tax.RowHeadersWidth = 5;
            this.DGV_Tax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Tax.Size = new System.Drawing.Size(1030, 242);
            this.DGV_Tax.TabIndex = 4;
            this.DGV_Tax.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Tax_CellDoubleClick);
            this.DGV_Tax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Tax_KeyDown);
            // 
            // cmTaxDtls
            // 
            this.cmTaxDtls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTaxDetailsToolStripMenuItem});
            this.cmTaxDtls.Name = "cmTaxDtls";
            this.cmTaxDtls.ShowImageMargin = false;
            this.cmTaxDtls.Size = new System.Drawing.Size(145, 26);
            this.cmTaxDtls.Text = "Add Tax Details";
            // 
            // addTaxDetailsToolStripMenuItem
            // 
            this.addTaxDetailsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.addTaxDetailsToolStripMenuItem.Name = "addTaxDetailsToolStripMenuItem";
            this.addTaxDetailsToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.addTaxDetailsToolStripMenuItem.Text = "Add Tax Details";
            this.addTaxDetailsToolStripMenuItem.Click += new System.EventHandler(this.addTaxDetailsToolStripMenuItem_Click);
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
            this.groupPanel1.Size = new System.Drawing.Size(1030, 29);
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
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            this.groupPanel1.Visible = false;
            // 
            // txtFind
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
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(784, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 22);
            this.txtFind.TabIndex = 1;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMrgTaxGrp);
            this.panel1.Controls.Add(this.txtFF);
            this.panel1.Controls.Add(this.labelX9);
            this.panel1.Controls.Add(this.txtWCF);
            this.panel1.Controls.Add(this.labelX7);
            this.panel1.Controls.Add(this.txtCF);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.txtTaxRt);
            this.panel1.Controls.Add(this.labelX10);
            this.panel1.Controls.Add(this.labelX8);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.cmbTaxOnQnt);
            this.panel1.Controls.Add(this.cmbTaxOnRt);
            this.panel1.Controls.Add(this.cmbTaxAC);
            this.panel1.Controls.Add(this.cmbTxType);
            this.panel1.Controls.Add(this.txtTxHdr);
            this.panel1.Controls.Add(this.txtTxNam);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1030, 110);
            this.panel1.TabIndex = 0;
            // 
            // lblMrgTaxGrp
            // 
            this.lblMrgTaxGrp.BackgroundStyle.Class = "";
            this.lblMrgTaxGrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMrgTaxGrp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMrgTaxGrp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblMrgTaxGrp.Location = new System.Drawing.Point(314, 22);
            this.lblMrgTaxGrp.Name = "lblMrgTaxGrp";
            this.lblMrgTaxGrp.Size = new System.Drawing.Size(121, 28);
            this.lblMrgTaxGrp.TabIndex = 102;
            this.lblMrgTaxGrp.Text = "Merge Tax Groups";
            this.lblMrgTaxGrp.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblMrgTaxGrp.Visible = false;
            this.lblMrgTaxGrp.DoubleClick += new System.EventHandler(this.lblMrgTaxGrp_DoubleClick);
            // 
            // txtFF
            // 
            this.txtFF.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFF.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtFF.Increment = 1D;
            this.txtFF.Location = new System.Drawing.Point(909, 62);
            this.txtFF.Name = "txtFF";
            this.txtFF.ShowUpDown = true;
            this.txtFF.Size = new System.Drawing.Size(38, 20);
            this.txtFF.TabIndex = 95;
            this.txtFF.Visible = false;
            this.txtFF.Enter += new System.EventHandler(this.txtFF_Enter);
            this.txtFF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFF_KeyPress);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(839, 60);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(65, 22);
            this.labelX9.TabIndex = 94;
            this.labelX9.Text = "F Form :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX9.Visible = false;
            // 
            // txtWCF
            // 
            this.txtWCF.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtWCF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWCF.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtWCF.Increment = 1D;
            this.txtWCF.Location = new System.Drawing.Point(694, 5);
            this.txtWCF.Name = "txtWCF";
            this.txtWCF.ShowUpDown = true;
            this.txtWCF.Size = new System.Drawing.Size(52, 20);
            this.txtWCF.TabIndex = 93;
            this.txtWCF.Visible = false;
            this.txtWCF.Enter += new System.EventHandler(this.txtWCF_Enter);
            this.txtWCF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWCF_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(577, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(113, 19);
            this.labelX7.TabIndex = 92;
            this.labelX7.Text = "Without C Form :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX7.Visible = false;
            // 
            // txtCF
            // 
            this.txtCF.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCF.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCF.Increment = 1D;
            this.txtCF.Location = new System.Drawing.Point(773, 63);
            this.txtCF.Name = "txtCF";
            this.txtCF.ShowUpDown = true;
            this.txtCF.Size = new System.Drawing.Size(57, 20);
            this.txtCF.TabIndex = 91;
            this.txtCF.Visible = false;
            this.txtCF.Enter += new System.EventHandler(this.txtCF_Enter);
            this.txtCF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCF_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(704, 63);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(66, 19);
            this.labelX3.TabIndex = 90;
            this.labelX3.Text = "C Form :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.Visible = false;
            // 
            // txtTaxRt
            // 
            this.txtTaxRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTaxRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTaxRt.Increment = 1D;
            this.txtTaxRt.Location = new System.Drawing.Point(138, 82);
            this.txtTaxRt.Name = "txtTaxRt";
            this.txtTaxRt.ShowUpDown = true;
            this.txtTaxRt.Size = new System.Drawing.Size(170, 20);
            this.txtTaxRt.TabIndex = 89;
            this.txtTaxRt.Enter += new System.EventHandler(this.txtTaxRt_Enter);
            this.txtTaxRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaxRt_KeyPress_1);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(743, 34);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(99, 22);
            this.labelX10.TabIndex = 87;
            this.labelX10.Text = "Tax On (Qty) :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX10.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(41, 82);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(93, 19);
            this.labelX8.TabIndex = 85;
            this.labelX8.Text = "Tax Rate % :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(696, 2);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(121, 22);
            this.labelX6.TabIndex = 83;
            this.labelX6.Text = "Tax On (Rate) :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.Visible = false;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(378, 25);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(121, 22);
            this.labelX5.TabIndex = 82;
            this.labelX5.Text = "Tax Charge A/c :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.Visible = false;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(34, 54);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(100, 20);
            this.labelX4.TabIndex = 81;
            this.labelX4.Text = "Tax Type :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(49, 29);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 20);
            this.labelX2.TabIndex = 79;
            this.labelX2.Text = "Tax Header :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX2.DoubleClick += new System.EventHandler(this.labelX2_DoubleClick);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(14, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(120, 22);
            this.labelX1.TabIndex = 78;
            this.labelX1.Text = "Tax Plan Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelX1_MouseDoubleClick);
            // 
            // cmbTaxOnQnt
            // 
            this.cmbTaxOnQnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxOnQnt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTaxOnQnt.FormattingEnabled = true;
            this.cmbTaxOnQnt.Items.AddRange(new object[] {
            "Qnty",
            "Total Qnty (Qnty + Free)"});
            this.cmbTaxOnQnt.Location = new System.Drawing.Point(854, 34);
            this.cmbTaxOnQnt.Name = "cmbTaxOnQnt";
            this.cmbTaxOnQnt.Size = new System.Drawing.Size(50, 24);
            this.cmbTaxOnQnt.TabIndex = 71;
            this.cmbTaxOnQnt.Visible = false;
            this.cmbTaxOnQnt.Enter += new System.EventHandler(this.cmbTaxOnQnt_Enter);
            this.cmbTaxOnQnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTaxOnQnt_KeyPress);
            // 
            // cmbTaxOnRt
            // 
            this.cmbTaxOnRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxOnRt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTaxOnRt.FormattingEnabled = true;
            this.cmbTaxOnRt.Items.AddRange(new object[] {
            "Billing Rate",
            "MRP",
            "Purchase Rate",
            "Stock Rate",
            "Rate 1",
            "Rate 2"});
            this.cmbTaxOnRt.Location = new System.Drawing.Point(820, 3);
            this.cmbTaxOnRt.Name = "cmbTaxOnRt";
            this.cmbTaxOnRt.Size = new System.Drawing.Size(52, 24);
            this.cmbTaxOnRt.TabIndex = 70;
            this.cmbTaxOnRt.Visible = false;
            this.cmbTaxOnRt.Enter += new System.EventHandler(this.cmbTaxOnRt_Enter);
            this.cmbTaxOnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTaxOnRt_KeyPress);
            // 
            // cmbTaxAC
            // 
            this.cmbTaxAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxAC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTaxAC.FormattingEnabled = true;
            this.cmbTaxAC.Location = new System.Drawing.Point(502, 25);
            this.cmbTaxAC.Name = "cmbTaxAC";
            this.cmbTaxAC.Size = new System.Drawing.Size(89, 24);
            this.cmbTaxAC.TabIndex = 64;
            this.cmbTaxAC.Visible = false;
            this.cmbTaxAC.Enter += new System.EventHandler(this.cmbTaxAC_Enter);
            this.cmbTaxAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTaxAC_KeyPress);
            // 
            // cmbTxType
            // 
            this.cmbTxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTxType.FormattingEnabled = true;
            this.cmbTxType.Items.AddRange(new object[] {
            "Purchase",
            "Sales"});
            this.cmbTxType.Location = new System.Drawing.Point(138, 54);
            this.cmbTxType.Name = "cmbTxType";
            this.cmbTxType.Size = new System.Drawing.Size(170, 24);
            this.cmbTxType.TabIndex = 63;
            this.cmbTxType.Enter += new System.EventHandler(this.cmbTxType_Enter);
            this.cmbTxType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTxType_KeyPress);
            // 
            // txtTxHdr
            // 
            this.txtTxHdr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTxHdr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxHdr.Location = new System.Drawing.Point(138, 29);
            this.txtTxHdr.MaxLength = 20;
            this.txtTxHdr.Name = "txtTxHdr";
            this.txtTxHdr.Size = new System.Drawing.Size(170, 22);
            this.txtTxHdr.TabIndex = 61;
            this.txtTxHdr.Enter += new System.EventHandler(this.txtTxHdr_Enter);
            this.txtTxHdr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTxHdr_KeyPress);
            // 
            // txtTxNam
            // 
            this.txtTxNam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTxNam.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxNam.Location = new System.Drawing.Point(139, 4);
            this.txtTxNam.MaxLength = 30;
            this.txtTxNam.Name = "txtTxNam";
            this.txtTxNam.Size = new System.Drawing.Size(169, 22);
            this.txtTxNam.TabIndex = 60;
            this.txtTxNam.Tag = "";
            this.txtTxNam.Enter += new System.EventHandler(this.txtTxNam_Enter);
            this.txtTxNam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTxNam_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelTaxinfo);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.reflectionLabel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1030, 416);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 54;
            // 
            // panelTaxinfo
            // 
            this.panelTaxinfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxinfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxinfo.Controls.Add(this.panelTaxesOn);
            this.panelTaxinfo.Controls.Add(this.panelAddTax);
            this.panelTaxinfo.Controls.Add(this.dgvtaxinfo);
            this.panelTaxinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTaxinfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTaxinfo.Location = new System.Drawing.Point(0, 145);
            this.panelTaxinfo.Name = "panelTaxinfo";
            this.panelTaxinfo.Size = new System.Drawing.Size(1030, 271);
            this.panelTaxinfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxinfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTaxinfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxinfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxinfo.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelTaxinfo.Style.GradientAngle = 90;
            this.panelTaxinfo.TabIndex = 98;
            // 
            // panelTaxesOn
            // 
            this.panelTaxesOn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxesOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxesOn.Controls.Add(this.dgvTxSysName);
            this.panelTaxesOn.Controls.Add(this.panelTaxOnTop);
            this.panelTaxesOn.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTaxesOn.Location = new System.Drawing.Point(0, 0);
            this.panelTaxesOn.Name = "panelTaxesOn";
            this.panelTaxesOn.Size = new System.Drawing.Size(148, 251);
            this.panelTaxesOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxesOn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxesOn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxesOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxesOn.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTaxesOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxesOn.Style.GradientAngle = 90;
            this.panelTaxesOn.TabIndex = 229;
            this.panelTaxesOn.Text = "panelEx7";
            this.panelTaxesOn.Visible = false;
            // 
            // dgvTxSysName
            // 
            this.dgvTxSysName.AllowUserToAddRows = false;
            this.dgvTxSysName.AllowUserToOrderColumns = true;
            this.dgvTxSysName.AllowUserToResizeRows = false;
            this.dgvTxSysName.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTxSysName.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvTxSysName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTxSysName.ColumnHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTxSysName.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTxSysName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTxSysName.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvTxSysName.Location = new System.Drawing.Point(0, 23);
            this.dgvTxSysName.Name = "dgvTxSysName";
            this.dgvTxSysName.ReadOnly = true;
            this.dgvTxSysName.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvTxSysName.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTxSysName.Size = new System.Drawing.Size(148, 228);
            this.dgvTxSysName.TabIndex = 85;
            // 
            // panelTaxOnTop
            // 
            this.panelTaxOnTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxOnTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxOnTop.Controls.Add(this.txtTxSysNameSrch);
            this.panelTaxOnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxOnTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTaxOnTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxOnTop.Name = "panelTaxOnTop";
            this.panelTaxOnTop.Size = new System.Drawing.Size(148, 23);
            this.panelTaxOnTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxOnTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxOnTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTaxOnTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxOnTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxOnTop.Style.GradientAngle = 90;
            this.panelTaxOnTop.TabIndex = 84;
            // 
            // txtTxSysNameSrch
            // 
            this.txtTxSysNameSrch.Border.Class = "TextBoxBorder";
            this.txtTxSysNameSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTxSysNameSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTxSysNameSrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTxSysNameSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxSysNameSrch.Location = new System.Drawing.Point(0, 0);
            this.txtTxSysNameSrch.Name = "txtTxSysNameSrch";
            this.txtTxSysNameSrch.Size = new System.Drawing.Size(148, 20);
            this.txtTxSysNameSrch.TabIndex = 10;
            this.txtTxSysNameSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTxSysNameSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTxSysNameSrch_KeyDown);
            this.txtTxSysNameSrch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTxSysNameSrch_KeyPress);
            // 
            // panelAddTax
            // 
            this.panelAddTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAddTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAddTax.Controls.Add(this.btnAddTax);
            this.panelAddTax.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAddTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelAddTax.Location = new System.Drawing.Point(0, 251);
            this.panelAddTax.Name = "panelAddTax";
            this.panelAddTax.Size = new System.Drawing.Size(1030, 20);
            this.panelAddTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAddTax.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAddTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAddTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAddTax.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelAddTax.Style.GradientAngle = 90;
            this.panelAddTax.TabIndex = 62;
            this.panelAddTax.Visible = false;
            // 
            // btnAddTax
            // 
            this.btnAddTax.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddTax.AllowDrop = true;
            this.btnAddTax.CallBasePaintBackground = true;
            this.btnAddTax.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddTax.Location = new System.Drawing.Point(895, 0);
            this.btnAddTax.Name = "btnAddTax";
            this.btnAddTax.Size = new System.Drawing.Size(135, 20);
            this.btnAddTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAddTax.TabIndex = 112;
            this.btnAddTax.Text = "AddTax";
            this.btnAddTax.Click += new System.EventHandler(this.btnAddTax_Click);
            // 
            // dgvtaxinfo
            // 
            this.dgvtaxinfo.AllowUserToAddRows = false;
            this.dgvtaxinfo.AllowUserToDeleteRows = false;
            this.dgvtaxinfo.AllowUserToResizeColumns = false;
            this.dgvtaxinfo.AllowUserToResizeRows = false;
            this.dgvtaxinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvtaxinfo.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtaxinfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvtaxinfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ide,
            this.taxid,
            this.frmdt,
            this.todt,
            this.TaxName,
            this.taxrt,
            this.taxcalcrt,
            this.txonrt,
            this.txonqty,
            this.txorder,
            this.txsysid,
            this.txSysName,
            this.txaftdisc,
            this.txform,
            this.taxon,
            this.fc,
            this.fwc,
            this.ff});
            this.dgvtaxinfo.ContextMenuStrip = this.cmTaxinfo;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvtaxinfo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvtaxinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvtaxinfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvtaxinfo.Location = new System.Drawing.Point(0, 0);
            this.dgvtaxinfo.Name = "dgvtaxinfo";
            this.dgvtaxinfo.ReadOnly = true;
            this.dgvtaxinfo.RowHeadersVisible = false;
            this.dgvtaxinfo.RowHeadersWidth = 5;
            this.dgvtaxinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvtaxinfo.Size = new System.Drawing.Size(1030, 271);
            this.dgvtaxinfo.TabIndex = 5;
            this.dgvtaxinfo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvtaxinfo_CellEnter);
            this.dgvtaxinfo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvtaxinfo_EditingControlShowing);
            this.dgvtaxinfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvtaxinfo_KeyDown);
            this.dgvtaxinfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvtaxinfo_KeyPress);
            // 
            // ide
            // 
            this.ide.FillWeight = 46.95432F;
            this.ide.HeaderText = "Ide";
            this.ide.Name = "ide";
            this.ide.ReadOnly = true;
            // 
            // taxid
            // 
            this.taxid.FillWeight = 46.95432F;
            this.taxid.HeaderText = "taxid";
            this.taxid.Name = "taxid";
            this.taxid.ReadOnly = true;
            // 
            // frmdt
            // 
            this.frmdt.AutoAdvance = true;
            this.frmdt.AutoSelectDate = true;
            this.frmdt.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.frmdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.frmdt.ButtonDropDown.Visible = true;
            this.frmdt.CustomFormat = "dd/MM/yyyy";
            this.frmdt.FillWeight = 46.95432F;
            this.frmdt.HeaderText = "frmdt";
            this.frmdt.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.frmdt.MaxInputLength = 10;
            this.frmdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.frmdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.frmdt.MonthCalendar.BackgroundStyle.Class = "";
            this.frmdt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.frmdt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.frmdt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.frmdt.MonthCalendar.DisplayMonth = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.frmdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.frmdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.frmdt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.frmdt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.frmdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.frmdt.Name = "frmdt";
            this.frmdt.ReadOnly = true;
            this.frmdt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // todt
            // 
            this.todt.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.todt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.todt.ButtonDropDown.Visible = true;
            this.todt.CustomFormat = "dd/MM/yyyy";
            this.todt.FillWeight = 46.95432F;
            this.todt.HeaderText = "todt";
            this.todt.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.todt.MaxInputLength = 10;
            this.todt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.todt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.todt.MonthCalendar.BackgroundStyle.Class = "";
            this.todt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.todt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.todt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.todt.MonthCalendar.DisplayMonth = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.todt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.todt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.todt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.todt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.todt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.todt.Name = "todt";
            this.todt.ReadOnly = true;
            this.todt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // TaxName
            // 
            this.TaxName.FillWeight = 46.95432F;
            this.TaxName.HeaderText = "TaxName";
            this.TaxName.Name = "TaxName";
            this.TaxName.ReadOnly = true;
            // 
            // taxrt
            // 
            this.taxrt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.taxrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.taxrt.FillWeight = 46.95432F;
            this.taxrt.HeaderText = "taxrt";
            this.taxrt.Increment = 1D;
            this.taxrt.Name = "taxrt";
            this.taxrt.ReadOnly = true;
            this.taxrt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // taxcalcrt
            // 
            this.taxcalcrt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.taxcalcrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.taxcalcrt.FillWeight = 46.95432F;
            this.taxcalcrt.HeaderText = "taxcalcrt";
            this.taxcalcrt.Increment = 1D;
            this.taxcalcrt.Name = "taxcalcrt";
            this.taxcalcrt.ReadOnly = true;
            this.taxcalcrt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txonrt
            // 
            this.txonrt.FillWeight = 46.95432F;
            this.txonrt.HeaderText = "txonrt";
            this.txonrt.Name = "txonrt";
            this.txonrt.ReadOnly = true;
            // 
            // txonqty
            // 
            this.txonqty.FillWeight = 46.95432F;
            this.txonqty.HeaderText = "txonqty";
            this.txonqty.Name = "txonqty";
            this.txonqty.ReadOnly = true;
            this.txonqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txorder
            // 
            this.txorder.FillWeight = 46.95432F;
            this.txorder.HeaderText = "txorder";
            this.txorder.Items.AddRange(new object[] {
            "CGST",
            "SGST",
            "IGST",
            "CESS",
            "OTHERS"});
            this.txorder.Name = "txorder";
            this.txorder.ReadOnly = true;
            this.txorder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txorder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // txsysid
            // 
            this.txsysid.FillWeight = 46.95432F;
            this.txsysid.HeaderText = "txsysid";
            this.txsysid.Name = "txsysid";
            this.txsysid.ReadOnly = true;
            this.txsysid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txSysName
            // 
            this.txSysName.FillWeight = 150F;
            this.txSysName.HeaderText = "SysName";
            this.txSysName.MinimumWidth = 150;
            this.txSysName.Name = "txSysName";
            this.txSysName.ReadOnly = true;
            // 
            // txaftdisc
            // 
            this.txaftdisc.DropDownHeight = 106;
            this.txaftdisc.DropDownWidth = 121;
            this.txaftdisc.FillWeight = 46.95432F;
            this.txaftdisc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txaftdisc.HeaderText = "txaftdisc";
            this.txaftdisc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txaftdisc.IntegralHeight = false;
            this.txaftdisc.ItemHeight = 15;
            this.txaftdisc.Name = "txaftdisc";
            this.txaftdisc.ReadOnly = true;
            this.txaftdisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txaftdisc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // txform
            // 
            this.txform.FillWeight = 46.95432F;
            this.txform.HeaderText = "txform";
            this.txform.Name = "txform";
            this.txform.ReadOnly = true;
            // 
            // taxon
            // 
            this.taxon.FillWeight = 46.95432F;
            this.taxon.HeaderText = "taxon";
            this.taxon.Name = "taxon";
            this.taxon.ReadOnly = true;
            // 
            // fc
            // 
            this.fc.FillWeight = 46.95432F;
            this.fc.HeaderText = "fc";
            this.fc.Name = "fc";
            this.fc.ReadOnly = true;
            // 
            // fwc
            // 
            this.fwc.FillWeight = 46.95432F;
            this.fwc.HeaderText = "fwc";
            this.fwc.Name = "fwc";
            this.fwc.ReadOnly = true;
            // 
            // ff
            // 
            this.ff.FillWeight = 46.95432F;
            this.ff.HeaderText = "ff";
            this.ff.Name = "ff";
            this.ff.ReadOnly = true;
            // 
            // cmTaxinfo
            // 
            this.cmTaxinfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewTaxToolStripMenuItem,
            this.toolStripMenuItem1,
            this.removeTaxToolStripMenuItem});
            this.cmTaxinfo.Name = "cmTaxinfo";
            this.cmTaxinfo.ShowImageMargin = false;
            this.cmTaxinfo.Size = new System.Drawing.Size(130, 54);
            // 
            // addNewTaxToolStripMenuItem
            // 
            this.addNewTaxToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addNewTaxToolStripMenuItem.Name = "addNewTaxToolStripMenuItem";
            this.addNewTaxToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.addNewTaxToolStripMenuItem.Text = "Add New Tax";
            this.addNewTaxToolStripMenuItem.Click += new System.EventHandler(this.addNewTaxToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(126, 6);
            // 
            // removeTaxToolStripMenuItem
            // 
            this.removeTaxToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removeTaxToolStripMenuItem.Name = "removeTaxToolStripMenuItem";
            this.removeTaxToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.removeTaxToolStripMenuItem.Text = "Remove Tax";
            this.removeTaxToolStripMenuItem.Click += new System.EventHandler(this.removeTaxToolStripMenuItem_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btnnEnd);
            this.panelBtn.Controls.Add(this.btnnNext);
            this.panelBtn.Controls.Add(this.btnnPrev);
            this.panelBtn.Controls.Add(this.btnnTop);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBtn.Location = new System.Drawing.Point(0, 416);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1030, 20);
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 60;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(804, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(68, 20);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 111;
            this.BtnFind.Text = "Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(872, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(75, 20);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 109;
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
            this.Btn_Cancel.Location = new System.Drawing.Point(947, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 20);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 110;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(233, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(75, 20);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 106;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(158, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(75, 20);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 108;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(83, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(75, 20);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 105;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(83, 20);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 107;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 436);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1030, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 61;
            this.panelStatus.DoubleClick += new System.EventHandler(this.panelStatus_DoubleClick);
            // 
            // TaxMast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 456);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.panelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "TaxMast";
            this.Text = "Tax Information";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TaxMast_FormClosed);
            this.Load += new System.EventHandler(this.TaxMast_Load);
            this.Shown += new System.EventHandler(this.TaxMast_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaxMast_KeyDown);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Tax)).EndInit();
            this.cmTaxDtls.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWCF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRt)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelTaxinfo.ResumeLayout(false);
            this.panelTaxesOn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxSysName)).EndInit();
            this.panelTaxOnTop.ResumeLayout(false);
            this.panelAddTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvtaxinfo)).EndInit();
            this.cmTaxinfo.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Tax;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ComboBox cmbTaxOnQnt;
        private System.Windows.Forms.ComboBox cmbTaxOnRt;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ComboBox cmbTaxAC;
        private System.Windows.Forms.TextBox txtTxHdr;
        private System.Windows.Forms.TextBox txtTxNam;
        private DevComponents.Editors.DoubleInput txtFF;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput txtWCF;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput txtCF;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput txtTaxRt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ComboBox cmbTxType;
        private DevComponents.DotNetBar.PanelEx panelTaxinfo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvtaxinfo;
        private DevComponents.DotNetBar.PanelEx panelAddTax;
        private DevComponents.DotNetBar.ButtonX btnAddTax;
        private DevComponents.DotNetBar.PanelEx panelTaxesOn;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTxSysName;
        private DevComponents.DotNetBar.PanelEx panelTaxOnTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTxSysNameSrch;
        private System.Windows.Forms.ContextMenuStrip cmTaxinfo;
        private System.Windows.Forms.ToolStripMenuItem addNewTaxToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeTaxToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ide;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxid;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn frmdt;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn todt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxName;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn taxrt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn taxcalcrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn txonrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn txonqty;
        private System.Windows.Forms.DataGridViewComboBoxColumn txorder;
        private System.Windows.Forms.DataGridViewTextBoxColumn txsysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn txSysName;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn txaftdisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn txform;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxon;
        private System.Windows.Forms.DataGridViewTextBoxColumn fc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fwc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ff;
        private DevComponents.DotNetBar.LabelX lblMrgTaxGrp;
        private System.Windows.Forms.ContextMenuStrip cmTaxDtls;
        private System.Windows.Forms.ToolStripMenuItem addTaxDetailsToolStripMenuItem;
    }
}
