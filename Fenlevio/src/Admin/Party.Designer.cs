namespace Fenlevio.Admin
{
    public partial class Party
    {
        /// <summary>
        /// Creates and lays out the controls: the Basic, Licence/Tax, Others, Discount and Salesman tabs, the party
        /// list (find panel), the new-area box, the button bar and the status bar, and wires the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.PanelButton = new DevComponents.DotNetBar.PanelEx();
            this.panelstatus3 = new DevComponents.DotNetBar.PanelEx();
            this.panelstatus2 = new DevComponents.DotNetBar.PanelEx();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.btn_Top = new DevComponents.DotNetBar.ButtonX();
            this.btn_Prev = new DevComponents.DotNetBar.ButtonX();
            this.btn_nxt = new DevComponents.DotNetBar.ButtonX();
            this.btn_End = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.TabIBasic = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabILicense = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabIOthers = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabIDiscount = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabSalesMan = new DevComponents.DotNetBar.TabItem();
            this.PanelBasicBg = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new System.Windows.Forms.Panel();
            this.TxtFname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtContacts = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtAdd1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtAdd2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtTown = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtState = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDst = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtQbillsId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtMob1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtMob2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dblOpBl = new DevComponents.Editors.DoubleInput();
            this.CmbOpType = new System.Windows.Forms.ComboBox();
            this.Dtpic1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbClsf = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbAreaId = new System.Windows.Forms.ComboBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.panelLicenceBg = new DevComponents.DotNetBar.PanelEx();
            this.PanelLicense = new System.Windows.Forms.Panel();
            this.txtTin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSrin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGst = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLicNo5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTds = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLicNo1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLicNo2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLicNo3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLicNo4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.LblGstChk = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelOthersBg = new DevComponents.DotNetBar.PanelEx();
            this.PanelOthers = new System.Windows.Forms.Panel();
            this.dblDisc = new DevComponents.Editors.DoubleInput();
            this.dblCnd = new DevComponents.Editors.DoubleInput();
            this.dblFight = new DevComponents.Editors.DoubleInput();
            this.dblFrgtCase = new DevComponents.Editors.DoubleInput();
            this.chkWithinState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwCr = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwInt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowDue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDeactive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelDiscountBg = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelcomp = new DevComponents.DotNetBar.PanelEx();
            this.panelSrchComp = new DevComponents.DotNetBar.PanelEx();
            this.txtsrchComp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelprud = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtserchPro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPer = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.SpDisc = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.colodisper = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.osqdisper = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.mfgid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvMfgmast = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colCompany1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduct1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPack1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscPer1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colSpDisc1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colOdisper1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOsqdisper1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSysprd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Colsalesman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colline = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Colopbalance = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colclbal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Colcrlimit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Colcrsite = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.Colnobill = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.Collock = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.Coldisactive = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.Colisdata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAcyear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLineId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colfn_sysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colslmid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvsalesman = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbGroups = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbBoth = new DevComponents.Editors.ComboItem();
            this.cmbCreditor = new DevComponents.Editors.ComboItem();
            this.cmbDebitor = new DevComponents.Editors.ComboItem();
            this.cmbRmvZeroBal = new DevComponents.Editors.ComboItem();
            this.ColOpbal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_Party = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelArea = new DevComponents.DotNetBar.PanelEx();
            this.panelAreaTop = new DevComponents.DotNetBar.PanelEx();
            this.btnAreaClose = new DevComponents.DotNetBar.ButtonX();
            this.txtArea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelAreaBtn = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveArea = new DevComponents.DotNetBar.ButtonX();
            this.btn_CancelArea = new DevComponents.DotNetBar.ButtonX();
            this.btnAddArea = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddNewArea = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contxUpdParty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.covertToActiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.allPartyActivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbToActive = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.disPrdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.disMfgBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lineinfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qblDatasets = new Fenlevio.Datasets.QblDatasets();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.PanelButton.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.PanelBasicBg.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelLicenceBg.SuspendLayout();
            this.PanelLicense.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelOthersBg.SuspendLayout();
            this.PanelOthers.SuspendLayout();
            this.panelDiscountBg.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelcomp.SuspendLayout();
            this.panelSrchComp.SuspendLayout();
            this.panelprud.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelArea.SuspendLayout();
            this.panelAreaTop.SuspendLayout();
            this.panelAreaBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMfgmast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsalesman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Party)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.panelArea);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.PanelButton);
            this.panelEx1.Controls.Add(this.panelStatus);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1000, 600);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.reflectionLabel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1000, 40);
            this.panel4.TabIndex = 5;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Text = "<b><font size=\"+6\" color=\"#B02B2C\">Party Information</font></b>";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PanelFind);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 502);
            this.panel1.TabIndex = 1;
            // 
            // panelStatus
            // 
            this.panelStatus.Controls.Add(this.panelstatus2);
            this.panelStatus.Controls.Add(this.panelstatus3);
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Location = new System.Drawing.Point(0, 578);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1000, 22);
            this.panelStatus.Style.Alignment = System.Drawing.StringAlignment.Near;
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 3;
            // 
            // PanelButton
            // 
            this.PanelButton.Controls.Add(this.btn_End);
            this.PanelButton.Controls.Add(this.btn_nxt);
            this.PanelButton.Controls.Add(this.btn_Prev);
            this.PanelButton.Controls.Add(this.btn_Top);
            this.PanelButton.Controls.Add(this.btnBack);
            this.PanelButton.Controls.Add(this.brnDelete);
            this.PanelButton.Controls.Add(this.BtnFind);
            this.PanelButton.Controls.Add(this.Btn_Cancel);
            this.PanelButton.Controls.Add(this.BtnSaveNew);
            this.PanelButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButton.Location = new System.Drawing.Point(0, 542);
            this.PanelButton.Name = "PanelButton";
            this.PanelButton.Size = new System.Drawing.Size(1000, 36);
            this.PanelButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelButton.Style.GradientAngle = 90;
            this.PanelButton.TabIndex = 2;
            // 
            // panelstatus3
            // 
            this.panelstatus3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelstatus3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelstatus3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelstatus3.Location = new System.Drawing.Point(500, 0);
            this.panelstatus3.Name = "panelstatus3";
            this.panelstatus3.Size = new System.Drawing.Size(250, 22);
            this.panelstatus3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelstatus3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelstatus3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelstatus3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelstatus3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelstatus3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelstatus3.Style.GradientAngle = 90;
            this.panelstatus3.TabIndex = 1;
            // 
            // panelstatus2
            // 
            this.panelstatus2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelstatus2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelstatus2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelstatus2.Location = new System.Drawing.Point(750, 0);
            this.panelstatus2.Name = "panelstatus2";
            this.panelstatus2.Size = new System.Drawing.Size(250, 22);
            this.panelstatus2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelstatus2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelstatus2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelstatus2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelstatus2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelstatus2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelstatus2.Style.GradientAngle = 90;
            this.panelstatus2.TabIndex = 0;
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(0, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(90, 36);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnSaveNew.TabIndex = 0;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            this.BtnSaveNew.Enter += new System.EventHandler(this.BtnSaveNew_Enter);
            this.BtnSaveNew.Leave += new System.EventHandler(this.BtnSaveNew_Leave);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btn_Cancel.Location = new System.Drawing.Point(90, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 36);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Cancel.TabIndex = 1;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(180, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(90, 36);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnFind.TabIndex = 2;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.brnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new System.Drawing.Point(270, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(90, 36);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.brnDelete.TabIndex = 3;
            this.brnDelete.Text = "&Delete";
            this.brnDelete.Click += new System.EventHandler(this.brnDelete_Click);
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(360, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 36);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "&Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btn_Top
            // 
            this.btn_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Top.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Top.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Top.Location = new System.Drawing.Point(800, 0);
            this.btn_Top.Name = "btn_Top";
            this.btn_Top.Size = new System.Drawing.Size(50, 36);
            this.btn_Top.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Top.TabIndex = 10;
            this.btn_Top.Text = "|<";
            this.btn_Top.Click += new System.EventHandler(this.btn_Top_Click);
            // 
            // btn_Prev
            // 
            this.btn_Prev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Prev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Prev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Prev.Location = new System.Drawing.Point(850, 0);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(50, 36);
            this.btn_Prev.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Prev.TabIndex = 11;
            this.btn_Prev.Text = "<";
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // btn_nxt
            // 
            this.btn_nxt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_nxt.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_nxt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_nxt.Location = new System.Drawing.Point(900, 0);
            this.btn_nxt.Name = "btn_nxt";
            this.btn_nxt.Size = new System.Drawing.Size(50, 36);
            this.btn_nxt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_nxt.TabIndex = 12;
            this.btn_nxt.Text = ">";
            this.btn_nxt.Click += new System.EventHandler(this.btn_nxt_Click);
            // 
            // btn_End
            // 
            this.btn_End.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_End.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_End.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_End.Location = new System.Drawing.Point(950, 0);
            this.btn_End.Name = "btn_End";
            this.btn_End.Size = new System.Drawing.Size(50, 36);
            this.btn_End.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_End.TabIndex = 13;
            this.btn_End.Text = ">|";
            this.btn_End.Click += new System.EventHandler(this.btn_End_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Size = new System.Drawing.Size(1000, 502);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.TabIBasic);
            this.tabControl1.Tabs.Add(this.tabILicense);
            this.tabControl1.Tabs.Add(this.tabIOthers);
            this.tabControl1.Tabs.Add(this.tabIDiscount);
            this.tabControl1.Tabs.Add(this.tabSalesMan);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.PanelBasicBg);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(1000, 476);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.TabIBasic;
            // 
            // TabIBasic
            // 
            this.TabIBasic.AttachedControl = this.tabControlPanel1;
            this.TabIBasic.Name = "TabIBasic";
            this.TabIBasic.Text = "Basic";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelLicenceBg);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Size = new System.Drawing.Size(1000, 476);
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabILicense;
            // 
            // tabILicense
            // 
            this.tabILicense.AttachedControl = this.tabControlPanel2;
            this.tabILicense.Name = "tabILicense";
            this.tabILicense.Text = "Licence / Tax";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelOthersBg);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Size = new System.Drawing.Size(1000, 476);
            this.tabControlPanel3.TabIndex = 1;
            this.tabControlPanel3.TabItem = this.tabIOthers;
            // 
            // tabIOthers
            // 
            this.tabIOthers.AttachedControl = this.tabControlPanel3;
            this.tabIOthers.Name = "tabIOthers";
            this.tabIOthers.Text = "Others";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.panelDiscountBg);
            this.tabControlPanel4.ContextMenuStrip = this.contextMenuStrip1;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Size = new System.Drawing.Size(1000, 476);
            this.tabControlPanel4.TabIndex = 1;
            this.tabControlPanel4.TabItem = this.tabIDiscount;
            // 
            // tabIDiscount
            // 
            this.tabIDiscount.AttachedControl = this.tabControlPanel4;
            this.tabIDiscount.Name = "tabIDiscount";
            this.tabIDiscount.Text = "Discount";
            this.tabIDiscount.Click += new System.EventHandler(this.tabIDiscount_Click);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.dgvsalesman);
            this.tabControlPanel6.ContextMenuStrip = this.contextMenuStrip1;
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Size = new System.Drawing.Size(1000, 476);
            this.tabControlPanel6.TabIndex = 1;
            this.tabControlPanel6.TabItem = this.tabSalesMan;
            // 
            // tabSalesMan
            // 
            this.tabSalesMan.AttachedControl = this.tabControlPanel6;
            this.tabSalesMan.Name = "tabSalesMan";
            this.tabSalesMan.Text = "Salesman";
            // 
            // PanelBasicBg
            // 
            this.PanelBasicBg.Controls.Add(this.panelTop);
            this.PanelBasicBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelBasicBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelBasicBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBasicBg.Location = new System.Drawing.Point(1, 1);
            this.PanelBasicBg.Name = "PanelBasicBg";
            this.PanelBasicBg.Size = new System.Drawing.Size(998, 474);
            this.PanelBasicBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelBasicBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelBasicBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelBasicBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelBasicBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelBasicBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelBasicBg.Style.GradientAngle = 90;
            this.PanelBasicBg.TabIndex = 0;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.CmbOpType);
            this.panelTop.Controls.Add(this.cmbAreaId);
            this.panelTop.Controls.Add(this.labelX10);
            this.panelTop.Controls.Add(this.cmbClsf);
            this.panelTop.Controls.Add(this.labelX20);
            this.panelTop.Controls.Add(this.TxtMob2);
            this.panelTop.Controls.Add(this.labelX19);
            this.panelTop.Controls.Add(this.TxtMob1);
            this.panelTop.Controls.Add(this.labelX18);
            this.panelTop.Controls.Add(this.txtTel3);
            this.panelTop.Controls.Add(this.labelX17);
            this.panelTop.Controls.Add(this.txtTel2);
            this.panelTop.Controls.Add(this.labelX16);
            this.panelTop.Controls.Add(this.txtTel1);
            this.panelTop.Controls.Add(this.labelX14);
            this.panelTop.Controls.Add(this.Dtpic1);
            this.panelTop.Controls.Add(this.labelX11);
            this.panelTop.Controls.Add(this.dblOpBl);
            this.panelTop.Controls.Add(this.labelX9);
            this.panelTop.Controls.Add(this.txtQbillsId);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.txtEmail);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Controls.Add(this.txtDst);
            this.panelTop.Controls.Add(this.labelX6);
            this.panelTop.Controls.Add(this.txtState);
            this.panelTop.Controls.Add(this.labelX5);
            this.panelTop.Controls.Add(this.TxtTown);
            this.panelTop.Controls.Add(this.labelX4);
            this.panelTop.Controls.Add(this.TxtAdd2);
            this.panelTop.Controls.Add(this.TxtAdd1);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Controls.Add(this.txtContacts);
            this.panelTop.Controls.Add(this.labelX2);
            this.panelTop.Controls.Add(this.TxtFname);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(998, 474);
            this.panelTop.TabIndex = 0;
            // 
            // TxtFname
            // 
            this.TxtFname.Border.Class = "TextBoxBorder";
            this.TxtFname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtFname.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TxtFname.Location = new System.Drawing.Point(104, 12);
            this.TxtFname.Name = "TxtFname";
            this.TxtFname.Size = new System.Drawing.Size(300, 20);
            this.TxtFname.WatermarkText = "Party Name";
            this.TxtFname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFname_KeyPress);
            this.TxtFname.Enter += new System.EventHandler(this.TxtFname_Enter);
            // 
            // txtContacts
            // 
            this.txtContacts.Border.Class = "TextBoxBorder";
            this.txtContacts.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtContacts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtContacts.Location = new System.Drawing.Point(104, 40);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.Size = new System.Drawing.Size(300, 20);
            this.txtContacts.WatermarkText = "Contact Person";
            this.txtContacts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContacts_KeyPress);
            this.txtContacts.Enter += new System.EventHandler(this.txtContacts_Enter);
            // 
            // TxtAdd1
            // 
            this.TxtAdd1.Border.Class = "TextBoxBorder";
            this.TxtAdd1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtAdd1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TxtAdd1.Location = new System.Drawing.Point(104, 68);
            this.TxtAdd1.Name = "TxtAdd1";
            this.TxtAdd1.Size = new System.Drawing.Size(300, 20);
            this.TxtAdd1.WatermarkText = "Address";
            this.TxtAdd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAdd1_KeyPress);
            this.TxtAdd1.Enter += new System.EventHandler(this.TxtAdd1_Enter);
            // 
            // TxtAdd2
            // 
            this.TxtAdd2.Border.Class = "TextBoxBorder";
            this.TxtAdd2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtAdd2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TxtAdd2.Location = new System.Drawing.Point(104, 96);
            this.TxtAdd2.Name = "TxtAdd2";
            this.TxtAdd2.Size = new System.Drawing.Size(300, 20);
            this.TxtAdd2.WatermarkText = "Address (line 2)";
            this.TxtAdd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAdd2_KeyPress);
            this.TxtAdd2.Enter += new System.EventHandler(this.TxtAdd2_Enter);
            // 
            // TxtTown
            // 
            this.TxtTown.Border.Class = "TextBoxBorder";
            this.TxtTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtTown.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TxtTown.Location = new System.Drawing.Point(104, 124);
            this.TxtTown.Name = "TxtTown";
            this.TxtTown.Size = new System.Drawing.Size(200, 20);
            this.TxtTown.WatermarkText = "Town";
            this.TxtTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTown_KeyPress);
            this.TxtTown.Enter += new System.EventHandler(this.TxtTown_Enter);
            // 
            // txtState
            // 
            this.txtState.Border.Class = "TextBoxBorder";
            this.txtState.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtState.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtState.Location = new System.Drawing.Point(104, 152);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(200, 20);
            this.txtState.WatermarkText = "State";
            this.txtState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtState_KeyPress);
            this.txtState.Enter += new System.EventHandler(this.txtState_Enter);
            // 
            // txtDst
            // 
            this.txtDst.Border.Class = "TextBoxBorder";
            this.txtDst.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDst.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDst.Location = new System.Drawing.Point(104, 180);
            this.txtDst.Name = "txtDst";
            this.txtDst.Size = new System.Drawing.Size(200, 20);
            this.txtDst.WatermarkText = "District";
            this.txtDst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDst_KeyPress);
            this.txtDst.Enter += new System.EventHandler(this.txtDst_Enter);
            // 
            // txtEmail
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtEmail.Location = new System.Drawing.Point(104, 208);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 20);
            this.txtEmail.WatermarkText = "E-mail";
            this.txtEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail_KeyPress);
            this.txtEmail.Enter += new System.EventHandler(this.txtEmail_Enter);
            // 
            // txtQbillsId
            // 
            this.txtQbillsId.Border.Class = "TextBoxBorder";
            this.txtQbillsId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQbillsId.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtQbillsId.Location = new System.Drawing.Point(104, 236);
            this.txtQbillsId.Name = "txtQbillsId";
            this.txtQbillsId.Size = new System.Drawing.Size(200, 20);
            this.txtQbillsId.WatermarkText = "Id";
            this.txtQbillsId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQbillsId_KeyPress);
            this.txtQbillsId.Enter += new System.EventHandler(this.txtQbillsId_Enter);
            // 
            // txtTel1
            // 
            this.txtTel1.Border.Class = "TextBoxBorder";
            this.txtTel1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTel1.Location = new System.Drawing.Point(574, 68);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Size = new System.Drawing.Size(200, 20);
            this.txtTel1.WatermarkText = "Residence";
            this.txtTel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTel1_KeyPress);
            this.txtTel1.Enter += new System.EventHandler(this.txtTel1_Enter);
            // 
            // txtTel2
            // 
            this.txtTel2.Border.Class = "TextBoxBorder";
            this.txtTel2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTel2.Location = new System.Drawing.Point(574, 96);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Size = new System.Drawing.Size(200, 20);
            this.txtTel2.WatermarkText = "Office";
            this.txtTel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTel2_KeyPress);
            this.txtTel2.Enter += new System.EventHandler(this.txtTel2_Enter);
            // 
            // txtTel3
            // 
            this.txtTel3.Border.Class = "TextBoxBorder";
            this.txtTel3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTel3.Location = new System.Drawing.Point(574, 124);
            this.txtTel3.Name = "txtTel3";
            this.txtTel3.Size = new System.Drawing.Size(200, 20);
            this.txtTel3.WatermarkText = "Fax";
            this.txtTel3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTel3_KeyPress);
            this.txtTel3.Enter += new System.EventHandler(this.txtTel3_Enter);
            // 
            // TxtMob1
            // 
            this.TxtMob1.Border.Class = "TextBoxBorder";
            this.TxtMob1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtMob1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TxtMob1.Location = new System.Drawing.Point(574, 152);
            this.TxtMob1.Name = "TxtMob1";
            this.TxtMob1.Size = new System.Drawing.Size(200, 20);
            this.TxtMob1.WatermarkText = "Mobile";
            this.TxtMob1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMob1_KeyPress);
            this.TxtMob1.Enter += new System.EventHandler(this.TxtMob1_Enter);
            // 
            // TxtMob2
            // 
            this.TxtMob2.Border.Class = "TextBoxBorder";
            this.TxtMob2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtMob2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TxtMob2.Location = new System.Drawing.Point(574, 180);
            this.TxtMob2.Name = "TxtMob2";
            this.TxtMob2.Size = new System.Drawing.Size(200, 20);
            this.TxtMob2.WatermarkText = "Office Mobile";
            this.TxtMob2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMob2_KeyPress);
            this.TxtMob2.Enter += new System.EventHandler(this.TxtMob2_Enter);
            // 
            // dblOpBl
            // 
            this.dblOpBl.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOpBl.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblOpBl.DisplayFormat = "0.00";
            this.dblOpBl.Increment = 1;
            this.dblOpBl.Location = new System.Drawing.Point(574, 12);
            this.dblOpBl.MinValue = 0;
            this.dblOpBl.Name = "dblOpBl";
            this.dblOpBl.Size = new System.Drawing.Size(110, 20);
            this.dblOpBl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblOpBl_KeyPress);
            this.dblOpBl.Enter += new System.EventHandler(this.dblOpBl_Enter);
            // 
            // CmbOpType
            // 
            this.CmbOpType.Items.AddRange(new object[] {
            "Credit",
            "Debit"});
            this.CmbOpType.Location = new System.Drawing.Point(694, 12);
            this.CmbOpType.Name = "CmbOpType";
            this.CmbOpType.Size = new System.Drawing.Size(80, 21);
            this.CmbOpType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbOpType_KeyPress);
            this.CmbOpType.SelectedIndexChanged += new System.EventHandler(this.CmbOpType_SelectedIndexChanged);
            this.CmbOpType.SelectedValueChanged += new System.EventHandler(this.CmbOpType_SelectedValueChanged);
            this.CmbOpType.Enter += new System.EventHandler(this.CmbOpType_Enter);
            // 
            // Dtpic1
            // 
            this.Dtpic1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dtpic1.ButtonDropDown.Visible = true;
            this.Dtpic1.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.Dtpic1.Location = new System.Drawing.Point(574, 40);
            this.Dtpic1.Name = "Dtpic1";
            this.Dtpic1.Size = new System.Drawing.Size(110, 20);
            this.Dtpic1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Dtpic1_KeyPress);
            this.Dtpic1.Enter += new System.EventHandler(this.Dtpic1_Enter);
            // 
            // cmbClsf
            // 
            this.cmbClsf.DisplayMember = "Text";
            this.cmbClsf.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbClsf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClsf.FormattingEnabled = true;
            this.cmbClsf.ItemHeight = 14;
            this.cmbClsf.Location = new System.Drawing.Point(574, 208);
            this.cmbClsf.Name = "cmbClsf";
            this.cmbClsf.Size = new System.Drawing.Size(200, 20);
            this.cmbClsf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbClsf.WatermarkText = "Classification";
            this.cmbClsf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbClsf_KeyPress);
            this.cmbClsf.Enter += new System.EventHandler(this.cmbClsf_Enter);
            // 
            // cmbAreaId
            // 
            this.cmbAreaId.ContextMenuStrip = this.cmAddNewArea;
            this.cmbAreaId.FormattingEnabled = true;
            this.cmbAreaId.Location = new System.Drawing.Point(574, 236);
            this.cmbAreaId.Name = "cmbAreaId";
            this.cmbAreaId.Size = new System.Drawing.Size(200, 20);
            this.cmbAreaId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAreaId_KeyPress);
            this.cmbAreaId.Enter += new System.EventHandler(this.cmbAreaId_Enter);
            this.cmbAreaId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAreaId_KeyUp);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(10, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 17);
            this.labelX1.Text = "Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(10, 42);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 17);
            this.labelX2.Text = "Contact :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(10, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 17);
            this.labelX3.Text = "Address :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(10, 126);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 17);
            this.labelX4.Text = "Town :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(10, 154);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 17);
            this.labelX5.Text = "State :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(10, 182);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(90, 17);
            this.labelX6.Text = "District :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(10, 210);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(90, 17);
            this.labelX7.Text = "E-mail :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(10, 238);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(90, 17);
            this.labelX8.Text = "Id :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(470, 14);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(100, 17);
            this.labelX9.Text = "Op. Balance :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(470, 42);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(100, 17);
            this.labelX11.Text = "Op. Date :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(470, 70);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(100, 17);
            this.labelX14.Text = "Residence :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(470, 98);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(100, 17);
            this.labelX16.Text = "Office :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(470, 126);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(100, 17);
            this.labelX17.Text = "Fax :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(470, 154);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(100, 17);
            this.labelX18.Text = "Mobile :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(470, 182);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(100, 17);
            this.labelX19.Text = "Off. Mobile :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(470, 210);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(100, 17);
            this.labelX20.Text = "Class :";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(470, 238);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(100, 17);
            this.labelX10.Text = "Area :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX10.DoubleClick += new System.EventHandler(this.labelX10_DoubleClick);
            // 
            // panelLicenceBg
            // 
            this.panelLicenceBg.Controls.Add(this.PanelLicense);
            this.panelLicenceBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLicenceBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLicenceBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLicenceBg.Location = new System.Drawing.Point(1, 1);
            this.panelLicenceBg.Name = "panelLicenceBg";
            this.panelLicenceBg.Size = new System.Drawing.Size(998, 474);
            this.panelLicenceBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLicenceBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLicenceBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLicenceBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLicenceBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLicenceBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLicenceBg.Style.GradientAngle = 90;
            this.panelLicenceBg.TabIndex = 0;
            // 
            // PanelLicense
            // 
            this.PanelLicense.Controls.Add(this.groupBox1);
            this.PanelLicense.Controls.Add(this.LblGstChk);
            this.PanelLicense.Controls.Add(this.txtStax);
            this.PanelLicense.Controls.Add(this.txtTds);
            this.PanelLicense.Controls.Add(this.txtPan);
            this.PanelLicense.Controls.Add(this.labelX13);
            this.PanelLicense.Controls.Add(this.txtGst);
            this.PanelLicense.Controls.Add(this.txtSrin);
            this.PanelLicense.Controls.Add(this.txtTin);
            this.PanelLicense.Controls.Add(this.labelX12);
            this.PanelLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelLicense.Location = new System.Drawing.Point(0, 0);
            this.PanelLicense.Name = "PanelLicense";
            this.PanelLicense.Size = new System.Drawing.Size(998, 474);
            this.PanelLicense.TabIndex = 0;
            // 
            // txtTin
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTin.Location = new System.Drawing.Point(104, 12);
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(200, 20);
            this.txtTin.WatermarkText = "GSTIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            this.txtTin.Enter += new System.EventHandler(this.txtTin_Enter);
            this.txtTin.Validating += new System.ComponentModel.CancelEventHandler(this.txtTin_Validating);
            this.txtTin.Leave += new System.EventHandler(this.txtTin_Leave);
            // 
            // txtSrin
            // 
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSrin.Location = new System.Drawing.Point(104, 40);
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(200, 20);
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            this.txtSrin.Enter += new System.EventHandler(this.txtSrin_Enter);
            // 
            // txtGst
            // 
            this.txtGst.Border.Class = "TextBoxBorder";
            this.txtGst.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGst.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtGst.Location = new System.Drawing.Point(104, 68);
            this.txtGst.Name = "txtGst";
            this.txtGst.Size = new System.Drawing.Size(200, 20);
            this.txtGst.WatermarkText = "GST";
            this.txtGst.Enter += new System.EventHandler(this.txtGst_Enter);
            this.txtGst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGst_KeyPress);
            // 
            // txtLicNo5
            // 
            this.txtLicNo5.Border.Class = "TextBoxBorder";
            this.txtLicNo5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLicNo5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtLicNo5.Location = new System.Drawing.Point(12, 134);
            this.txtLicNo5.Name = "txtLicNo5";
            this.txtLicNo5.Size = new System.Drawing.Size(300, 20);
            this.txtLicNo5.WatermarkText = "Licence No. 5";
            this.txtLicNo5.Enter += new System.EventHandler(this.txtLicNo5_Enter);
            this.txtLicNo5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicNo5_KeyPress);
            // 
            // txtPan
            // 
            this.txtPan.Border.Class = "TextBoxBorder";
            this.txtPan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPan.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPan.Location = new System.Drawing.Point(104, 96);
            this.txtPan.Name = "txtPan";
            this.txtPan.Size = new System.Drawing.Size(200, 20);
            this.txtPan.WatermarkText = "PAN";
            this.txtPan.Enter += new System.EventHandler(this.txtPan_Enter);
            this.txtPan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPan_KeyPress);
            // 
            // txtTds
            // 
            this.txtTds.Border.Class = "TextBoxBorder";
            this.txtTds.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTds.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTds.Location = new System.Drawing.Point(104, 124);
            this.txtTds.Name = "txtTds";
            this.txtTds.Size = new System.Drawing.Size(200, 20);
            this.txtTds.WatermarkText = "TDS";
            this.txtTds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTds_KeyPress);
            this.txtTds.Enter += new System.EventHandler(this.txtTds_Enter);
            // 
            // txtStax
            // 
            this.txtStax.Border.Class = "TextBoxBorder";
            this.txtStax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStax.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtStax.Location = new System.Drawing.Point(104, 152);
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(200, 20);
            this.txtStax.WatermarkText = "Service Tax";
            this.txtStax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStax_KeyPress);
            this.txtStax.Enter += new System.EventHandler(this.txtStax_Enter);
            // 
            // txtLicNo1
            // 
            this.txtLicNo1.Border.Class = "TextBoxBorder";
            this.txtLicNo1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLicNo1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtLicNo1.Location = new System.Drawing.Point(12, 22);
            this.txtLicNo1.Name = "txtLicNo1";
            this.txtLicNo1.Size = new System.Drawing.Size(300, 20);
            this.txtLicNo1.WatermarkText = "Licence No. 1";
            this.txtLicNo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicNo1_KeyPress);
            this.txtLicNo1.Enter += new System.EventHandler(this.txtLicNo1_Enter);
            // 
            // txtLicNo2
            // 
            this.txtLicNo2.Border.Class = "TextBoxBorder";
            this.txtLicNo2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLicNo2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtLicNo2.Location = new System.Drawing.Point(12, 50);
            this.txtLicNo2.Name = "txtLicNo2";
            this.txtLicNo2.Size = new System.Drawing.Size(300, 20);
            this.txtLicNo2.WatermarkText = "Licence No. 2";
            this.txtLicNo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicNo2_KeyPress);
            this.txtLicNo2.Enter += new System.EventHandler(this.txtLicNo2_Enter);
            // 
            // txtLicNo3
            // 
            this.txtLicNo3.Border.Class = "TextBoxBorder";
            this.txtLicNo3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLicNo3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtLicNo3.Location = new System.Drawing.Point(12, 78);
            this.txtLicNo3.Name = "txtLicNo3";
            this.txtLicNo3.Size = new System.Drawing.Size(300, 20);
            this.txtLicNo3.WatermarkText = "Licence No. 3";
            this.txtLicNo3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicNo3_KeyPress);
            this.txtLicNo3.Enter += new System.EventHandler(this.txtLicNo3_Enter);
            // 
            // txtLicNo4
            // 
            this.txtLicNo4.Border.Class = "TextBoxBorder";
            this.txtLicNo4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLicNo4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtLicNo4.Location = new System.Drawing.Point(12, 106);
            this.txtLicNo4.Name = "txtLicNo4";
            this.txtLicNo4.Size = new System.Drawing.Size(300, 20);
            this.txtLicNo4.WatermarkText = "Licence No. 4";
            this.txtLicNo4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicNo4_KeyPress);
            this.txtLicNo4.Enter += new System.EventHandler(this.txtLicNo4_Enter);
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX12.Location = new System.Drawing.Point(10, 14);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(90, 17);
            this.labelX12.Text = "GSTIN :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX13.Location = new System.Drawing.Point(10, 98);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(90, 17);
            this.labelX13.Text = "PAN :";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX21.Location = new System.Drawing.Point(-2, 136);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(10, 17);
            this.labelX21.Text = "";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LblGstChk
            // 
            this.LblGstChk.AutoSize = true;
            this.LblGstChk.Location = new System.Drawing.Point(310, 16);
            this.LblGstChk.Name = "LblGstChk";
            this.LblGstChk.Size = new System.Drawing.Size(80, 15);
            this.LblGstChk.TabIndex = 20;
            this.LblGstChk.TabStop = true;
            this.LblGstChk.Text = "Check GSTIN";
            this.LblGstChk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblGstChk_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtLicNo5);
            this.groupBox1.Controls.Add(this.labelX21);
            this.groupBox1.Controls.Add(this.txtLicNo4);
            this.groupBox1.Controls.Add(this.txtLicNo3);
            this.groupBox1.Controls.Add(this.txtLicNo2);
            this.groupBox1.Controls.Add(this.txtLicNo1);
            this.groupBox1.Location = new System.Drawing.Point(420, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 190);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Licences";
            // 
            // panelOthersBg
            // 
            this.panelOthersBg.Controls.Add(this.PanelOthers);
            this.panelOthersBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOthersBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOthersBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOthersBg.Location = new System.Drawing.Point(1, 1);
            this.panelOthersBg.Name = "panelOthersBg";
            this.panelOthersBg.Size = new System.Drawing.Size(998, 474);
            this.panelOthersBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOthersBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOthersBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOthersBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOthersBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOthersBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOthersBg.Style.GradientAngle = 90;
            this.panelOthersBg.TabIndex = 0;
            // 
            // PanelOthers
            // 
            this.PanelOthers.Controls.Add(this.chkDeactive);
            this.PanelOthers.Controls.Add(this.chkShowDue);
            this.PanelOthers.Controls.Add(this.chkAlwInt);
            this.PanelOthers.Controls.Add(this.chkAlwCr);
            this.PanelOthers.Controls.Add(this.chkWithinState);
            this.PanelOthers.Controls.Add(this.dblFrgtCase);
            this.PanelOthers.Controls.Add(this.dblFight);
            this.PanelOthers.Controls.Add(this.dblCnd);
            this.PanelOthers.Controls.Add(this.dblDisc);
            this.PanelOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelOthers.Location = new System.Drawing.Point(0, 0);
            this.PanelOthers.Name = "PanelOthers";
            this.PanelOthers.Size = new System.Drawing.Size(998, 474);
            this.PanelOthers.TabIndex = 0;
            // 
            // dblDisc
            // 
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.DisplayFormat = "0.00";
            this.dblDisc.Increment = 1;
            this.dblDisc.Location = new System.Drawing.Point(14, 12);
            this.dblDisc.MinValue = 0;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.Size = new System.Drawing.Size(120, 20);
            this.dblDisc.WatermarkText = "Discount %";
            this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            this.dblDisc.Enter += new System.EventHandler(this.dblDisc_Enter);
            // 
            // dblCnd
            // 
            this.dblCnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCnd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblCnd.DisplayFormat = "0.00";
            this.dblCnd.Increment = 1;
            this.dblCnd.Location = new System.Drawing.Point(14, 40);
            this.dblCnd.MinValue = 0;
            this.dblCnd.Name = "dblCnd";
            this.dblCnd.Size = new System.Drawing.Size(120, 20);
            this.dblCnd.WatermarkText = "Cash Discount %";
            this.dblCnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblCnd_KeyPress);
            this.dblCnd.Enter += new System.EventHandler(this.dblCnd_Enter);
            // 
            // dblFight
            // 
            this.dblFight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblFight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblFight.DisplayFormat = "0.00";
            this.dblFight.Increment = 1;
            this.dblFight.Location = new System.Drawing.Point(14, 68);
            this.dblFight.MinValue = 0;
            this.dblFight.Name = "dblFight";
            this.dblFight.Size = new System.Drawing.Size(120, 20);
            this.dblFight.WatermarkText = "Freight %";
            this.dblFight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblFight_KeyPress);
            this.dblFight.Enter += new System.EventHandler(this.dblFight_Enter);
            // 
            // dblFrgtCase
            // 
            this.dblFrgtCase.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblFrgtCase.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblFrgtCase.DisplayFormat = "0.00";
            this.dblFrgtCase.Increment = 1;
            this.dblFrgtCase.Location = new System.Drawing.Point(14, 96);
            this.dblFrgtCase.MinValue = 0;
            this.dblFrgtCase.Name = "dblFrgtCase";
            this.dblFrgtCase.Size = new System.Drawing.Size(120, 20);
            this.dblFrgtCase.WatermarkText = "Freight / Case";
            this.dblFrgtCase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblFrgtCase_KeyPress);
            this.dblFrgtCase.Enter += new System.EventHandler(this.dblFrgtCase_Enter);
            // 
            // chkWithinState
            // 
            this.chkWithinState.BackgroundStyle.Class = "";
            this.chkWithinState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWithinState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkWithinState.Location = new System.Drawing.Point(200, 12);
            this.chkWithinState.Name = "chkWithinState";
            this.chkWithinState.Size = new System.Drawing.Size(150, 21);
            this.chkWithinState.Text = "Within State";
            // 
            // chkAlwCr
            // 
            this.chkAlwCr.BackgroundStyle.Class = "";
            this.chkAlwCr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwCr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkAlwCr.Location = new System.Drawing.Point(200, 40);
            this.chkAlwCr.Name = "chkAlwCr";
            this.chkAlwCr.Size = new System.Drawing.Size(150, 21);
            this.chkAlwCr.Text = "Allow Credit";
            // 
            // chkAlwInt
            // 
            this.chkAlwInt.BackgroundStyle.Class = "";
            this.chkAlwInt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkAlwInt.Location = new System.Drawing.Point(200, 68);
            this.chkAlwInt.Name = "chkAlwInt";
            this.chkAlwInt.Size = new System.Drawing.Size(150, 21);
            this.chkAlwInt.Text = "Auto Interest";
            // 
            // chkShowDue
            // 
            this.chkShowDue.BackgroundStyle.Class = "";
            this.chkShowDue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowDue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkShowDue.Location = new System.Drawing.Point(200, 96);
            this.chkShowDue.Name = "chkShowDue";
            this.chkShowDue.Size = new System.Drawing.Size(150, 21);
            this.chkShowDue.Text = "Show Due";
            // 
            // chkDeactive
            // 
            this.chkDeactive.BackgroundStyle.Class = "";
            this.chkDeactive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeactive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkDeactive.Location = new System.Drawing.Point(200, 124);
            this.chkDeactive.Name = "chkDeactive";
            this.chkDeactive.Size = new System.Drawing.Size(150, 21);
            this.chkDeactive.Text = "Deactive";
            // 
            // panelDiscountBg
            // 
            this.panelDiscountBg.Controls.Add(this.panel2);
            this.panelDiscountBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDiscountBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDiscountBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDiscountBg.Location = new System.Drawing.Point(1, 1);
            this.panelDiscountBg.Name = "panelDiscountBg";
            this.panelDiscountBg.Size = new System.Drawing.Size(998, 474);
            this.panelDiscountBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDiscountBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDiscountBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDiscountBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDiscountBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDiscountBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDiscountBg.Style.GradientAngle = 90;
            this.panelDiscountBg.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelprud);
            this.panel2.Controls.Add(this.panelcomp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(998, 474);
            this.panel2.TabIndex = 0;
            // 
            // panelcomp
            // 
            this.panelcomp.Controls.Add(this.DgvMfgmast);
            this.panelcomp.Controls.Add(this.panelSrchComp);
            this.panelcomp.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelcomp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelcomp.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelcomp.Location = new System.Drawing.Point(0, 0);
            this.panelcomp.Name = "panelcomp";
            this.panelcomp.Size = new System.Drawing.Size(400, 474);
            this.panelcomp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelcomp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelcomp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelcomp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelcomp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelcomp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelcomp.Style.GradientAngle = 90;
            this.panelcomp.TabIndex = 0;
            // 
            // panelSrchComp
            // 
            this.panelSrchComp.Controls.Add(this.txtsrchComp);
            this.panelSrchComp.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSrchComp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSrchComp.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSrchComp.Location = new System.Drawing.Point(0, 0);
            this.panelSrchComp.Name = "panelSrchComp";
            this.panelSrchComp.Size = new System.Drawing.Size(400, 22);
            this.panelSrchComp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSrchComp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSrchComp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSrchComp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSrchComp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSrchComp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSrchComp.Style.GradientAngle = 90;
            this.panelSrchComp.TabIndex = 0;
            // 
            // txtsrchComp
            // 
            this.txtsrchComp.Border.Class = "TextBoxBorder";
            this.txtsrchComp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsrchComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsrchComp.Name = "txtsrchComp";
            this.txtsrchComp.WatermarkText = "Search Company";
            this.txtsrchComp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX3_KeyPress);
            this.txtsrchComp.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // panelprud
            // 
            this.panelprud.Controls.Add(this.DgvPrd);
            this.panelprud.Controls.Add(this.panelEx2);
            this.panelprud.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelprud.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelprud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelprud.Location = new System.Drawing.Point(400, 0);
            this.panelprud.Name = "panelprud";
            this.panelprud.Size = new System.Drawing.Size(598, 474);
            this.panelprud.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelprud.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelprud.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelprud.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelprud.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelprud.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelprud.Style.GradientAngle = 90;
            this.panelprud.TabIndex = 1;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.txtserchPro);
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(598, 22);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // txtserchPro
            // 
            this.txtserchPro.Border.Class = "TextBoxBorder";
            this.txtserchPro.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtserchPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtserchPro.Name = "txtserchPro";
            this.txtserchPro.WatermarkText = "Search Product";
            this.txtserchPro.TextChanged += new System.EventHandler(this.txtsearchpro_TextChanged);
            this.txtserchPro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtserchPro_KeyPress);
            // 
            // colCompany
            // 
            this.colCompany.DataPropertyName = "Company";
            this.colCompany.HeaderText = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.ReadOnly = true;
            // 
            // DiscPer
            // 
            this.DiscPer.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.DiscPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DiscPer.DataPropertyName = "DISPER";
            this.DiscPer.HeaderText = "Disc %";
            this.DiscPer.Increment = 1;
            this.DiscPer.Name = "DiscPer";
            // 
            // SpDisc
            // 
            this.SpDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.SpDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SpDisc.DataPropertyName = "SQDISPER";
            this.SpDisc.HeaderText = "Sp. Disc %";
            this.SpDisc.Increment = 1;
            this.SpDisc.Name = "SpDisc";
            // 
            // colodisper
            // 
            this.colodisper.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colodisper.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colodisper.DataPropertyName = "Odisper";
            this.colodisper.HeaderText = "Odisper";
            this.colodisper.Increment = 1;
            this.colodisper.Name = "colodisper";
            this.colodisper.Visible = false;
            // 
            // osqdisper
            // 
            this.osqdisper.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.osqdisper.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.osqdisper.DataPropertyName = "osqdisper";
            this.osqdisper.HeaderText = "osqdisper";
            this.osqdisper.Increment = 1;
            this.osqdisper.Name = "osqdisper";
            this.osqdisper.Visible = false;
            // 
            // mfgid
            // 
            this.mfgid.DataPropertyName = "DISID";
            this.mfgid.HeaderText = "mfgid";
            this.mfgid.Name = "mfgid";
            this.mfgid.Visible = false;
            // 
            // isData
            // 
            this.isData.DataPropertyName = "isdata";
            this.isData.HeaderText = "isdata";
            this.isData.Name = "isData";
            this.isData.Visible = false;
            // 
            // DgvMfgmast
            // 
            this.DgvMfgmast.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompany,
            this.DiscPer,
            this.SpDisc,
            this.colodisper,
            this.osqdisper,
            this.mfgid,
            this.isData});
            this.DgvMfgmast.AllowUserToAddRows = false;
            this.DgvMfgmast.AllowUserToDeleteRows = false;
            this.DgvMfgmast.AutoGenerateColumns = false;
            this.DgvMfgmast.BackgroundColor = System.Drawing.Color.White;
            this.DgvMfgmast.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMfgmast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvMfgmast.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvMfgmast.Name = "DgvMfgmast";
            this.DgvMfgmast.RowHeadersWidth = 20;
            this.DgvMfgmast.TabIndex = 1;
            this.DgvMfgmast.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMfgmast_CellEndEdit);
            this.DgvMfgmast.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DgvMfgmast_PreviewKeyDown);
            this.DgvMfgmast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvMfgmast_KeyDown);
            // 
            // colCompany1
            // 
            this.colCompany1.DataPropertyName = "Company";
            this.colCompany1.HeaderText = "Company";
            this.colCompany1.Name = "colCompany1";
            this.colCompany1.ReadOnly = true;
            // 
            // colProduct1
            // 
            this.colProduct1.DataPropertyName = "Product";
            this.colProduct1.HeaderText = "Product";
            this.colProduct1.Name = "colProduct1";
            this.colProduct1.ReadOnly = true;
            // 
            // colPack1
            // 
            this.colPack1.DataPropertyName = "Pack";
            this.colPack1.HeaderText = "Pack";
            this.colPack1.Name = "colPack1";
            this.colPack1.ReadOnly = true;
            // 
            // colDiscPer1
            // 
            this.colDiscPer1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colDiscPer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colDiscPer1.DataPropertyName = "DiscPer";
            this.colDiscPer1.HeaderText = "Disc %";
            this.colDiscPer1.Increment = 1;
            this.colDiscPer1.Name = "colDiscPer1";
            // 
            // colSpDisc1
            // 
            this.colSpDisc1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colSpDisc1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colSpDisc1.DataPropertyName = "SpDisc";
            this.colSpDisc1.HeaderText = "Sp. Disc %";
            this.colSpDisc1.Increment = 1;
            this.colSpDisc1.Name = "colSpDisc1";
            // 
            // colOdisper1
            // 
            this.colOdisper1.DataPropertyName = "odisper";
            this.colOdisper1.HeaderText = "odisper";
            this.colOdisper1.Name = "colOdisper1";
            this.colOdisper1.Visible = false;
            // 
            // colOsqdisper1
            // 
            this.colOsqdisper1.DataPropertyName = "osqdisper";
            this.colOsqdisper1.HeaderText = "osqdisper";
            this.colOsqdisper1.Name = "colOsqdisper1";
            this.colOsqdisper1.Visible = false;
            // 
            // colSysprd1
            // 
            this.colSysprd1.DataPropertyName = "sysprd";
            this.colSysprd1.HeaderText = "sysprd";
            this.colSysprd1.Name = "colSysprd1";
            this.colSysprd1.Visible = false;
            // 
            // DgvPrd
            // 
            this.DgvPrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompany1,
            this.colProduct1,
            this.colPack1,
            this.colDiscPer1,
            this.colSpDisc1,
            this.colOdisper1,
            this.colOsqdisper1,
            this.colSysprd1});
            this.DgvPrd.AllowUserToAddRows = false;
            this.DgvPrd.AllowUserToDeleteRows = false;
            this.DgvPrd.AutoGenerateColumns = false;
            this.DgvPrd.BackgroundColor = System.Drawing.Color.White;
            this.DgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvPrd.Name = "DgvPrd";
            this.DgvPrd.RowHeadersWidth = 20;
            this.DgvPrd.TabIndex = 1;
            // 
            // Colsalesman
            // 
            this.Colsalesman.HeaderText = "Salesman";
            this.Colsalesman.Name = "Colsalesman";
            this.Colsalesman.ReadOnly = true;
            this.Colsalesman.Width = 150;
            // 
            // Colline
            // 
            this.Colline.DataSource = this.lineinfoBindingSource;
            this.Colline.HeaderText = "Line";
            this.Colline.Name = "Colline";
            this.Colline.Width = 120;
            // 
            // Colopbalance
            // 
            this.Colopbalance.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Colopbalance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colopbalance.HeaderText = "Op. Balance";
            this.Colopbalance.Increment = 1;
            this.Colopbalance.Name = "Colopbalance";
            // 
            // colclbal
            // 
            this.colclbal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colclbal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colclbal.HeaderText = "Cl. Balance";
            this.colclbal.Increment = 1;
            this.colclbal.Name = "colclbal";
            // 
            // Colcrlimit
            // 
            this.Colcrlimit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Colcrlimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colcrlimit.HeaderText = "Cr. Limit";
            this.Colcrlimit.Increment = 1;
            this.Colcrlimit.Name = "Colcrlimit";
            // 
            // Colcrsite
            // 
            this.Colcrsite.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Colcrsite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colcrsite.HeaderText = "Cr. Days";
            this.Colcrsite.Increment = 1;
            this.Colcrsite.Name = "Colcrsite";
            // 
            // Colnobill
            // 
            this.Colnobill.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Colnobill.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colnobill.HeaderText = "No. Bills";
            this.Colnobill.Increment = 1;
            this.Colnobill.Name = "Colnobill";
            // 
            // Collock
            // 
            this.Collock.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Collock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Collock.HeaderText = "Lock For";
            this.Collock.Increment = 1;
            this.Collock.Name = "Collock";
            // 
            // Coldisactive
            // 
            this.Coldisactive.CheckValueChecked = "1";
            this.Coldisactive.CheckValueUnchecked = "0";
            this.Coldisactive.HeaderText = "Deactive";
            this.Coldisactive.Name = "Coldisactive";
            // 
            // Colisdata
            // 
            this.Colisdata.HeaderText = "isdata";
            this.Colisdata.Name = "Colisdata";
            this.Colisdata.Visible = false;
            // 
            // ColAcyear
            // 
            this.ColAcyear.HeaderText = "Acyear";
            this.ColAcyear.Name = "ColAcyear";
            this.ColAcyear.Visible = false;
            // 
            // ColLineId
            // 
            this.ColLineId.HeaderText = "LineId";
            this.ColLineId.Name = "ColLineId";
            this.ColLineId.Visible = false;
            // 
            // Colfn_sysid
            // 
            this.Colfn_sysid.HeaderText = "fn_sysid";
            this.Colfn_sysid.Name = "Colfn_sysid";
            this.Colfn_sysid.Visible = false;
            // 
            // Colslmid
            // 
            this.Colslmid.HeaderText = "slmid";
            this.Colslmid.Name = "Colslmid";
            this.Colslmid.Visible = false;
            // 
            // dgvsalesman
            // 
            this.dgvsalesman.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colsalesman,
            this.Colline,
            this.Colopbalance,
            this.colclbal,
            this.Colcrlimit,
            this.Colcrsite,
            this.Colnobill,
            this.Collock,
            this.Coldisactive,
            this.Colisdata,
            this.ColAcyear,
            this.ColLineId,
            this.Colfn_sysid,
            this.Colslmid});
            this.dgvsalesman.AllowUserToAddRows = false;
            this.dgvsalesman.AllowUserToDeleteRows = false;
            this.dgvsalesman.BackgroundColor = System.Drawing.Color.White;
            this.dgvsalesman.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsalesman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsalesman.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvsalesman.Name = "dgvsalesman";
            this.dgvsalesman.RowHeadersWidth = 20;
            this.dgvsalesman.TabIndex = 0;
            this.dgvsalesman.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvsalesman_KeyPress);
            this.dgvsalesman.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsalesman_CellEndEdit);
            this.dgvsalesman.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvsalesman_PreviewKeyDown);
            this.dgvsalesman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvsalesman_KeyDown);
            this.dgvsalesman.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsalesman_CellValueChanged);
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.DGV_Party);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFind.Location = new System.Drawing.Point(0, 0);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(1000, 502);
            this.PanelFind.TabIndex = 1;
            this.PanelFind.Visible = false;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.txtFind);
            this.panelEx4.Controls.Add(this.cmbGroups);
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1000, 26);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFind.Name = "txtFind";
            this.txtFind.WatermarkText = "Search Party";
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // cmbGroups
            // 
            this.cmbGroups.Items.AddRange(new object[] {
            this.cmbBoth,
            this.cmbCreditor,
            this.cmbDebitor,
            this.cmbRmvZeroBal});
            this.cmbGroups.DisplayMember = "Text";
            this.cmbGroups.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbGroups.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroups.FormattingEnabled = true;
            this.cmbGroups.ItemHeight = 14;
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(200, 20);
            this.cmbGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGroups.SelectedIndexChanged += new System.EventHandler(this.cmbGroups_SelectedIndexChanged);
            // 
            // cmbBoth
            // 
            this.cmbBoth.Name = "cmbBoth";
            this.cmbBoth.Text = "Creditors & Debtors";
            // 
            // cmbCreditor
            // 
            this.cmbCreditor.Name = "cmbCreditor";
            this.cmbCreditor.Text = "Creditors";
            // 
            // cmbDebitor
            // 
            this.cmbDebitor.Name = "cmbDebitor";
            this.cmbDebitor.Text = "Debtors";
            // 
            // cmbRmvZeroBal
            // 
            this.cmbRmvZeroBal.Name = "cmbRmvZeroBal";
            this.cmbRmvZeroBal.Text = "Non-zero Balance";
            // 
            // ColOpbal
            // 
            this.ColOpbal.HeaderText = "Op. Balance";
            this.ColOpbal.Name = "ColOpbal";
            this.ColOpbal.Visible = false;
            // 
            // ColClBalance
            // 
            this.ColClBalance.HeaderText = "Balance";
            this.ColClBalance.Name = "ColClBalance";
            // 
            // DGV_Party
            // 
            this.DGV_Party.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColOpbal,
            this.ColClBalance});
            this.DGV_Party.AllowUserToAddRows = false;
            this.DGV_Party.AllowUserToDeleteRows = false;
            this.DGV_Party.BackgroundColor = System.Drawing.Color.White;
            this.DGV_Party.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Party.ContextMenuStrip = this.cmbToActive;
            this.DGV_Party.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Party.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Party.Name = "DGV_Party";
            this.DGV_Party.ReadOnly = true;
            this.DGV_Party.RowHeadersWidth = 20;
            this.DGV_Party.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Party.TabIndex = 1;
            this.DGV_Party.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Party_KeyPress);
            this.DGV_Party.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DGV_Party_PreviewKeyDown);
            this.DGV_Party.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Party_RowEnter);
            this.DGV_Party.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Party_RowPostPaint);
            this.DGV_Party.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Party_CellDoubleClick);
            this.DGV_Party.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Party_KeyDown);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1000, 4);
            this.groupPanel1.TabIndex = 2;
            this.groupPanel1.Visible = false;
            // 
            // panelArea
            // 
            this.panelArea.Controls.Add(this.panelAreaBtn);
            this.panelArea.Controls.Add(this.txtArea);
            this.panelArea.Controls.Add(this.panelAreaTop);
            this.panelArea.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelArea.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelArea.Location = new System.Drawing.Point(300, 150);
            this.panelArea.Name = "panelArea";
            this.panelArea.Size = new System.Drawing.Size(291, 66);
            this.panelArea.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelArea.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelArea.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelArea.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelArea.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelArea.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelArea.Style.GradientAngle = 90;
            this.panelArea.TabIndex = 2;
            this.panelArea.Visible = false;
            this.panelArea.VisibleChanged += new System.EventHandler(this.panelArea_VisibleChanged);
            // 
            // panelAreaTop
            // 
            this.panelAreaTop.Controls.Add(this.btnAreaClose);
            this.panelAreaTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAreaTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAreaTop.Name = "panelAreaTop";
            this.panelAreaTop.Size = new System.Drawing.Size(291, 20);
            this.panelAreaTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAreaTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAreaTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAreaTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAreaTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAreaTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAreaTop.Style.GradientAngle = 90;
            this.panelAreaTop.TabIndex = 0;
            this.panelAreaTop.Text = "New Area";
            this.panelAreaTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelAreaTop_MouseDown);
            this.panelAreaTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelAreaTop_MouseMove);
            this.panelAreaTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelAreaTop_MouseUp);
            // 
            // btnAreaClose
            // 
            this.btnAreaClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAreaClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAreaClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAreaClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAreaClose.Name = "btnAreaClose";
            this.btnAreaClose.Size = new System.Drawing.Size(22, 20);
            this.btnAreaClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAreaClose.TabIndex = 0;
            this.btnAreaClose.Text = "X";
            this.btnAreaClose.Click += new System.EventHandler(this.btnAreaClose_Click);
            // 
            // txtArea
            // 
            this.txtArea.Border.Class = "TextBoxBorder";
            this.txtArea.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtArea.Location = new System.Drawing.Point(4, 23);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(283, 20);
            this.txtArea.TabIndex = 1;
            this.txtArea.WatermarkText = "Area Name";
            this.txtArea.Enter += new System.EventHandler(this.txtArea_Enter);
            this.txtArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtArea_KeyUp);
            // 
            // panelAreaBtn
            // 
            this.panelAreaBtn.Controls.Add(this.btn_CancelArea);
            this.panelAreaBtn.Controls.Add(this.btnSaveArea);
            this.panelAreaBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAreaBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAreaBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAreaBtn.Name = "panelAreaBtn";
            this.panelAreaBtn.Size = new System.Drawing.Size(291, 22);
            this.panelAreaBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAreaBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAreaBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAreaBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAreaBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAreaBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAreaBtn.Style.GradientAngle = 90;
            this.panelAreaBtn.TabIndex = 2;
            // 
            // btnSaveArea
            // 
            this.btnSaveArea.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveArea.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveArea.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveArea.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveArea.Name = "btnSaveArea";
            this.btnSaveArea.Size = new System.Drawing.Size(80, 22);
            this.btnSaveArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveArea.TabIndex = 0;
            this.btnSaveArea.Text = "&Save";
            this.btnSaveArea.Click += new System.EventHandler(this.btnSaveArea_Click);
            // 
            // btn_CancelArea
            // 
            this.btn_CancelArea.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CancelArea.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_CancelArea.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_CancelArea.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_CancelArea.Name = "btn_CancelArea";
            this.btn_CancelArea.Size = new System.Drawing.Size(80, 22);
            this.btn_CancelArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_CancelArea.TabIndex = 1;
            this.btn_CancelArea.Text = "&Cancel";
            this.btn_CancelArea.Click += new System.EventHandler(this.btn_CancelArea_Click);
            // 
            // btnAddArea
            // 
            this.btnAddArea.Name = "btnAddArea";
            this.btnAddArea.Text = "Add New Area";
            this.btnAddArea.Click += new System.EventHandler(this.btnAddArea_Click);
            // 
            // cmAddNewArea
            // 
            this.cmAddNewArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddArea});
            this.cmAddNewArea.Name = "cmAddNewArea";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Refresh Discounts";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Update Party";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // contxUpdParty
            // 
            this.contxUpdParty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contxUpdParty.Name = "contxUpdParty";
            // 
            // covertToActiveToolStripMenuItem
            // 
            this.covertToActiveToolStripMenuItem.Name = "covertToActiveToolStripMenuItem";
            this.covertToActiveToolStripMenuItem.Text = "Set Active";
            this.covertToActiveToolStripMenuItem.Click += new System.EventHandler(this.covertToActiveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Set Inactive";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // allPartyActivateToolStripMenuItem
            // 
            this.allPartyActivateToolStripMenuItem.Name = "allPartyActivateToolStripMenuItem";
            this.allPartyActivateToolStripMenuItem.Text = "Activate All Parties";
            this.allPartyActivateToolStripMenuItem.Click += new System.EventHandler(this.allPartyActivateToolStripMenuItem_Click);
            // 
            // cmbToActive
            // 
            this.cmbToActive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.covertToActiveToolStripMenuItem,
            this.allPartyActivateToolStripMenuItem});
            this.cmbToActive.Name = "cmbToActive";
            // 
            // disPrdBindingSource
            // 
            // 
            // disMfgBindingSource
            // 
            // 
            // lineinfoBindingSource
            // 
            // 
            // qblDatasets
            // 
            this.qblDatasets.DataSetName = "QblDatasets";
            this.qblDatasets.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // saveFileDialog1
            // 
            // 
            // buttonItem1
            // 
            this.buttonItem1.Text = "buttonItem1";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Visible = false;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Visible = false;
            // 
            // Party
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.KeyPreview = true;
            this.Text = "Party Information";
            this.Controls.Add(this.panelEx1);
            this.Name = "Party";
            this.Load += new System.EventHandler(this.Party_Load);
            this.Shown += new System.EventHandler(this.Party_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Party_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DgvMfgmast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsalesman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Party)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.PanelButton.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.PanelBasicBg.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelLicenceBg.ResumeLayout(false);
            this.PanelLicense.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelOthersBg.ResumeLayout(false);
            this.PanelOthers.ResumeLayout(false);
            this.panelDiscountBg.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelcomp.ResumeLayout(false);
            this.panelSrchComp.ResumeLayout(false);
            this.panelprud.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelArea.ResumeLayout(false);
            this.panelAreaTop.ResumeLayout(false);
            this.panelAreaBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
