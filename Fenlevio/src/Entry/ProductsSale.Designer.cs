namespace Fenlevio.Entry
{
    partial class ProductsSale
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductsSale));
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
            this.chAllPrds = new System.Windows.Forms.CheckBox();
            this.cmbOrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.chkOrd = new System.Windows.Forms.CheckBox();
            this.chkRnd = new System.Windows.Forms.CheckBox();
            this.chkSch = new System.Windows.Forms.CheckBox();
            this.txtFrml = new DevComponents.Editors.DoubleInput();
            this.lblFrml = new DevComponents.DotNetBar.LabelX();
            this.txtMonth = new DevComponents.Editors.DoubleInput();
            this.lblMonth = new DevComponents.DotNetBar.LabelX();
            this.txtDays = new DevComponents.Editors.DoubleInput();
            this.lblDays = new DevComponents.DotNetBar.LabelX();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnGen = new DevComponents.DotNetBar.ButtonX();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.DgvOrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ChkSelectPrd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmParty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBox = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmOpen = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmRQ = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmRf = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmIq = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmIf = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmclosing = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmClosAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmShQ = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmShf = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmSale = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmOq = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmOf = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmLiq = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq4 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq5 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq6 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq7 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq8 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq9 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq10 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq11 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmq12 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMh12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAvgsal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ClmTotRq = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Clmsysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmTwn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmFnsysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.expanelmfg = new DevComponents.DotNetBar.ExpandablePanel();
            this.dgvMfg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtMfgSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelInvDtls = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSupplier = new DevComponents.DotNetBar.PanelEx();
            this.dgvSupl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.textSuplName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrd)).BeginInit();
            this.expanelmfg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfg)).BeginInit();
            this.panelInvDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).BeginInit();
            this.panelSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupl)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.chAllPrds);
            this.panelTop.Controls.Add(this.cmbOrd);
            this.panelTop.Controls.Add(this.chkOrd);
            this.panelTop.Controls.Add(this.chkRnd);
            this.panelTop.Controls.Add(this.chkSch);
            this.panelTop.Controls.Add(this.txtFrml);
            this.panelTop.Controls.Add(this.lblFrml);
            this.panelTop.Controls.Add(this.txtMonth);
            this.panelTop.Controls.Add(this.lblMonth);
            this.panelTop.Controls.Add(this.txtDays);
            this.panelTop.Controls.Add(this.lblDays);
            this.panelTop.Controls.Add(this.txtSrchX);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1542, 28);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 1;
            // 
            // chAllPrds
            // 
            this.chAllPrds.AutoSize = true;
            this.chAllPrds.Dock = System.Windows.Forms.DockStyle.Left;
            this.chAllPrds.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAllPrds.Location = new System.Drawing.Point(1186, 0);
            this.chAllPrds.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chAllPrds.Name = "chAllPrds";
            this.chAllPrds.Size = new System.Drawing.Size(151, 28);
            this.chAllPrds.TabIndex = 10054;
            this.chAllPrds.Text = "All Products";
            this.chAllPrds.UseVisualStyleBackColor = true;
            // 
            // cmbOrd
            // 
            this.cmbOrd.DisplayMember = "Text";
            this.cmbOrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbOrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrd.ItemHeight = 14;
            this.cmbOrd.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbOrd.Location = new System.Drawing.Point(1092, 0);
            this.cmbOrd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbOrd.Name = "cmbOrd";
            this.cmbOrd.Size = new System.Drawing.Size(94, 20);
            this.cmbOrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOrd.TabIndex = 10050;
            this.cmbOrd.Visible = false;
            this.cmbOrd.SelectedIndexChanged += new System.EventHandler(this.cmbOrd_SelectedIndexChanged);
            this.cmbOrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbOrd_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Max Discounted Supplier";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Max Transactions";
            // 
            // chkOrd
            // 
            this.chkOrd.AutoSize = true;
            this.chkOrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrd.Location = new System.Drawing.Point(986, 0);
            this.chkOrd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkOrd.Name = "chkOrd";
            this.chkOrd.Size = new System.Drawing.Size(106, 28);
            this.chkOrd.TabIndex = 10053;
            this.chkOrd.Text = "OrdQty";
            this.chkOrd.UseVisualStyleBackColor = true;
            this.chkOrd.Visible = false;
            this.chkOrd.CheckedChanged += new System.EventHandler(this.chkOrd_CheckedChanged);
            // 
            // chkRnd
            // 
            this.chkRnd.AutoSize = true;
            this.chkRnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkRnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRnd.Location = new System.Drawing.Point(912, 0);
            this.chkRnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkRnd.Name = "chkRnd";
            this.chkRnd.Size = new System.Drawing.Size(74, 28);
            this.chkRnd.TabIndex = 10049;
            this.chkRnd.Text = "Rnd";
            this.chkRnd.UseVisualStyleBackColor = true;
            this.chkRnd.Visible = false;
            this.chkRnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkRnd_KeyPress);
            // 
            // chkSch
            // 
            this.chkSch.AutoSize = true;
            this.chkSch.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSch.Location = new System.Drawing.Point(761, 0);
            this.chkSch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkSch.Name = "chkSch";
            this.chkSch.Size = new System.Drawing.Size(151, 28);
            this.chkSch.TabIndex = 10048;
            this.chkSch.Text = "Min Scheme";
            this.chkSch.UseVisualStyleBackColor = true;
            this.chkSch.Visible = false;
            this.chkSch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDisActive_KeyPress);
            // 
            // txtFrml
            // 
            this.txtFrml.AccessibleName = "+";
            this.txtFrml.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrml.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrml.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtFrml.DisplayFormat = "0";
            this.txtFrml.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrml.Increment = 1D;
            this.txtFrml.Location = new System.Drawing.Point(710, 0);
            this.txtFrml.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFrml.MaxValue = 99.99D;
            this.txtFrml.MinValue = -99.99D;
            this.txtFrml.Name = "txtFrml";
            this.txtFrml.ShowUpDown = true;
            this.txtFrml.Size = new System.Drawing.Size(51, 26);
            this.txtFrml.TabIndex = 10041;
            this.txtFrml.Value = 1D;
            this.txtFrml.Visible = false;
            this.txtFrml.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFrml_KeyPress);
            // 
            // lblFrml
            // 
            this.lblFrml.BackColor = System.Drawing.Color.Transparent;
            this.lblFrml.BackgroundStyle.Class = "";
            this.lblFrml.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFrml.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFrml.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblFrml.Location = new System.Drawing.Point(618, 0);
            this.lblFrml.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblFrml.Name = "lblFrml";
            this.lblFrml.Size = new System.Drawing.Size(92, 28);
            this.lblFrml.TabIndex = 10040;
            this.lblFrml.Text = "Formula :";
            this.lblFrml.Visible = false;
            // 
            // txtMonth
            // 
            this.txtMonth.AccessibleName = "+";
            this.txtMonth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMonth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMonth.DisplayFormat = "0";
            this.txtMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMonth.Increment = 1D;
            this.txtMonth.Location = new System.Drawing.Point(568, 0);
            this.txtMonth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMonth.MaxValue = 99.99D;
            this.txtMonth.MinValue = 3D;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.ShowUpDown = true;
            this.txtMonth.Size = new System.Drawing.Size(50, 26);
            this.txtMonth.TabIndex = 10039;
            this.txtMonth.Value = 3D;
            this.txtMonth.Visible = false;
            this.txtMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonth_KeyPress);
            // 
            // lblMonth
            // 
            this.lblMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth.BackgroundStyle.Class = "";
            this.lblMonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMonth.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblMonth.Location = new System.Drawing.Point(486, 0);
            this.lblMonth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(82, 28);
            this.lblMonth.TabIndex = 10038;
            this.lblMonth.Text = "Months :";
            this.lblMonth.Visible = false;
            // 
            // txtDays
            // 
            this.txtDays.AccessibleName = "+";
            this.txtDays.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDays.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDays.DisplayFormat = "0";
            this.txtDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDays.Increment = 1D;
            this.txtDays.Location = new System.Drawing.Point(432, 0);
            this.txtDays.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDays.MaxValue = 99.99D;
            this.txtDays.MinValue = -99.99D;
            this.txtDays.Name = "txtDays";
            this.txtDays.ShowUpDown = true;
            this.txtDays.Size = new System.Drawing.Size(54, 26);
            this.txtDays.TabIndex = 10036;
            this.txtDays.Value = 7D;
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // 
            // lblDays
            // 
            this.lblDays.BackColor = System.Drawing.Color.Transparent;
            this.lblDays.BackgroundStyle.Class = "";
            this.lblDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDays.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblDays.Location = new System.Drawing.Point(380, 0);
            this.lblDays.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(52, 28);
            this.lblDays.TabIndex = 10035;
            this.lblDays.Text = "Days :";
            // 
            // txtSrchX
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchX.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtSrchX.ButtonCustom.Image")));
            this.txtSrchX.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = System.Drawing.SystemColors.HighlightText;
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(1395, 0);
            this.txtSrchX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(147, 36);
            this.txtSrchX.TabIndex = 10034;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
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
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(238, 0);
            this.MskTDt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.MskTDt.Size = new System.Drawing.Size(142, 28);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10052;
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
            this.labelX8.Location = new System.Drawing.Point(205, 0);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(33, 28);
            this.labelX8.TabIndex = 10022;
            this.labelX8.Text = "To :";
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
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(63, 0);
            this.MskFDt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.MskFDt.Size = new System.Drawing.Size(142, 28);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10051;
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
            this.labelX7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(63, 28);
            this.labelX7.TabIndex = 10024;
            this.labelX7.Text = "From :";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnSave);
            this.panelEnd.Controls.Add(this.btnGen);
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 794);
            this.panelEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(1542, 40);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(1034, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 40);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnGen
            // 
            this.btnGen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGen.CallBasePaintBackground = true;
            this.btnGen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGen.Location = new System.Drawing.Point(1146, 0);
            this.btnGen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnGen.Name = "btnGen";
            this.btnGen.Size = new System.Drawing.Size(142, 40);
            this.btnGen.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnGen.TabIndex = 2;
            this.btnGen.Text = "&Generate";
            this.btnGen.Click += new System.EventHandler(this.btnGen_Click);
            // 
            // btn_PrPreview
            // 
            this.btn_PrPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PrPreview.CallBasePaintBackground = true;
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(1288, 0);
            this.btn_PrPreview.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(142, 40);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "Print P&review";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(1430, 0);
            this.btn_Print.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(112, 40);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            // 
            // DgvOrd
            // 
            this.DgvOrd.AllowUserToAddRows = false;
            this.DgvOrd.AllowUserToResizeRows = false;
            this.DgvOrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvOrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvOrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvOrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChkSelectPrd,
            this.ClmParty,
            this.ClmName,
            this.ClmPack,
            this.ClmBox,
            this.ClmOpen,
            this.ClmRQ,
            this.ClmRf,
            this.ClmIq,
            this.ClmIf,
            this.Clmclosing,
            this.ClmClosAmt,
            this.ClmShQ,
            this.ClmShf,
            this.ClmSale,
            this.ClmRate,
            this.ClmOq,
            this.ClmOf,
            this.ClmLiq,
            this.Clmq1,
            this.Clmq2,
            this.Clmq3,
            this.Clmq4,
            this.Clmq5,
            this.Clmq6,
            this.Clmq7,
            this.Clmq8,
            this.Clmq9,
            this.Clmq10,
            this.Clmq11,
            this.Clmq12,
            this.Clmn1,
            this.Clmn2,
            this.Clmn3,
            this.Clmn4,
            this.Clmn5,
            this.Clmn6,
            this.Clmn7,
            this.Clmn8,
            this.Clmn9,
            this.Clmn10,
            this.Clmn11,
            this.Clmn12,
            this.ClmMh1,
            this.ClmMh2,
            this.ClmMh3,
            this.ClmMh4,
            this.ClmMh5,
            this.ClmMh6,
            this.ClmMh7,
            this.ClmMh8,
            this.ClmMh9,
            this.ClmMh10,
            this.ClmMh11,
            this.ClmMh12,
            this.ClmAvgsal,
            this.ClmTotRq,
            this.Clmsysprd,
            this.ClmNm,
            this.ClmTwn,
            this.ClmFnsysid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvOrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvOrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvOrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvOrd.Location = new System.Drawing.Point(45, 28);
            this.DgvOrd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DgvOrd.Name = "DgvOrd";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvOrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvOrd.RowHeadersVisible = false;
            this.DgvOrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvOrd.ShowCellErrors = false;
            this.DgvOrd.Size = new System.Drawing.Size(1497, 589);
            this.DgvOrd.TabIndex = 10030;
            this.DgvOrd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvOrd_CellEndEdit);
            this.DgvOrd.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvOrd_CellMouseDoubleClick);
            this.DgvOrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvOrd_KeyDown);
            this.DgvOrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvOrd_KeyPress);
            // 
            // ChkSelectPrd
            // 
            this.ChkSelectPrd.FalseValue = "0";
            this.ChkSelectPrd.HeaderText = "Select";
            this.ChkSelectPrd.Name = "ChkSelectPrd";
            this.ChkSelectPrd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChkSelectPrd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ChkSelectPrd.TrueValue = "1";
            this.ChkSelectPrd.Width = 50;
            // 
            // ClmParty
            // 
            this.ClmParty.DataPropertyName = "mfgname";
            this.ClmParty.HeaderText = "Partyname";
            this.ClmParty.MaxInputLength = 99999999;
            this.ClmParty.Name = "ClmParty";
            this.ClmParty.ReadOnly = true;
            this.ClmParty.Visible = false;
            // 
            // ClmName
            // 
            this.ClmName.DataPropertyName = "prdname";
            this.ClmName.HeaderText = "ProductName";
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 170;
            // 
            // ClmPack
            // 
            this.ClmPack.DataPropertyName = "prdpack";
            this.ClmPack.HeaderText = "Packing";
            this.ClmPack.Name = "ClmPack";
            this.ClmPack.ReadOnly = true;
            this.ClmPack.Width = 60;
            // 
            // ClmBox
            // 
            this.ClmBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmBox.DataPropertyName = "box";
            this.ClmBox.DisplayFormat = "#######";
            this.ClmBox.Enabled = false;
            this.ClmBox.HeaderText = "Box";
            this.ClmBox.Increment = 1D;
            this.ClmBox.Name = "ClmBox";
            this.ClmBox.ReadOnly = true;
            this.ClmBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmBox.Width = 40;
            // 
            // ClmOpen
            // 
            this.ClmOpen.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmOpen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmOpen.DataPropertyName = "opbal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmOpen.DefaultCellStyle = dataGridViewCellStyle4;
            this.ClmOpen.DisplayFormat = "###########";
            this.ClmOpen.HeaderText = "Opening";
            this.ClmOpen.Increment = 1D;
            this.ClmOpen.Name = "ClmOpen";
            this.ClmOpen.ReadOnly = true;
            this.ClmOpen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmOpen.Width = 60;
            // 
            // ClmRQ
            // 
            this.ClmRQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmRQ.DataPropertyName = "rqty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmRQ.DefaultCellStyle = dataGridViewCellStyle5;
            this.ClmRQ.DisplayFormat = "###########";
            this.ClmRQ.HeaderText = "R.Qty";
            this.ClmRQ.Increment = 1D;
            this.ClmRQ.Name = "ClmRQ";
            this.ClmRQ.ReadOnly = true;
            this.ClmRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmRQ.Width = 50;
            // 
            // ClmRf
            // 
            this.ClmRf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmRf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmRf.DataPropertyName = "rfree";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmRf.DefaultCellStyle = dataGridViewCellStyle6;
            this.ClmRf.DisplayFormat = "##########";
            this.ClmRf.HeaderText = "R.Free";
            this.ClmRf.Increment = 1D;
            this.ClmRf.Name = "ClmRf";
            this.ClmRf.ReadOnly = true;
            this.ClmRf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmRf.Width = 50;
            // 
            // ClmIq
            // 
            this.ClmIq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmIq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmIq.DataPropertyName = "iqty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmIq.DefaultCellStyle = dataGridViewCellStyle7;
            this.ClmIq.DisplayFormat = "###########";
            this.ClmIq.HeaderText = "I.Qty";
            this.ClmIq.Increment = 1D;
            this.ClmIq.Name = "ClmIq";
            this.ClmIq.ReadOnly = true;
            this.ClmIq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmIq.Width = 45;
            // 
            // ClmIf
            // 
            this.ClmIf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmIf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmIf.DataPropertyName = "ifree";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmIf.DefaultCellStyle = dataGridViewCellStyle8;
            this.ClmIf.DisplayFormat = "##########";
            this.ClmIf.HeaderText = "I.Free";
            this.ClmIf.Increment = 1D;
            this.ClmIf.Name = "ClmIf";
            this.ClmIf.ReadOnly = true;
            this.ClmIf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmIf.Width = 45;
            // 
            // Clmclosing
            // 
            this.Clmclosing.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmclosing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmclosing.DataPropertyName = "clbal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Thistle;
            this.Clmclosing.DefaultCellStyle = dataGridViewCellStyle9;
            this.Clmclosing.DisplayFormat = "###########";
            this.Clmclosing.HeaderText = "Closing";
            this.Clmclosing.Increment = 1D;
            this.Clmclosing.MinValue = 0D;
            this.Clmclosing.Name = "Clmclosing";
            this.Clmclosing.ReadOnly = true;
            this.Clmclosing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmclosing.Width = 55;
            // 
            // ClmClosAmt
            // 
            this.ClmClosAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmClosAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmClosAmt.DataPropertyName = "clamt";
            this.ClmClosAmt.DisplayFormat = "###########";
            this.ClmClosAmt.HeaderText = "Clamt";
            this.ClmClosAmt.Increment = 1D;
            this.ClmClosAmt.Name = "ClmClosAmt";
            this.ClmClosAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmClosAmt.Visible = false;
            this.ClmClosAmt.Width = 50;
            // 
            // ClmShQ
            // 
            this.ClmShQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmShQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmShQ.DataPropertyName = "schqty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmShQ.DefaultCellStyle = dataGridViewCellStyle10;
            this.ClmShQ.DisplayFormat = "###########";
            this.ClmShQ.HeaderText = "Sh.Q";
            this.ClmShQ.Increment = 1D;
            this.ClmShQ.Name = "ClmShQ";
            this.ClmShQ.ReadOnly = true;
            this.ClmShQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmShQ.Width = 45;
            // 
            // ClmShf
            // 
            this.ClmShf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmShf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmShf.DataPropertyName = "schfree";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmShf.DefaultCellStyle = dataGridViewCellStyle11;
            this.ClmShf.DisplayFormat = "#########";
            this.ClmShf.HeaderText = "Sh.F";
            this.ClmShf.Increment = 1D;
            this.ClmShf.Name = "ClmShf";
            this.ClmShf.ReadOnly = true;
            this.ClmShf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmShf.Width = 45;
            // 
            // ClmSale
            // 
            this.ClmSale.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmSale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmSale.DataPropertyName = "saleamt";
            this.ClmSale.DisplayFormat = "###########";
            this.ClmSale.HeaderText = "SaleAmt";
            this.ClmSale.Increment = 1D;
            this.ClmSale.Name = "ClmSale";
            this.ClmSale.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmSale.Visible = false;
            this.ClmSale.Width = 65;
            // 
            // ClmRate
            // 
            this.ClmRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmRate.DataPropertyName = "stkrate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.ClmRate.DisplayFormat = "#########.##";
            this.ClmRate.HeaderText = "Rate";
            this.ClmRate.Increment = 1D;
            this.ClmRate.Name = "ClmRate";
            this.ClmRate.ReadOnly = true;
            this.ClmRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmRate.Width = 50;
            // 
            // ClmOq
            // 
            this.ClmOq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmOq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmOq.DataPropertyName = "ordqty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmOq.DefaultCellStyle = dataGridViewCellStyle13;
            this.ClmOq.DisplayFormat = "#########";
            this.ClmOq.HeaderText = "O.Qty";
            this.ClmOq.Increment = 1D;
            this.ClmOq.MinValue = 0D;
            this.ClmOq.Name = "ClmOq";
            this.ClmOq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmOq.Width = 50;
            // 
            // ClmOf
            // 
            this.ClmOf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmOf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmOf.DataPropertyName = "ordfree";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmOf.DefaultCellStyle = dataGridViewCellStyle14;
            this.ClmOf.DisplayFormat = "##########";
            this.ClmOf.HeaderText = "O.Free";
            this.ClmOf.Increment = 1D;
            this.ClmOf.MinValue = 0D;
            this.ClmOf.Name = "ClmOf";
            this.ClmOf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmOf.Width = 50;
            // 
            // ClmLiq
            // 
            this.ClmLiq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmLiq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmLiq.DataPropertyName = "lqday";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmLiq.DefaultCellStyle = dataGridViewCellStyle15;
            this.ClmLiq.DisplayFormat = "#######";
            this.ClmLiq.HeaderText = "Liq Days";
            this.ClmLiq.Increment = 1D;
            this.ClmLiq.MinValue = 0D;
            this.ClmLiq.Name = "ClmLiq";
            this.ClmLiq.ReadOnly = true;
            this.ClmLiq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmLiq.Width = 60;
            // 
            // Clmq1
            // 
            this.Clmq1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq1.DataPropertyName = "q1";
            this.Clmq1.DisplayFormat = "###########";
            this.Clmq1.HeaderText = "q1";
            this.Clmq1.Increment = 1D;
            this.Clmq1.Name = "Clmq1";
            this.Clmq1.ReadOnly = true;
            this.Clmq1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq1.Width = 40;
            // 
            // Clmq2
            // 
            this.Clmq2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq2.DataPropertyName = "q2";
            this.Clmq2.DisplayFormat = "##########";
            this.Clmq2.HeaderText = "q2";
            this.Clmq2.Increment = 1D;
            this.Clmq2.Name = "Clmq2";
            this.Clmq2.ReadOnly = true;
            this.Clmq2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq2.Width = 40;
            // 
            // Clmq3
            // 
            this.Clmq3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq3.DataPropertyName = "q3";
            this.Clmq3.DisplayFormat = "##########";
            this.Clmq3.HeaderText = "q3";
            this.Clmq3.Increment = 1D;
            this.Clmq3.Name = "Clmq3";
            this.Clmq3.ReadOnly = true;
            this.Clmq3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq3.Width = 40;
            // 
            // Clmq4
            // 
            this.Clmq4.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq4.DataPropertyName = "q4";
            this.Clmq4.DisplayFormat = "##########";
            this.Clmq4.HeaderText = "q4";
            this.Clmq4.Increment = 1D;
            this.Clmq4.Name = "Clmq4";
            this.Clmq4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq4.Width = 40;
            // 
            // Clmq5
            // 
            this.Clmq5.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq5.DataPropertyName = "q5";
            this.Clmq5.DisplayFormat = "##########";
            this.Clmq5.HeaderText = "q5";
            this.Clmq5.Increment = 1D;
            this.Clmq5.Name = "Clmq5";
            this.Clmq5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq5.Width = 40;
            // 
            // Clmq6
            // 
            this.Clmq6.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq6.DataPropertyName = "q6";
            this.Clmq6.DisplayFormat = "##########";
            this.Clmq6.HeaderText = "q6";
            this.Clmq6.Increment = 1D;
            this.Clmq6.Name = "Clmq6";
            this.Clmq6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq6.Width = 40;
            // 
            // Clmq7
            // 
            this.Clmq7.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq7.DataPropertyName = "q7";
            this.Clmq7.DisplayFormat = "##########";
            this.Clmq7.HeaderText = "q7";
            this.Clmq7.Increment = 1D;
            this.Clmq7.Name = "Clmq7";
            this.Clmq7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq7.Width = 40;
            // 
            // Clmq8
            // 
            this.Clmq8.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq8.DataPropertyName = "q8";
            this.Clmq8.DisplayFormat = "##########";
            this.Clmq8.HeaderText = "q8";
            this.Clmq8.Increment = 1D;
            this.Clmq8.Name = "Clmq8";
            this.Clmq8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq8.Width = 40;
            // 
            // Clmq9
            // 
            this.Clmq9.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq9.DataPropertyName = "q9";
            this.Clmq9.DisplayFormat = "##########";
            this.Clmq9.HeaderText = "q9";
            this.Clmq9.Increment = 1D;
            this.Clmq9.Name = "Clmq9";
            this.Clmq9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq9.Width = 40;
            // 
            // Clmq10
            // 
            this.Clmq10.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq10.DataPropertyName = "q10";
            this.Clmq10.DisplayFormat = "##########";
            this.Clmq10.HeaderText = "q10";
            this.Clmq10.Increment = 1D;
            this.Clmq10.Name = "Clmq10";
            this.Clmq10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq10.Width = 40;
            // 
            // Clmq11
            // 
            this.Clmq11.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq11.DataPropertyName = "q11";
            this.Clmq11.DisplayFormat = "##########";
            this.Clmq11.HeaderText = "q11";
            this.Clmq11.Increment = 1D;
            this.Clmq11.Name = "Clmq11";
            this.Clmq11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq11.Width = 40;
            // 
            // Clmq12
            // 
            this.Clmq12.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq12.DataPropertyName = "q12";
            this.Clmq12.DisplayFormat = "##########";
            this.Clmq12.HeaderText = "q12";
            this.Clmq12.Increment = 1D;
            this.Clmq12.Name = "Clmq12";
            this.Clmq12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq12.Width = 40;
            // 
            // Clmn1
            // 
            this.Clmn1.DataPropertyName = "n1";
            this.Clmn1.HeaderText = "n1";
            this.Clmn1.Name = "Clmn1";
            this.Clmn1.Visible = false;
            // 
            // Clmn2
            // 
            this.Clmn2.DataPropertyName = "n2";
            this.Clmn2.HeaderText = "n2";
            this.Clmn2.Name = "Clmn2";
            this.Clmn2.Visible = false;
            // 
            // Clmn3
            // 
            this.Clmn3.DataPropertyName = "n3";
            this.Clmn3.HeaderText = "n3";
            this.Clmn3.Name = "Clmn3";
            this.Clmn3.Visible = false;
            // 
            // Clmn4
            // 
            this.Clmn4.DataPropertyName = "n4";
            this.Clmn4.HeaderText = "n4";
            this.Clmn4.Name = "Clmn4";
            this.Clmn4.Visible = false;
            // 
            // Clmn5
            // 
            this.Clmn5.DataPropertyName = "n5";
            this.Clmn5.HeaderText = "n5";
            this.Clmn5.Name = "Clmn5";
            this.Clmn5.Visible = false;
            // 
            // Clmn6
            // 
            this.Clmn6.DataPropertyName = "n6";
            this.Clmn6.HeaderText = "n6";
            this.Clmn6.Name = "Clmn6";
            this.Clmn6.Visible = false;
            // 
            // Clmn7
            // 
            this.Clmn7.DataPropertyName = "n7";
            this.Clmn7.HeaderText = "n7";
            this.Clmn7.Name = "Clmn7";
            this.Clmn7.Visible = false;
            // 
            // Clmn8
            // 
            this.Clmn8.DataPropertyName = "n8";
            this.Clmn8.HeaderText = "n8";
            this.Clmn8.Name = "Clmn8";
            this.Clmn8.Visible = false;
            // 
            // Clmn9
            // 
            this.Clmn9.DataPropertyName = "n9";
            this.Clmn9.HeaderText = "n9";
            this.Clmn9.Name = "Clmn9";
            this.Clmn9.Visible = false;
            // 
            // Clmn10
            // 
            this.Clmn10.DataPropertyName = "n10";
            this.Clmn10.HeaderText = "n10";
            this.Clmn10.Name = "Clmn10";
            this.Clmn10.Visible = false;
            // 
            // Clmn11
            // 
            this.Clmn11.DataPropertyName = "n11";
            this.Clmn11.HeaderText = "n11";
            this.Clmn11.Name = "Clmn11";
            this.Clmn11.Visible = false;
            // 
            // Clmn12
            // 
            this.Clmn12.DataPropertyName = "n12";
            this.Clmn12.HeaderText = "n12";
            this.Clmn12.Name = "Clmn12";
            this.Clmn12.Visible = false;
            // 
            // ClmMh1
            // 
            this.ClmMh1.DataPropertyName = "mh1";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmMh1.DefaultCellStyle = dataGridViewCellStyle16;
            this.ClmMh1.HeaderText = "mh1";
            this.ClmMh1.Name = "ClmMh1";
            this.ClmMh1.Visible = false;
            // 
            // ClmMh2
            // 
            this.ClmMh2.DataPropertyName = "mh2";
            this.ClmMh2.HeaderText = "mh2";
            this.ClmMh2.Name = "ClmMh2";
            this.ClmMh2.Visible = false;
            // 
            // ClmMh3
            // 
            this.ClmMh3.DataPropertyName = "mh3";
            this.ClmMh3.HeaderText = "mh3";
            this.ClmMh3.Name = "ClmMh3";
            this.ClmMh3.Visible = false;
            // 
            // ClmMh4
            // 
            this.ClmMh4.DataPropertyName = "mh4";
            this.ClmMh4.HeaderText = "mh4";
            this.ClmMh4.Name = "ClmMh4";
            this.ClmMh4.Visible = false;
            // 
            // ClmMh5
            // 
            this.ClmMh5.DataPropertyName = "mh5";
            this.ClmMh5.HeaderText = "mh5";
            this.ClmMh5.Name = "ClmMh5";
            this.ClmMh5.Visible = false;
            // 
            // ClmMh6
            // 
            this.ClmMh6.DataPropertyName = "mh6";
            this.ClmMh6.HeaderText = "mh6";
            this.ClmMh6.Name = "ClmMh6";
            this.ClmMh6.Visible = false;
            // 
            // ClmMh7
            // 
            this.ClmMh7.DataPropertyName = "mh7";
            this.ClmMh7.HeaderText = "mh7";
            this.ClmMh7.Name = "ClmMh7";
            this.ClmMh7.Visible = false;
            // 
            // ClmMh8
            // 
            this.ClmMh8.DataPropertyName = "mh8";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmMh8.DefaultCellStyle = dataGridViewCellStyle17;
            this.ClmMh8.HeaderText = "mh8";
            this.ClmMh8.Name = "ClmMh8";
            this.ClmMh8.Visible = false;
            // 
            // ClmMh9
            // 
            this.ClmMh9.DataPropertyName = "mh9";
            this.ClmMh9.HeaderText = "mh9";
            this.ClmMh9.Name = "ClmMh9";
            this.ClmMh9.Visible = false;
            // 
            // ClmMh10
            // 
            this.ClmMh10.DataPropertyName = "mh10";
            this.ClmMh10.HeaderText = "mh10";
            this.ClmMh10.Name = "ClmMh10";
            this.ClmMh10.Visible = false;
            // 
            // ClmMh11
            // 
            this.ClmMh11.DataPropertyName = "mh11";
            this.ClmMh11.HeaderText = "mh11";
            this.ClmMh11.Name = "ClmMh11";
            this.ClmMh11.Visible = false;
            // 
            // ClmMh12
            // 
            this.ClmMh12.DataPropertyName = "mh12";
            this.ClmMh12.HeaderText = "mh12";
            this.ClmMh12.Name = "ClmMh12";
            this.ClmMh12.Visible = false;
            // 
            // ClmAvgsal
            // 
            this.ClmAvgsal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmAvgsal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmAvgsal.DataPropertyName = "avgsal";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmAvgsal.DefaultCellStyle = dataGridViewCellStyle18;
            this.ClmAvgsal.DisplayFormat = "###########.###";
            this.ClmAvgsal.HeaderText = "AvgSal";
            this.ClmAvgsal.Increment = 1D;
            this.ClmAvgsal.Name = "ClmAvgsal";
            this.ClmAvgsal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmAvgsal.Visible = false;
            this.ClmAvgsal.Width = 60;
            // 
            // ClmTotRq
            // 
            this.ClmTotRq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmTotRq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmTotRq.DataPropertyName = "totreq";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmTotRq.DefaultCellStyle = dataGridViewCellStyle19;
            this.ClmTotRq.DisplayFormat = "##########";
            this.ClmTotRq.HeaderText = "TotReq";
            this.ClmTotRq.Increment = 1D;
            this.ClmTotRq.Name = "ClmTotRq";
            this.ClmTotRq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmTotRq.Visible = false;
            this.ClmTotRq.Width = 55;
            // 
            // Clmsysprd
            // 
            this.Clmsysprd.DataPropertyName = "sysprd";
            this.Clmsysprd.HeaderText = "sysprd";
            this.Clmsysprd.Name = "Clmsysprd";
            this.Clmsysprd.Visible = false;
            // 
            // ClmNm
            // 
            this.ClmNm.DataPropertyName = "name";
            this.ClmNm.HeaderText = "name";
            this.ClmNm.Name = "ClmNm";
            this.ClmNm.ReadOnly = true;
            this.ClmNm.Width = 200;
            // 
            // ClmTwn
            // 
            this.ClmTwn.DataPropertyName = "town";
            this.ClmTwn.HeaderText = "Town";
            this.ClmTwn.Name = "ClmTwn";
            this.ClmTwn.ReadOnly = true;
            // 
            // ClmFnsysid
            // 
            this.ClmFnsysid.DataPropertyName = "fn_sysid";
            this.ClmFnsysid.HeaderText = "fn_sysid";
            this.ClmFnsysid.Name = "ClmFnsysid";
            this.ClmFnsysid.Visible = false;
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 763);
            this.panelStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1542, 31);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 10031;
            // 
            // expanelmfg
            // 
            this.expanelmfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.expanelmfg.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expanelmfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expanelmfg.Controls.Add(this.dgvMfg);
            this.expanelmfg.Controls.Add(this.txtMfgSrch);
            this.expanelmfg.Dock = System.Windows.Forms.DockStyle.Left;
            this.expanelmfg.Expanded = false;
            this.expanelmfg.ExpandedBounds = new System.Drawing.Rectangle(0, 22, 200, 474);
            this.expanelmfg.Location = new System.Drawing.Point(0, 28);
            this.expanelmfg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.expanelmfg.Name = "expanelmfg";
            this.expanelmfg.Size = new System.Drawing.Size(45, 589);
            this.expanelmfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expanelmfg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expanelmfg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expanelmfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expanelmfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expanelmfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expanelmfg.Style.GradientAngle = 90;
            this.expanelmfg.TabIndex = 10032;
            this.expanelmfg.TitleHeight = 40;
            this.expanelmfg.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expanelmfg.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expanelmfg.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expanelmfg.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expanelmfg.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expanelmfg.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expanelmfg.TitleStyle.GradientAngle = 90;
            this.expanelmfg.TitleText = "All Manufacture Name";
            this.expanelmfg.Visible = false;
            // 
            // dgvMfg
            // 
            this.dgvMfg.AllowUserToAddRows = false;
            this.dgvMfg.AllowUserToDeleteRows = false;
            this.dgvMfg.AllowUserToResizeColumns = false;
            this.dgvMfg.AllowUserToResizeRows = false;
            this.dgvMfg.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvMfg.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMfg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMfg.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMfg.Location = new System.Drawing.Point(0, 71);
            this.dgvMfg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvMfg.Name = "dgvMfg";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvMfg.RowHeadersVisible = false;
            this.dgvMfg.RowHeadersWidth = 21;
            this.dgvMfg.Size = new System.Drawing.Size(45, 658);
            this.dgvMfg.TabIndex = 1;
            this.dgvMfg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMfg_CellClick);
            this.dgvMfg.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMfg_ColumnHeaderMouseClick);
            // 
            // ColChk
            // 
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "Select";
            this.ColChk.Name = "ColChk";
            this.ColChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 197;
            // 
            // txtMfgSrch
            // 
            this.txtMfgSrch.Border.Class = "TextBoxBorder";
            this.txtMfgSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgSrch.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtMfgSrch.ButtonCustom.Image")));
            this.txtMfgSrch.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtMfgSrch.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtMfgSrch.ButtonCustom2.Text = "X";
            this.txtMfgSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMfgSrch.FocusHighlightColor = System.Drawing.SystemColors.HighlightText;
            this.txtMfgSrch.FocusHighlightEnabled = true;
            this.txtMfgSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMfgSrch.Location = new System.Drawing.Point(0, 40);
            this.txtMfgSrch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMfgSrch.Name = "txtMfgSrch";
            this.txtMfgSrch.Size = new System.Drawing.Size(45, 36);
            this.txtMfgSrch.TabIndex = 10036;
            this.txtMfgSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMfgSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtMfgSrch.WatermarkText = "Type Here Search Text";
            this.txtMfgSrch.TextChanged += new System.EventHandler(this.txtMfgSrch_TextChanged);
            // 
            // panelInvDtls
            // 
            this.panelInvDtls.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInvDtls.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInvDtls.Controls.Add(this.DGV_Detail);
            this.panelInvDtls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInvDtls.Location = new System.Drawing.Point(0, 617);
            this.panelInvDtls.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelInvDtls.Name = "panelInvDtls";
            this.panelInvDtls.Size = new System.Drawing.Size(1542, 146);
            this.panelInvDtls.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvDtls.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInvDtls.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInvDtls.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInvDtls.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvDtls.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvDtls.Style.GradientAngle = 90;
            this.panelInvDtls.TabIndex = 10033;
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
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle24;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(1542, 146);
            this.DGV_Detail.TabIndex = 6;
            this.DGV_Detail.VirtualMode = true;
            // 
            // panelSupplier
            // 
            this.panelSupplier.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSupplier.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSupplier.Controls.Add(this.dgvSupl);
            this.panelSupplier.Controls.Add(this.textSuplName);
            this.panelSupplier.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSupplier.Location = new System.Drawing.Point(45, 28);
            this.panelSupplier.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelSupplier.Name = "panelSupplier";
            this.panelSupplier.Size = new System.Drawing.Size(363, 589);
            this.panelSupplier.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSupplier.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSupplier.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSupplier.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSupplier.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSupplier.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSupplier.Style.GradientAngle = 90;
            this.panelSupplier.TabIndex = 10034;
            this.panelSupplier.Visible = false;
            // 
            // dgvSupl
            // 
            this.dgvSupl.AllowUserToAddRows = false;
            this.dgvSupl.AllowUserToDeleteRows = false;
            this.dgvSupl.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvSupl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSupl.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvSupl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSupl.Location = new System.Drawing.Point(0, 36);
            this.dgvSupl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvSupl.Name = "dgvSupl";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvSupl.RowHeadersVisible = false;
            this.dgvSupl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupl.Size = new System.Drawing.Size(363, 553);
            this.dgvSupl.TabIndex = 2;
            // 
            // textSuplName
            // 
            this.textSuplName.Border.Class = "TextBoxBorder";
            this.textSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textSuplName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textSuplName.Location = new System.Drawing.Point(0, 0);
            this.textSuplName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textSuplName.Name = "textSuplName";
            this.textSuplName.Size = new System.Drawing.Size(363, 36);
            this.textSuplName.TabIndex = 1;
            this.textSuplName.Visible = false;
            this.textSuplName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSuplName_KeyDown);
            this.textSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSuplName_KeyPress);
            // 
            // ProductsSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1542, 834);
            this.Controls.Add(this.panelSupplier);
            this.Controls.Add(this.DgvOrd);
            this.Controls.Add(this.expanelmfg);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelInvDtls);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.panelEnd);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ProductsSale";
            this.Text = "Products Sale";
            this.Load += new System.EventHandler(this.OrderGen_Load);
            this.Shown += new System.EventHandler(this.OrderGen_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderGen_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProductsSale_KeyUp);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrd)).EndInit();
            this.expanelmfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfg)).EndInit();
            this.panelInvDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            this.panelSupplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX lblDays;
        private DevComponents.Editors.DoubleInput txtDays;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.ButtonX btnGen;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvOrd;
        private DevComponents.Editors.DoubleInput txtMonth;
        private DevComponents.DotNetBar.LabelX lblMonth;
        private DevComponents.Editors.DoubleInput txtFrml;
        private DevComponents.DotNetBar.LabelX lblFrml;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        public System.Windows.Forms.CheckBox chkRnd;
        public System.Windows.Forms.CheckBox chkSch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOrd;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        public System.Windows.Forms.CheckBox chkOrd;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ExpandablePanel expanelmfg;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvMfg;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgSrch;
        private DevComponents.DotNetBar.PanelEx panelInvDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Detail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChkSelectPrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmParty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPack;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmBox;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmOpen;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmRQ;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmRf;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmIq;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmIf;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmclosing;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmClosAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmShQ;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmShf;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmSale;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmOq;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmOf;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmLiq;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq4;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq5;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq6;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq7;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq8;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq9;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq10;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq11;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Clmq12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh6;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh7;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh9;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh10;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh11;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMh12;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmAvgsal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ClmTotRq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmsysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmNm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmTwn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmFnsysid;
        private DevComponents.DotNetBar.PanelEx panelSupplier;
        private DevComponents.DotNetBar.Controls.TextBoxX textSuplName;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSupl;
        public System.Windows.Forms.CheckBox chAllPrds;
    }
}
