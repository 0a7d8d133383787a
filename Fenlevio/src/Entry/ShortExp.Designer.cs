namespace Fenlevio.Entry
{
    partial class ShortExp
    {
        private System.ComponentModel.IContainer components = null;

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
            this.dgvExp = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ChkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmChkShortExp = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnAllToDef = new DevComponents.DotNetBar.ButtonX();
            this.btnTransdef = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnGenerate = new DevComponents.DotNetBar.ButtonX();
            this.txtMnth = new DevComponents.Editors.IntegerInput();
            this.lblmonth = new DevComponents.DotNetBar.LabelX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.cmbPrintType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.txtSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textSuplName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelSupplier = new DevComponents.DotNetBar.PanelEx();
            this.dgvSupl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelInvDtls = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelBatch = new DevComponents.DotNetBar.PanelEx();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnAdjSave = new DevComponents.DotNetBar.ButtonX();
            this.btnAdjCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelAdjTop = new DevComponents.DotNetBar.PanelEx();
            this.BtnAdjClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExp)).BeginInit();
            this.cMenu1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMnth)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupl)).BeginInit();
            this.panelInvDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).BeginInit();
            this.panelBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelAdjTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvExp
            // 
            this.dgvExp.AllowUserToAddRows = false;
            this.dgvExp.AllowUserToDeleteRows = false;
            this.dgvExp.AllowUserToResizeRows = false;
            this.dgvExp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChkSelect});
            this.dgvExp.ContextMenuStrip = this.cMenu1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExp.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvExp.Location = new System.Drawing.Point(0, 19);
            this.dgvExp.Name = "dgvExp";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExp.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExp.RowHeadersVisible = false;
            this.dgvExp.Size = new System.Drawing.Size(786, 290);
            this.dgvExp.TabIndex = 0;
            this.dgvExp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExp_CellClick);
            this.dgvExp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExp_CellDoubleClick);
            this.dgvExp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExp_CellEnter);
            this.dgvExp.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExp_ColumnHeaderMouseClick);
            this.dgvExp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvExp_EditingControlShowing);
            this.dgvExp.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvExp_RowPostPaint);
            this.dgvExp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvExp_KeyPress);
            // 
            // ChkSelect
            // 
            this.ChkSelect.FalseValue = "0";
            this.ChkSelect.HeaderText = "Check";
            this.ChkSelect.Name = "ChkSelect";
            this.ChkSelect.TrueValue = "1";
            this.ChkSelect.Width = 50;
            // 
            // cMenu1
            // 
            this.cMenu1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmChkShortExp,
            this.updateToolStripMenuItem});
            this.cMenu1.Name = "contxMnuStrpDefault1";
            this.cMenu1.ShowImageMargin = false;
            this.cMenu1.ShowItemToolTips = false;
            this.cMenu1.Size = new System.Drawing.Size(166, 70);
            this.cMenu1.Tag = "Save";
            // 
            // cmChkShortExp
            // 
            this.cmChkShortExp.Name = "cmChkShortExp";
            this.cmChkShortExp.Size = new System.Drawing.Size(165, 22);
            this.cmChkShortExp.Text = "Show Invalid Expairy";
            this.cmChkShortExp.Click += new System.EventHandler(this.cmChkShortExp_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.ContextMenuStrip = this.cMenu1;
            this.panelBottom.Controls.Add(this.btnAllToDef);
            this.panelBottom.Controls.Add(this.btnTransdef);
            this.panelBottom.Controls.Add(this.btnPrint);
            this.panelBottom.Controls.Add(this.lblMsg);
            this.panelBottom.Controls.Add(this.btnGenerate);
            this.panelBottom.Controls.Add(this.txtMnth);
            this.panelBottom.Controls.Add(this.lblmonth);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 404);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(786, 22);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 1;
            // 
            // btnAllToDef
            // 
            this.btnAllToDef.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllToDef.CallBasePaintBackground = true;
            this.btnAllToDef.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAllToDef.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAllToDef.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllToDef.Location = new System.Drawing.Point(377, 0);
            this.btnAllToDef.Name = "btnAllToDef";
            this.btnAllToDef.Size = new System.Drawing.Size(158, 22);
            this.btnAllToDef.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAllToDef.TabIndex = 6;
            this.btnAllToDef.Text = "Send To Defective";
            this.btnAllToDef.Click += new System.EventHandler(this.btnAllToDef_Click);
            // 
            // btnTransdef
            // 
            this.btnTransdef.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTransdef.CallBasePaintBackground = true;
            this.btnTransdef.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTransdef.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTransdef.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransdef.Location = new System.Drawing.Point(535, 0);
            this.btnTransdef.Name = "btnTransdef";
            this.btnTransdef.Size = new System.Drawing.Size(175, 22);
            this.btnTransdef.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnTransdef.TabIndex = 4;
            this.btnTransdef.Text = "Transfer to Defective";
            this.btnTransdef.Visible = false;
            this.btnTransdef.Click += new System.EventHandler(this.btnTransdef_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(710, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(76, 22);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblMsg.Location = new System.Drawing.Point(192, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(594, 22);
            this.lblMsg.TabIndex = 5;
            // 
            // btnGenerate
            // 
            this.btnGenerate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenerate.CallBasePaintBackground = true;
            this.btnGenerate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGenerate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(111, 0);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(81, 22);
            this.btnGenerate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnGenerate.TabIndex = 2;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtMnth
            // 
            this.txtMnth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMnth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMnth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMnth.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMnth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMnth.Location = new System.Drawing.Point(67, 0);
            this.txtMnth.MaxValue = 100;
            this.txtMnth.MinValue = 0;
            this.txtMnth.Name = "txtMnth";
            this.txtMnth.ShowUpDown = true;
            this.txtMnth.Size = new System.Drawing.Size(44, 22);
            this.txtMnth.TabIndex = 1;
            this.txtMnth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMnth_KeyPress);
            // 
            // lblmonth
            // 
            this.lblmonth.BackgroundStyle.Class = "";
            this.lblmonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmonth.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblmonth.Location = new System.Drawing.Point(0, 0);
            this.lblmonth.Name = "lblmonth";
            this.lblmonth.Size = new System.Drawing.Size(67, 22);
            this.lblmonth.TabIndex = 0;
            this.lblmonth.Text = "Months :";
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.cmbPrintType);
            this.panelTop.Controls.Add(this.txtSearch);
            this.panelTop.Controls.Add(this.textSuplName);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(786, 19);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 2;
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.DisplayMember = "Text";
            this.cmbPrintType.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPrintType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPrintType.FormattingEnabled = true;
            this.cmbPrintType.ItemHeight = 14;
            this.cmbPrintType.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem5,
            this.comboItem3,
            this.comboItem1});
            this.cmbPrintType.Location = new System.Drawing.Point(496, 0);
            this.cmbPrintType.Name = "cmbPrintType";
            this.cmbPrintType.Size = new System.Drawing.Size(127, 20);
            this.cmbPrintType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrintType.TabIndex = 10024;
            this.cmbPrintType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbPrintType.SelectedIndexChanged += new System.EventHandler(this.cmbPrintType_SelectedIndexChanged);
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Company Wise";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Product Wise";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Rack Wise";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Supplier Wise";
            // 
            // txtSearch
            // 
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.ButtonCustom.Text = "Search";
            this.txtSearch.ButtonCustom.Visible = true;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSearch.Location = new System.Drawing.Point(623, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(163, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearch.WatermarkText = "Enter Text To Search";
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.txtSearch_ButtonCustomClick);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // textSuplName
            // 
            this.textSuplName.Border.Class = "TextBoxBorder";
            this.textSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textSuplName.Dock = System.Windows.Forms.DockStyle.Left;
            this.textSuplName.Location = new System.Drawing.Point(0, 0);
            this.textSuplName.Name = "textSuplName";
            this.textSuplName.Size = new System.Drawing.Size(326, 20);
            this.textSuplName.TabIndex = 0;
            this.textSuplName.Visible = false;
            this.textSuplName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSuplName_KeyDown);
            this.textSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSuplName_KeyPress);
            // 
            // panelSupplier
            // 
            this.panelSupplier.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSupplier.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSupplier.Controls.Add(this.dgvSupl);
            this.panelSupplier.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSupplier.Location = new System.Drawing.Point(0, 19);
            this.panelSupplier.Name = "panelSupplier";
            this.panelSupplier.Size = new System.Drawing.Size(326, 290);
            this.panelSupplier.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSupplier.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSupplier.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSupplier.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSupplier.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSupplier.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSupplier.Style.GradientAngle = 90;
            this.panelSupplier.TabIndex = 3;
            this.panelSupplier.Visible = false;
            // 
            // dgvSupl
            // 
            this.dgvSupl.AllowUserToAddRows = false;
            this.dgvSupl.AllowUserToDeleteRows = false;
            this.dgvSupl.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSupl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSupl.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSupl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvSupl.Location = new System.Drawing.Point(0, 0);
            this.dgvSupl.Name = "dgvSupl";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSupl.RowHeadersVisible = false;
            this.dgvSupl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupl.Size = new System.Drawing.Size(326, 290);
            this.dgvSupl.TabIndex = 1;
            // 
            // panelInvDtls
            // 
            this.panelInvDtls.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInvDtls.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInvDtls.Controls.Add(this.DGV_Detail);
            this.panelInvDtls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInvDtls.Location = new System.Drawing.Point(0, 309);
            this.panelInvDtls.Name = "panelInvDtls";
            this.panelInvDtls.Size = new System.Drawing.Size(786, 95);
            this.panelInvDtls.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvDtls.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInvDtls.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInvDtls.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInvDtls.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvDtls.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvDtls.Style.GradientAngle = 90;
            this.panelInvDtls.TabIndex = 5;
            this.panelInvDtls.Text = "panelEx1";
            this.panelInvDtls.Visible = false;
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(786, 95);
            this.DGV_Detail.TabIndex = 6;
            this.DGV_Detail.VirtualMode = true;
            this.DGV_Detail.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Detail_CellContentDoubleClick);
            // 
            // panelBatch
            // 
            this.panelBatch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBatch.Controls.Add(this.DgvBatch);
            this.panelBatch.Controls.Add(this.panelEx1);
            this.panelBatch.Controls.Add(this.panelAdjTop);
            this.panelBatch.Location = new System.Drawing.Point(100, 43);
            this.panelBatch.Name = "panelBatch";
            this.panelBatch.Size = new System.Drawing.Size(510, 234);
            this.panelBatch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBatch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBatch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBatch.Style.GradientAngle = 90;
            this.panelBatch.TabIndex = 207;
            this.panelBatch.Visible = false;
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.AllowUserToOrderColumns = true;
            this.DgvBatch.AllowUserToResizeRows = false;
            this.DgvBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle11;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 19);
            this.DgvBatch.MultiSelect = false;
            this.DgvBatch.Name = "DgvBatch";
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvBatch.Size = new System.Drawing.Size(510, 196);
            this.DgvBatch.TabIndex = 208;
            this.DgvBatch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellEndEdit);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnAdjSave);
            this.panelEx1.Controls.Add(this.btnAdjCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 215);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(510, 19);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 207;
            // 
            // btnAdjSave
            // 
            this.btnAdjSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjSave.CallBasePaintBackground = true;
            this.btnAdjSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAdjSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdjSave.Location = new System.Drawing.Point(401, 0);
            this.btnAdjSave.Name = "btnAdjSave";
            this.btnAdjSave.Size = new System.Drawing.Size(56, 19);
            this.btnAdjSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAdjSave.TabIndex = 0;
            this.btnAdjSave.Text = "&Save";
            this.btnAdjSave.Click += new System.EventHandler(this.btnAdjSave_Click);
            // 
            // btnAdjCancel
            // 
            this.btnAdjCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjCancel.CallBasePaintBackground = true;
            this.btnAdjCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAdjCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdjCancel.Location = new System.Drawing.Point(457, 0);
            this.btnAdjCancel.Name = "btnAdjCancel";
            this.btnAdjCancel.Size = new System.Drawing.Size(53, 19);
            this.btnAdjCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAdjCancel.TabIndex = 1;
            this.btnAdjCancel.Text = "&Cancel";
            this.btnAdjCancel.Click += new System.EventHandler(this.btnAdjCancel_Click);
            // 
            // panelAdjTop
            // 
            this.panelAdjTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAdjTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAdjTop.Controls.Add(this.BtnAdjClose);
            this.panelAdjTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdjTop.Location = new System.Drawing.Point(0, 0);
            this.panelAdjTop.Name = "panelAdjTop";
            this.panelAdjTop.Size = new System.Drawing.Size(510, 19);
            this.panelAdjTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAdjTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAdjTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAdjTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAdjTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAdjTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAdjTop.Style.GradientAngle = 90;
            this.panelAdjTop.TabIndex = 205;
            this.panelAdjTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelAdjTop_MouseDown);
            this.panelAdjTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelAdjTop_MouseMove);
            this.panelAdjTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelAdjTop_MouseUp);
            // 
            // BtnAdjClose
            // 
            this.BtnAdjClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnAdjClose.CallBasePaintBackground = true;
            this.BtnAdjClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnAdjClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnAdjClose.Location = new System.Drawing.Point(484, 0);
            this.BtnAdjClose.Name = "BtnAdjClose";
            this.BtnAdjClose.Size = new System.Drawing.Size(26, 19);
            this.BtnAdjClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnAdjClose.TabIndex = 0;
            this.BtnAdjClose.Text = "X";
            this.BtnAdjClose.Click += new System.EventHandler(this.BtnAdjClose_Click);
            // 
            // ShortExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 426);
            this.Controls.Add(this.panelBatch);
            this.Controls.Add(this.panelSupplier);
            this.Controls.Add(this.dgvExp);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelInvDtls);
            this.Controls.Add(this.panelBottom);
            this.KeyPreview = true;
            this.Name = "ShortExp";
            this.Text = "Short Expiry";
            this.Load += new System.EventHandler(this.ShortExp_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ShortExp_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExp)).EndInit();
            this.cMenu1.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMnth)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelSupplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupl)).EndInit();
            this.panelInvDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            this.panelBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelAdjTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelBottom;
        private DevComponents.DotNetBar.LabelX lblmonth;
        private DevComponents.Editors.IntegerInput txtMnth;
        private DevComponents.DotNetBar.ButtonX btnGenerate;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnTransdef;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChkSelect;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelSupplier;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSupl;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvExp;
        private DevComponents.DotNetBar.Controls.TextBoxX textSuplName;
        private DevComponents.DotNetBar.PanelEx panelInvDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Detail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearch;
        private DevComponents.DotNetBar.PanelEx panelBatch;
        private DevComponents.DotNetBar.PanelEx panelAdjTop;
        private DevComponents.DotNetBar.ButtonX BtnAdjClose;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnAdjSave;
        private DevComponents.DotNetBar.ButtonX btnAdjCancel;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch;
        private System.Windows.Forms.ContextMenuStrip cMenu1;
        private System.Windows.Forms.ToolStripMenuItem cmChkShortExp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrintType;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem1;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnAllToDef;
        private System.Drawing.Point dragposition;
    }
}
