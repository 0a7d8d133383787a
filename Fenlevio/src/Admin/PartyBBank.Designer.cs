using System;

namespace Fenlevio.Admin
{
    public partial class PartyBBank
    {
        /// <summary>
        /// Creates and lays out the controls: the indent entry (patient, hospital, scheme, blood group and
        /// transfusion details), the donor panel, the indent list (find panel), the button bar and the status bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.PanelButton = new DevComponents.DotNetBar.PanelEx();
            this.BtnIndentSave = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.btnCreateInvoice = new DevComponents.DotNetBar.ButtonX();
            this.panelMain = new DevComponents.DotNetBar.PanelEx();
            this.txtIndentNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtHospitalName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRegdNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBedNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtWard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAdharNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPtInr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrevHist = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReacIfAny = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtIndntDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.PrevHistdateTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtDateofTransfusion = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtAge = new DevComponents.Editors.DoubleInput();
            this.dblHbVal = new DevComponents.Editors.DoubleInput();
            this.txtQnty = new DevComponents.Editors.IntegerInput();
            this.cmbBolldGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbtypeofHp = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbScheme = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFreeReplace = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.btnPreviousHistory = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.lblScheme = new DevComponents.DotNetBar.LabelX();
            this.btnDonorInfo = new DevComponents.DotNetBar.ButtonX();
            this.panelDonorReg = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.btnCloseDonor = new DevComponents.DotNetBar.ButtonX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btnDonorInfoSave = new DevComponents.DotNetBar.ButtonX();
            this.txtDonorName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDonorFathersName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDonorContactNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDonorAddress1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDonorAddress2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDonorTown = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dblDonorAge = new DevComponents.Editors.DoubleInput();
            this.dtDonorDbo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbDonorType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbDonrSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbDonorMaritalStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.PanelFind = new System.Windows.Forms.Panel();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.txtfind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvFindIndent = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAddArea = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddNewArea = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contxUpdParty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.disPrdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.disMfgBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lineinfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.qblDatasets = new Fenlevio.Datasets.QblDatasets();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.tabIDiscount = new DevComponents.DotNetBar.TabItem();
            this.tabSalesMan = new DevComponents.DotNetBar.TabItem();
            this.colDiscPer = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colSpDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colMfgid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Odisper = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelButton.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelDonorReg.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.ribbonBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFindIndent)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.PanelButton);
            this.panelEx1.Controls.Add(this.panelStatus);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.PanelFind);
            this.panel1.Controls.Add(this.panelMain);
            this.panel1.Controls.Add(this.panelDonorReg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 542);
            this.panel1.TabIndex = 0;
            // 
            // panelStatus
            // 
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
            this.panelStatus.TabIndex = 2;
            // 
            // PanelButton
            // 
            this.PanelButton.Controls.Add(this.btnCreateInvoice);
            this.PanelButton.Controls.Add(this.btnBack);
            this.PanelButton.Controls.Add(this.Btn_Cancel);
            this.PanelButton.Controls.Add(this.BtnFind);
            this.PanelButton.Controls.Add(this.BtnIndentSave);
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
            this.PanelButton.TabIndex = 1;
            // 
            // BtnIndentSave
            // 
            this.BtnIndentSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnIndentSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnIndentSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnIndentSave.Location = new System.Drawing.Point(0, 0);
            this.BtnIndentSave.Name = "BtnIndentSave";
            this.BtnIndentSave.Size = new System.Drawing.Size(90, 36);
            this.BtnIndentSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnIndentSave.TabIndex = 0;
            this.BtnIndentSave.Text = "&Save";
            this.BtnIndentSave.Click += new System.EventHandler(this.BtnIndentSave_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(90, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(90, 36);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnFind.TabIndex = 1;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btn_Cancel.Location = new System.Drawing.Point(180, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 36);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "&Cancel";
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(270, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 36);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "&Back";
            // 
            // btnCreateInvoice
            // 
            this.btnCreateInvoice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreateInvoice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCreateInvoice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCreateInvoice.Location = new System.Drawing.Point(360, 0);
            this.btnCreateInvoice.Name = "btnCreateInvoice";
            this.btnCreateInvoice.Size = new System.Drawing.Size(120, 36);
            this.btnCreateInvoice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCreateInvoice.TabIndex = 4;
            this.btnCreateInvoice.Text = "Create &Invoice";
            this.btnCreateInvoice.Click += new System.EventHandler(this.btnCreateInvoice_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.btnDonorInfo);
            this.panelMain.Controls.Add(this.txtRemark);
            this.panelMain.Controls.Add(this.txtDateofTransfusion);
            this.panelMain.Controls.Add(this.labelX32);
            this.panelMain.Controls.Add(this.cmbFreeReplace);
            this.panelMain.Controls.Add(this.labelX18);
            this.panelMain.Controls.Add(this.txtQnty);
            this.panelMain.Controls.Add(this.labelX17);
            this.panelMain.Controls.Add(this.txtReacIfAny);
            this.panelMain.Controls.Add(this.labelX16);
            this.panelMain.Controls.Add(this.PrevHistdateTime);
            this.panelMain.Controls.Add(this.labelX15);
            this.panelMain.Controls.Add(this.txtPrevHist);
            this.panelMain.Controls.Add(this.btnPreviousHistory);
            this.panelMain.Controls.Add(this.labelX14);
            this.panelMain.Controls.Add(this.txtPtInr);
            this.panelMain.Controls.Add(this.labelX13);
            this.panelMain.Controls.Add(this.dblHbVal);
            this.panelMain.Controls.Add(this.labelX12);
            this.panelMain.Controls.Add(this.txtTPC);
            this.panelMain.Controls.Add(this.labelX11);
            this.panelMain.Controls.Add(this.cmbSex);
            this.panelMain.Controls.Add(this.labelX10);
            this.panelMain.Controls.Add(this.txtAge);
            this.panelMain.Controls.Add(this.labelX9);
            this.panelMain.Controls.Add(this.txtAdharNo);
            this.panelMain.Controls.Add(this.labelX8);
            this.panelMain.Controls.Add(this.txtPentName);
            this.panelMain.Controls.Add(this.labelX7);
            this.panelMain.Controls.Add(this.TxtWard);
            this.panelMain.Controls.Add(this.labelX6);
            this.panelMain.Controls.Add(this.txtBedNo);
            this.panelMain.Controls.Add(this.labelX5);
            this.panelMain.Controls.Add(this.txtRegdNo);
            this.panelMain.Controls.Add(this.labelX4);
            this.panelMain.Controls.Add(this.cmbScheme);
            this.panelMain.Controls.Add(this.lblScheme);
            this.panelMain.Controls.Add(this.txtHospitalName);
            this.panelMain.Controls.Add(this.labelX3);
            this.panelMain.Controls.Add(this.CmbtypeofHp);
            this.panelMain.Controls.Add(this.labelX2);
            this.panelMain.Controls.Add(this.cmbBolldGroup);
            this.panelMain.Controls.Add(this.labelX1);
            this.panelMain.Controls.Add(this.TxtIndntDate);
            this.panelMain.Controls.Add(this.labelX20);
            this.panelMain.Controls.Add(this.txtIndentNo);
            this.panelMain.Controls.Add(this.labelX19);
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1000, 542);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // 
            // txtIndentNo
            // 
            this.txtIndentNo.Border.Class = "TextBoxBorder";
            this.txtIndentNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIndentNo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtIndentNo.Location = new System.Drawing.Point(134, 12);
            this.txtIndentNo.Name = "txtIndentNo";
            this.txtIndentNo.Size = new System.Drawing.Size(150, 20);
            this.txtIndentNo.WatermarkText = "Indent No";
            this.txtIndentNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIndentNo_KeyPress);
            // 
            // txtHospitalName
            // 
            this.txtHospitalName.Border.Class = "TextBoxBorder";
            this.txtHospitalName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHospitalName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtHospitalName.Location = new System.Drawing.Point(134, 124);
            this.txtHospitalName.Name = "txtHospitalName";
            this.txtHospitalName.Size = new System.Drawing.Size(300, 20);
            this.txtHospitalName.WatermarkText = "Hospital Name";
            this.txtHospitalName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHospitalName_KeyPress);
            // 
            // txtRegdNo
            // 
            this.txtRegdNo.Border.Class = "TextBoxBorder";
            this.txtRegdNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRegdNo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRegdNo.Location = new System.Drawing.Point(134, 180);
            this.txtRegdNo.Name = "txtRegdNo";
            this.txtRegdNo.Size = new System.Drawing.Size(150, 20);
            this.txtRegdNo.WatermarkText = "Regd. No";
            this.txtRegdNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegdNo_KeyPress);
            // 
            // txtBedNo
            // 
            this.txtBedNo.Border.Class = "TextBoxBorder";
            this.txtBedNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBedNo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBedNo.Location = new System.Drawing.Point(134, 208);
            this.txtBedNo.Name = "txtBedNo";
            this.txtBedNo.Size = new System.Drawing.Size(100, 20);
            this.txtBedNo.WatermarkText = "Bed No";
            this.txtBedNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBedNo_KeyPress);
            // 
            // TxtWard
            // 
            this.TxtWard.Border.Class = "TextBoxBorder";
            this.TxtWard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtWard.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TxtWard.Location = new System.Drawing.Point(134, 236);
            this.TxtWard.Name = "TxtWard";
            this.TxtWard.Size = new System.Drawing.Size(200, 20);
            this.TxtWard.WatermarkText = "Ward";
            this.TxtWard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWard_KeyPress);
            // 
            // txtPentName
            // 
            this.txtPentName.Border.Class = "TextBoxBorder";
            this.txtPentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPentName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPentName.Location = new System.Drawing.Point(134, 264);
            this.txtPentName.Name = "txtPentName";
            this.txtPentName.Size = new System.Drawing.Size(300, 20);
            this.txtPentName.WatermarkText = "Patient Name";
            this.txtPentName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPentName_KeyPress);
            // 
            // txtAdharNo
            // 
            this.txtAdharNo.Border.Class = "TextBoxBorder";
            this.txtAdharNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdharNo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtAdharNo.Location = new System.Drawing.Point(134, 292);
            this.txtAdharNo.Name = "txtAdharNo";
            this.txtAdharNo.Size = new System.Drawing.Size(200, 20);
            this.txtAdharNo.WatermarkText = "Aadhar No";
            this.txtAdharNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdharNo_KeyPress);
            // 
            // txtTPC
            // 
            this.txtTPC.Border.Class = "TextBoxBorder";
            this.txtTPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTPC.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTPC.Location = new System.Drawing.Point(614, 40);
            this.txtTPC.Name = "txtTPC";
            this.txtTPC.Size = new System.Drawing.Size(150, 20);
            this.txtTPC.WatermarkText = "TRBC";
            this.txtTPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTPC_KeyPress);
            // 
            // txtPtInr
            // 
            this.txtPtInr.Border.Class = "TextBoxBorder";
            this.txtPtInr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPtInr.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPtInr.Location = new System.Drawing.Point(614, 96);
            this.txtPtInr.Name = "txtPtInr";
            this.txtPtInr.Size = new System.Drawing.Size(150, 20);
            this.txtPtInr.WatermarkText = "PT/INR";
            this.txtPtInr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPtInr_KeyPress);
            // 
            // txtPrevHist
            // 
            this.txtPrevHist.Border.Class = "TextBoxBorder";
            this.txtPrevHist.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrevHist.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPrevHist.Location = new System.Drawing.Point(614, 152);
            this.txtPrevHist.Name = "txtPrevHist";
            this.txtPrevHist.Size = new System.Drawing.Size(250, 20);
            this.txtPrevHist.WatermarkText = "Previous Transfusion";
            this.txtPrevHist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrevHist_KeyPress);
            // 
            // txtReacIfAny
            // 
            this.txtReacIfAny.Border.Class = "TextBoxBorder";
            this.txtReacIfAny.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReacIfAny.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtReacIfAny.Location = new System.Drawing.Point(614, 208);
            this.txtReacIfAny.Name = "txtReacIfAny";
            this.txtReacIfAny.Size = new System.Drawing.Size(250, 20);
            this.txtReacIfAny.WatermarkText = "Reaction If Any";
            this.txtReacIfAny.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReacIfAny_KeyPress);
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRemark.Location = new System.Drawing.Point(614, 320);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 20);
            this.txtRemark.WatermarkText = "Remarks";
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            // 
            // TxtIndntDate
            // 
            this.TxtIndntDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TxtIndntDate.ButtonDropDown.Visible = true;
            this.TxtIndntDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.TxtIndntDate.Location = new System.Drawing.Point(134, 40);
            this.TxtIndntDate.Name = "TxtIndntDate";
            this.TxtIndntDate.Size = new System.Drawing.Size(120, 20);
            this.TxtIndntDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtIndntDate_KeyPress);
            // 
            // PrevHistdateTime
            // 
            this.PrevHistdateTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.PrevHistdateTime.ButtonDropDown.Visible = true;
            this.PrevHistdateTime.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.PrevHistdateTime.Location = new System.Drawing.Point(614, 180);
            this.PrevHistdateTime.Name = "PrevHistdateTime";
            this.PrevHistdateTime.Size = new System.Drawing.Size(120, 20);
            this.PrevHistdateTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PrevHistdateTime_KeyPress);
            // 
            // txtDateofTransfusion
            // 
            this.txtDateofTransfusion.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDateofTransfusion.ButtonDropDown.Visible = true;
            this.txtDateofTransfusion.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtDateofTransfusion.Location = new System.Drawing.Point(614, 292);
            this.txtDateofTransfusion.Name = "txtDateofTransfusion";
            this.txtDateofTransfusion.Size = new System.Drawing.Size(120, 20);
            this.txtDateofTransfusion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateofTransfusion_KeyPress);
            // 
            // txtAge
            // 
            this.txtAge.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtAge.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtAge.DisplayFormat = "0.00";
            this.txtAge.Increment = 1;
            this.txtAge.Location = new System.Drawing.Point(134, 320);
            this.txtAge.MinValue = 0;
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(80, 20);
            this.txtAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            // 
            // dblHbVal
            // 
            this.dblHbVal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblHbVal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblHbVal.DisplayFormat = "0.00";
            this.dblHbVal.Increment = 1;
            this.dblHbVal.Location = new System.Drawing.Point(614, 68);
            this.dblHbVal.MinValue = 0;
            this.dblHbVal.Name = "dblHbVal";
            this.dblHbVal.Size = new System.Drawing.Size(80, 20);
            this.dblHbVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblHbVal_KeyPress);
            // 
            // txtQnty
            // 
            this.txtQnty.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtQnty.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtQnty.Location = new System.Drawing.Point(614, 236);
            this.txtQnty.MinValue = 0;
            this.txtQnty.Name = "txtQnty";
            this.txtQnty.ShowUpDown = true;
            this.txtQnty.Size = new System.Drawing.Size(80, 20);
            this.txtQnty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.integerIpQuantity_KeyPress);
            // 
            // cmbBolldGroup
            // 
            this.cmbBolldGroup.DisplayMember = "Text";
            this.cmbBolldGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBolldGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBolldGroup.FormattingEnabled = true;
            this.cmbBolldGroup.ItemHeight = 14;
            this.cmbBolldGroup.Location = new System.Drawing.Point(134, 68);
            this.cmbBolldGroup.Name = "cmbBolldGroup";
            this.cmbBolldGroup.Size = new System.Drawing.Size(200, 20);
            this.cmbBolldGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBolldGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBolldGroup_KeyPress);
            // 
            // CmbtypeofHp
            // 
            this.CmbtypeofHp.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10});
            this.CmbtypeofHp.DisplayMember = "Text";
            this.CmbtypeofHp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbtypeofHp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbtypeofHp.FormattingEnabled = true;
            this.CmbtypeofHp.ItemHeight = 14;
            this.CmbtypeofHp.Location = new System.Drawing.Point(134, 96);
            this.CmbtypeofHp.Name = "CmbtypeofHp";
            this.CmbtypeofHp.Size = new System.Drawing.Size(200, 20);
            this.CmbtypeofHp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbtypeofHp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbtypeofHp_KeyPress);
            // 
            // cmbScheme
            // 
            this.cmbScheme.Items.AddRange(new object[] {
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27});
            this.cmbScheme.DisplayMember = "Text";
            this.cmbScheme.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheme.FormattingEnabled = true;
            this.cmbScheme.ItemHeight = 14;
            this.cmbScheme.Location = new System.Drawing.Point(134, 152);
            this.cmbScheme.Name = "cmbScheme";
            this.cmbScheme.Size = new System.Drawing.Size(200, 20);
            this.cmbScheme.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbScheme.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbScheme_KeyPress);
            // 
            // cmbSex
            // 
            this.cmbSex.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmbSex.DisplayMember = "Text";
            this.cmbSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSex.FormattingEnabled = true;
            this.cmbSex.ItemHeight = 14;
            this.cmbSex.Location = new System.Drawing.Point(614, 12);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Size = new System.Drawing.Size(120, 20);
            this.cmbSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSex_KeyPress);
            // 
            // cmbFreeReplace
            // 
            this.cmbFreeReplace.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5});
            this.cmbFreeReplace.DisplayMember = "Text";
            this.cmbFreeReplace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFreeReplace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFreeReplace.FormattingEnabled = true;
            this.cmbFreeReplace.ItemHeight = 14;
            this.cmbFreeReplace.Location = new System.Drawing.Point(614, 264);
            this.cmbFreeReplace.Name = "cmbFreeReplace";
            this.cmbFreeReplace.Size = new System.Drawing.Size(150, 20);
            this.cmbFreeReplace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFreeReplace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFreeReplace_KeyPress);
            this.cmbFreeReplace.SelectedIndexChanged += new System.EventHandler(this.cmbFreeReplace_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Name = "comboItem1";
            this.comboItem1.Text = "Male";
            // 
            // comboItem2
            // 
            this.comboItem2.Name = "comboItem2";
            this.comboItem2.Text = "Female";
            // 
            // comboItem3
            // 
            this.comboItem3.Name = "comboItem3";
            this.comboItem3.Text = "Others";
            // 
            // comboItem4
            // 
            this.comboItem4.Name = "comboItem4";
            this.comboItem4.Text = "Free";
            // 
            // comboItem5
            // 
            this.comboItem5.Name = "comboItem5";
            this.comboItem5.Text = "Replacement";
            // 
            // comboItem6
            // 
            this.comboItem6.Name = "comboItem6";
            this.comboItem6.Text = "Government";
            // 
            // comboItem7
            // 
            this.comboItem7.Name = "comboItem7";
            this.comboItem7.Text = "Private";
            // 
            // comboItem8
            // 
            this.comboItem8.Name = "comboItem8";
            this.comboItem8.Text = "Trust";
            // 
            // comboItem9
            // 
            this.comboItem9.Name = "comboItem9";
            this.comboItem9.Text = "Nursing Home";
            // 
            // comboItem10
            // 
            this.comboItem10.Name = "comboItem10";
            this.comboItem10.Text = "Others";
            // 
            // comboItem20
            // 
            this.comboItem20.Name = "comboItem20";
            this.comboItem20.Text = "GENERAL";
            // 
            // comboItem21
            // 
            this.comboItem21.Name = "comboItem21";
            this.comboItem21.Text = "RSBY";
            // 
            // comboItem22
            // 
            this.comboItem22.Name = "comboItem22";
            this.comboItem22.Text = "OSTF";
            // 
            // comboItem23
            // 
            this.comboItem23.Name = "comboItem23";
            this.comboItem23.Text = "BKKY";
            // 
            // comboItem24
            // 
            this.comboItem24.Name = "comboItem24";
            this.comboItem24.Text = "DENGUE";
            // 
            // comboItem25
            // 
            this.comboItem25.Name = "comboItem25";
            this.comboItem25.Text = "BKSY";
            // 
            // comboItem26
            // 
            this.comboItem26.Name = "comboItem26";
            this.comboItem26.Text = "BP";
            // 
            // comboItem27
            // 
            this.comboItem27.Name = "comboItem27";
            this.comboItem27.Text = "OTHERS";
            // 
            // comboItem11
            // 
            this.comboItem11.Name = "comboItem11";
            this.comboItem11.Text = "Voluntary";
            // 
            // comboItem12
            // 
            this.comboItem12.Name = "comboItem12";
            this.comboItem12.Text = "Replacement";
            // 
            // comboItem13
            // 
            this.comboItem13.Name = "comboItem13";
            this.comboItem13.Text = "Male";
            // 
            // comboItem14
            // 
            this.comboItem14.Name = "comboItem14";
            this.comboItem14.Text = "Female";
            // 
            // comboItem15
            // 
            this.comboItem15.Name = "comboItem15";
            this.comboItem15.Text = "Others";
            // 
            // comboItem16
            // 
            this.comboItem16.Name = "comboItem16";
            this.comboItem16.Text = "Married";
            // 
            // comboItem17
            // 
            this.comboItem17.Name = "comboItem17";
            this.comboItem17.Text = "Unmarried";
            // 
            // comboItem18
            // 
            this.comboItem18.Name = "comboItem18";
            this.comboItem18.Text = "Widowed";
            // 
            // comboItem19
            // 
            this.comboItem19.Name = "comboItem19";
            this.comboItem19.Text = "Others";
            // 
            // btnPreviousHistory
            // 
            this.btnPreviousHistory.Location = new System.Drawing.Point(614, 124);
            this.btnPreviousHistory.Name = "btnPreviousHistory";
            this.btnPreviousHistory.Size = new System.Drawing.Size(60, 20);
            this.btnPreviousHistory.Text = "";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(10, 70);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(120, 17);
            this.labelX1.Text = "Blood Group :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(10, 98);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(120, 17);
            this.labelX2.Text = "Hospital Type :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(10, 126);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(120, 17);
            this.labelX3.Text = "Hospital :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(10, 182);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(120, 17);
            this.labelX4.Text = "Regd. No :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(10, 210);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(120, 17);
            this.labelX5.Text = "Bed No :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(10, 238);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(120, 17);
            this.labelX6.Text = "Ward :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX7.Location = new System.Drawing.Point(10, 266);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(120, 17);
            this.labelX7.Text = "Patient Name :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX8.Location = new System.Drawing.Point(10, 294);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(120, 17);
            this.labelX8.Text = "Aadhar No :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX9.Location = new System.Drawing.Point(10, 322);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(120, 17);
            this.labelX9.Text = "Age :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX10.Location = new System.Drawing.Point(480, 14);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(130, 17);
            this.labelX10.Text = "Sex :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX11.Location = new System.Drawing.Point(480, 42);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(130, 17);
            this.labelX11.Text = "TRBC :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX12.Location = new System.Drawing.Point(480, 70);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(130, 17);
            this.labelX12.Text = "Hb % :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX13.Location = new System.Drawing.Point(480, 98);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(130, 17);
            this.labelX13.Text = "PT/INR :";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX14.Location = new System.Drawing.Point(480, 126);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(130, 17);
            this.labelX14.Text = "Prev. Transfusion :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX15.Location = new System.Drawing.Point(480, 182);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(130, 17);
            this.labelX15.Text = "Prev. Date :";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX16.Location = new System.Drawing.Point(480, 210);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(130, 17);
            this.labelX16.Text = "Reaction If Any :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX17.Location = new System.Drawing.Point(480, 238);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(130, 17);
            this.labelX17.Text = "Quantity :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX18.Location = new System.Drawing.Point(480, 266);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(130, 17);
            this.labelX18.Text = "Free/Replace :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX19.Location = new System.Drawing.Point(10, 14);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(120, 17);
            this.labelX19.Text = "Indent No :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX20.Location = new System.Drawing.Point(10, 42);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(120, 17);
            this.labelX20.Text = "Indent Date :";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX21.Location = new System.Drawing.Point(10, 32);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(120, 17);
            this.labelX21.Text = "Donor Type :";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX22.Location = new System.Drawing.Point(355, 32);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(120, 17);
            this.labelX22.Text = "Name :";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX23.Location = new System.Drawing.Point(10, 57);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(120, 17);
            this.labelX23.Text = "Father/Husband :";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX24
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX24.Location = new System.Drawing.Point(355, 57);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(120, 17);
            this.labelX24.Text = "Age :";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX25.Location = new System.Drawing.Point(10, 82);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(120, 17);
            this.labelX25.Text = "Sex :";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX26
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX26.Location = new System.Drawing.Point(355, 82);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(120, 17);
            this.labelX26.Text = "Contact No :";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX27
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX27.Location = new System.Drawing.Point(10, 107);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(120, 17);
            this.labelX27.Text = "Marital Status :";
            this.labelX27.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX28
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX28.Location = new System.Drawing.Point(355, 107);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(120, 17);
            this.labelX28.Text = "D.O.B :";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX29.Location = new System.Drawing.Point(10, 132);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(120, 17);
            this.labelX29.Text = "Address :";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX30
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX30.Location = new System.Drawing.Point(355, 132);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(120, 17);
            this.labelX30.Text = "";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX31.Location = new System.Drawing.Point(10, 157);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(120, 17);
            this.labelX31.Text = "Town :";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX32.Location = new System.Drawing.Point(480, 294);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(130, 17);
            this.labelX32.Text = "Transfusion Date :";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX33.Location = new System.Drawing.Point(4, 6);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(50, 17);
            this.labelX33.Text = "Find :";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblScheme
            // 
            this.lblScheme.BackgroundStyle.Class = "";
            this.lblScheme.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblScheme.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScheme.Location = new System.Drawing.Point(10, 154);
            this.lblScheme.Name = "lblScheme";
            this.lblScheme.Size = new System.Drawing.Size(120, 17);
            this.lblScheme.Text = "Scheme :";
            this.lblScheme.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnDonorInfo
            // 
            this.btnDonorInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDonorInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDonorInfo.Enabled = false;
            this.btnDonorInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDonorInfo.Location = new System.Drawing.Point(770, 262);
            this.btnDonorInfo.Name = "btnDonorInfo";
            this.btnDonorInfo.Size = new System.Drawing.Size(90, 22);
            this.btnDonorInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDonorInfo.TabIndex = 40;
            this.btnDonorInfo.Text = "&Donor Info";
            this.btnDonorInfo.Click += new System.EventHandler(this.btnDonorInfo_Click);
            // 
            // panelDonorReg
            // 
            this.panelDonorReg.Controls.Add(this.txtDonorTown);
            this.panelDonorReg.Controls.Add(this.labelX31);
            this.panelDonorReg.Controls.Add(this.txtDonorAddress2);
            this.panelDonorReg.Controls.Add(this.labelX30);
            this.panelDonorReg.Controls.Add(this.txtDonorAddress1);
            this.panelDonorReg.Controls.Add(this.labelX29);
            this.panelDonorReg.Controls.Add(this.dtDonorDbo);
            this.panelDonorReg.Controls.Add(this.labelX28);
            this.panelDonorReg.Controls.Add(this.cmbDonorMaritalStatus);
            this.panelDonorReg.Controls.Add(this.labelX27);
            this.panelDonorReg.Controls.Add(this.txtDonorContactNo);
            this.panelDonorReg.Controls.Add(this.labelX26);
            this.panelDonorReg.Controls.Add(this.cmbDonrSex);
            this.panelDonorReg.Controls.Add(this.labelX25);
            this.panelDonorReg.Controls.Add(this.dblDonorAge);
            this.panelDonorReg.Controls.Add(this.labelX24);
            this.panelDonorReg.Controls.Add(this.txtDonorFathersName);
            this.panelDonorReg.Controls.Add(this.labelX23);
            this.panelDonorReg.Controls.Add(this.txtDonorName);
            this.panelDonorReg.Controls.Add(this.labelX22);
            this.panelDonorReg.Controls.Add(this.cmbDonorType);
            this.panelDonorReg.Controls.Add(this.labelX21);
            this.panelDonorReg.Controls.Add(this.panelEx5);
            this.panelDonorReg.Controls.Add(this.panelEx4);
            this.panelDonorReg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDonorReg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDonorReg.Location = new System.Drawing.Point(0, 0);
            this.panelDonorReg.Name = "panelDonorReg";
            this.panelDonorReg.Size = new System.Drawing.Size(699, 312);
            this.panelDonorReg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDonorReg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDonorReg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDonorReg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDonorReg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDonorReg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDonorReg.Style.GradientAngle = 90;
            this.panelDonorReg.TabIndex = 1;
            this.panelDonorReg.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.btnCloseDonor);
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(699, 24);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            this.panelEx4.Text = "Donor Information";
            // 
            // btnCloseDonor
            // 
            this.btnCloseDonor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseDonor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCloseDonor.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseDonor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCloseDonor.Name = "btnCloseDonor";
            this.btnCloseDonor.Size = new System.Drawing.Size(24, 24);
            this.btnCloseDonor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCloseDonor.TabIndex = 0;
            this.btnCloseDonor.Text = "X";
            this.btnCloseDonor.Click += new System.EventHandler(this.btnCloseDonor_Click);
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.btnDonorInfoSave);
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(699, 30);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 2;
            // 
            // btnDonorInfoSave
            // 
            this.btnDonorInfoSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDonorInfoSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDonorInfoSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDonorInfoSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDonorInfoSave.Name = "btnDonorInfoSave";
            this.btnDonorInfoSave.Size = new System.Drawing.Size(90, 30);
            this.btnDonorInfoSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDonorInfoSave.TabIndex = 0;
            this.btnDonorInfoSave.Text = "&Save";
            this.btnDonorInfoSave.Click += new System.EventHandler(this.btnDonorInfoSave_Click);
            // 
            // txtDonorName
            // 
            this.txtDonorName.Border.Class = "TextBoxBorder";
            this.txtDonorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDonorName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDonorName.Location = new System.Drawing.Point(479, 30);
            this.txtDonorName.Name = "txtDonorName";
            this.txtDonorName.Size = new System.Drawing.Size(250, 20);
            this.txtDonorName.WatermarkText = "Donor Name";
            this.txtDonorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDonorName_KeyPress);
            // 
            // txtDonorFathersName
            // 
            this.txtDonorFathersName.Border.Class = "TextBoxBorder";
            this.txtDonorFathersName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDonorFathersName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDonorFathersName.Location = new System.Drawing.Point(134, 55);
            this.txtDonorFathersName.Name = "txtDonorFathersName";
            this.txtDonorFathersName.Size = new System.Drawing.Size(250, 20);
            this.txtDonorFathersName.WatermarkText = "Father's / Husband's Name";
            this.txtDonorFathersName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDonorFathersName_KeyPress);
            // 
            // txtDonorContactNo
            // 
            this.txtDonorContactNo.Border.Class = "TextBoxBorder";
            this.txtDonorContactNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDonorContactNo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDonorContactNo.Location = new System.Drawing.Point(479, 80);
            this.txtDonorContactNo.Name = "txtDonorContactNo";
            this.txtDonorContactNo.Size = new System.Drawing.Size(150, 20);
            this.txtDonorContactNo.WatermarkText = "Contact No";
            this.txtDonorContactNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDonorContactNo_KeyPress);
            // 
            // txtDonorAddress1
            // 
            this.txtDonorAddress1.Border.Class = "TextBoxBorder";
            this.txtDonorAddress1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDonorAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDonorAddress1.Location = new System.Drawing.Point(134, 130);
            this.txtDonorAddress1.Name = "txtDonorAddress1";
            this.txtDonorAddress1.Size = new System.Drawing.Size(250, 20);
            this.txtDonorAddress1.WatermarkText = "Address";
            this.txtDonorAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDonorAddress1_KeyPress);
            // 
            // txtDonorAddress2
            // 
            this.txtDonorAddress2.Border.Class = "TextBoxBorder";
            this.txtDonorAddress2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDonorAddress2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDonorAddress2.Location = new System.Drawing.Point(479, 130);
            this.txtDonorAddress2.Name = "txtDonorAddress2";
            this.txtDonorAddress2.Size = new System.Drawing.Size(250, 20);
            this.txtDonorAddress2.WatermarkText = "Address (line 2)";
            this.txtDonorAddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDonorAddress2_KeyPress);
            // 
            // txtDonorTown
            // 
            this.txtDonorTown.Border.Class = "TextBoxBorder";
            this.txtDonorTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDonorTown.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDonorTown.Location = new System.Drawing.Point(134, 155);
            this.txtDonorTown.Name = "txtDonorTown";
            this.txtDonorTown.Size = new System.Drawing.Size(200, 20);
            this.txtDonorTown.WatermarkText = "Town";
            this.txtDonorTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDonorTown_KeyPress);
            // 
            // dblDonorAge
            // 
            this.dblDonorAge.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDonorAge.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDonorAge.DisplayFormat = "0.00";
            this.dblDonorAge.Increment = 1;
            this.dblDonorAge.Location = new System.Drawing.Point(479, 55);
            this.dblDonorAge.MinValue = 0;
            this.dblDonorAge.Name = "dblDonorAge";
            this.dblDonorAge.Size = new System.Drawing.Size(80, 20);
            this.dblDonorAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDonorAge_KeyPress);
            // 
            // dtDonorDbo
            // 
            this.dtDonorDbo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDonorDbo.ButtonDropDown.Visible = true;
            this.dtDonorDbo.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtDonorDbo.Location = new System.Drawing.Point(479, 105);
            this.dtDonorDbo.Name = "dtDonorDbo";
            this.dtDonorDbo.Size = new System.Drawing.Size(120, 20);
            this.dtDonorDbo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtDonorDbo_KeyPress);
            // 
            // cmbDonorType
            // 
            this.cmbDonorType.Items.AddRange(new object[] {
            this.comboItem11,
            this.comboItem12});
            this.cmbDonorType.DisplayMember = "Text";
            this.cmbDonorType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDonorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDonorType.FormattingEnabled = true;
            this.cmbDonorType.ItemHeight = 14;
            this.cmbDonorType.Location = new System.Drawing.Point(134, 30);
            this.cmbDonorType.Name = "cmbDonorType";
            this.cmbDonorType.Size = new System.Drawing.Size(150, 20);
            this.cmbDonorType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDonorType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDonorType_KeyPress);
            // 
            // cmbDonrSex
            // 
            this.cmbDonrSex.Items.AddRange(new object[] {
            this.comboItem13,
            this.comboItem14,
            this.comboItem15});
            this.cmbDonrSex.DisplayMember = "Text";
            this.cmbDonrSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDonrSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDonrSex.FormattingEnabled = true;
            this.cmbDonrSex.ItemHeight = 14;
            this.cmbDonrSex.Location = new System.Drawing.Point(134, 80);
            this.cmbDonrSex.Name = "cmbDonrSex";
            this.cmbDonrSex.Size = new System.Drawing.Size(120, 20);
            this.cmbDonrSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDonrSex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDonrSex_KeyPress);
            // 
            // cmbDonorMaritalStatus
            // 
            this.cmbDonorMaritalStatus.Items.AddRange(new object[] {
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19});
            this.cmbDonorMaritalStatus.DisplayMember = "Text";
            this.cmbDonorMaritalStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDonorMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDonorMaritalStatus.FormattingEnabled = true;
            this.cmbDonorMaritalStatus.ItemHeight = 14;
            this.cmbDonorMaritalStatus.Location = new System.Drawing.Point(134, 105);
            this.cmbDonorMaritalStatus.Name = "cmbDonorMaritalStatus";
            this.cmbDonorMaritalStatus.Size = new System.Drawing.Size(150, 20);
            this.cmbDonorMaritalStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDonorMaritalStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDonorMaritalStatus_KeyPress);
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.dgvFindIndent);
            this.PanelFind.Controls.Add(this.ribbonBar1);
            this.PanelFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFind.Location = new System.Drawing.Point(0, 0);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(1000, 542);
            this.PanelFind.TabIndex = 2;
            this.PanelFind.Visible = false;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.Controls.Add(this.MskTDt);
            this.ribbonBar1.Controls.Add(this.MskFDt);
            this.ribbonBar1.Controls.Add(this.txtfind);
            this.ribbonBar1.Controls.Add(this.labelX33);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(1000, 30);
            this.ribbonBar1.TabIndex = 0;
            // 
            // txtfind
            // 
            this.txtfind.Border.Class = "TextBoxBorder";
            this.txtfind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfind.Location = new System.Drawing.Point(58, 4);
            this.txtfind.Name = "txtfind";
            this.txtfind.Size = new System.Drawing.Size(250, 20);
            this.txtfind.WatermarkText = "Indent No / Patient";
            // 
            // MskFDt
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(320, 4);
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(110, 20);
            // 
            // MskTDt
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(440, 4);
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(110, 20);
            // 
            // ColSelect
            // 
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.Width = 50;
            // 
            // dgvFindIndent
            // 
            this.dgvFindIndent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            this.dgvFindIndent.AllowUserToAddRows = false;
            this.dgvFindIndent.AllowUserToDeleteRows = false;
            this.dgvFindIndent.BackgroundColor = System.Drawing.Color.White;
            this.dgvFindIndent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFindIndent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFindIndent.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvFindIndent.Name = "dgvFindIndent";
            this.dgvFindIndent.ReadOnly = true;
            this.dgvFindIndent.RowHeadersWidth = 20;
            this.dgvFindIndent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFindIndent.TabIndex = 1;
            this.dgvFindIndent.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFindIndent_CellDoubleClick);
            // 
            // btnAddArea
            // 
            this.btnAddArea.Name = "btnAddArea";
            this.btnAddArea.Text = "Add New Area";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Refresh";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Update";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // cmAddNewArea
            // 
            this.cmAddNewArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddArea});
            this.cmAddNewArea.Name = "cmAddNewArea";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // contxUpdParty
            // 
            this.contxUpdParty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contxUpdParty.Name = "contxUpdParty";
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
            // saveFileDialog1
            // 
            // 
            // qblDatasets
            // 
            this.qblDatasets.DataSetName = "QblDatasets";
            this.qblDatasets.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // buttonItem1
            // 
            this.buttonItem1.Text = "buttonItem1";
            // 
            // tabIDiscount
            // 
            this.tabIDiscount.Name = "tabIDiscount";
            this.tabIDiscount.Text = "Discount";
            // 
            // tabSalesMan
            // 
            this.tabSalesMan.Name = "tabSalesMan";
            this.tabSalesMan.Text = "Salesman";
            // 
            // colDiscPer
            // 
            this.colDiscPer.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colDiscPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colDiscPer.HeaderText = "Disc %";
            this.colDiscPer.Increment = 1;
            this.colDiscPer.Name = "colDiscPer";
            // 
            // colSpDisc
            // 
            this.colSpDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colSpDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colSpDisc.HeaderText = "Sp. Disc %";
            this.colSpDisc.Increment = 1;
            this.colSpDisc.Name = "colSpDisc";
            // 
            // colMfgid
            // 
            this.colMfgid.HeaderText = "mfgid";
            this.colMfgid.Name = "colMfgid";
            // 
            // Odisper
            // 
            this.Odisper.HeaderText = "Odisper";
            this.Odisper.Name = "Odisper";
            // 
            // PartyBBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.KeyPreview = true;
            this.Text = "Blood Indent";
            this.Controls.Add(this.panelEx1);
            this.Name = "PartyBBank";
            this.Load += new System.EventHandler(this.Party_Load);
            this.Shown += new System.EventHandler(this.PartyBBank_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PartyBBank_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PartyBBank_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFindIndent)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PanelButton.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelDonorReg.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.ribbonBar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
