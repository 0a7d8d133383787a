using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTopR = new DevComponents.DotNetBar.PanelEx();
            this.panelTopSet1 = new DevComponents.DotNetBar.PanelEx();
            this.comUsrs = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDays = new DevComponents.Editors.IntegerInput();
            this.txtVochs = new DevComponents.Editors.IntegerInput();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelTopBtn = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.Com_Shortcut = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelTopRight = new DevComponents.DotNetBar.PanelEx();
            this.txtSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTabMain = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.PanelRateSetting = new DevComponents.DotNetBar.PanelEx();
            this.PanelBillSetup = new System.Windows.Forms.Panel();
            this.panelCsvUpld = new System.Windows.Forms.Panel();
            this.panelCsvPath = new System.Windows.Forms.Panel();
            this.cmNewline = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaleInvZipUpld = new DevComponents.DotNetBar.ButtonX();
            this.btnPurZipUpld = new DevComponents.DotNetBar.ButtonX();
            this.panelUnzip = new DevComponents.DotNetBar.PanelEx();
            this.txtZipFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnUnzip = new DevComponents.DotNetBar.ButtonX();
            this.btnzip = new DevComponents.DotNetBar.ButtonX();
            this.txtBhAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStkAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFmstAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGrpAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTaxAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMfgAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLnAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelCsvName = new System.Windows.Forms.Panel();
            this.txtInvUpld = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPurZipUpld = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBthMast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStkMast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFmast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStkGrp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMfgMast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLines = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelPButton = new DevComponents.DotNetBar.PanelEx();
            this.btnSBCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnSBSave = new DevComponents.DotNetBar.ButtonX();
            this.panelBtnInside = new System.Windows.Forms.Panel();
            this.Dgv_Vouch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cntxPrjSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.applyDefaultSetttingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DGVSaleBillD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colpaths = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Colslid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMS2 = new DevComponents.DotNetBar.PanelEx();
            this.Btnvchcounter = new DevComponents.DotNetBar.ButtonX();
            this.btnUpldCsv = new DevComponents.DotNetBar.ButtonX();
            this.btnBillSetup = new DevComponents.DotNetBar.ButtonX();
            this.chkRptSrv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelMS1 = new DevComponents.DotNetBar.PanelEx();
            this.panelPosRt = new DevComponents.DotNetBar.PanelEx();
            this.panelTaxOn = new DevComponents.DotNetBar.PanelEx();
            this.comboTaxOn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelTRows = new System.Windows.Forms.Panel();
            this.txtMrf = new DevComponents.Editors.IntegerInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbBarcode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelDefBarcode = new DevComponents.DotNetBar.PanelEx();
            this.cmdOrdBill = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSelBillOrd = new DevComponents.Editors.ComboItem();
            this.cmbslno = new DevComponents.Editors.ComboItem();
            this.cmbPrd = new DevComponents.Editors.ComboItem();
            this.cmbComp = new DevComponents.Editors.ComboItem();
            this.cmbRack = new DevComponents.Editors.ComboItem();
            this.panelBillOrding = new DevComponents.DotNetBar.PanelEx();
            this.cmbCashParty = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CItemSelective = new DevComponents.Editors.ComboItem();
            this.CItemSpecified = new DevComponents.Editors.ComboItem();
            this.panelCashParty = new DevComponents.DotNetBar.PanelEx();
            this.cmbSaleOn = new System.Windows.Forms.ComboBox();
            this.panelSaleRtTop = new DevComponents.DotNetBar.PanelEx();
            this.cmbPosOn = new System.Windows.Forms.ComboBox();
            this.panelPosRtTop = new DevComponents.DotNetBar.PanelEx();
            this.PanelQnty = new System.Windows.Forms.Panel();
            this.txtQnty = new DevComponents.Editors.IntegerInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.TabCmpSetting = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelBatchStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelbatchLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelPrdComp = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dgvPrdCompCount = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.BtnUpdateMissing = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.cmChkDataStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelDwnShowTable = new DevComponents.DotNetBar.PanelEx();
            this.chkconfig = new System.Windows.Forms.CheckBox();
            this.chkTaxInfo = new System.Windows.Forms.CheckBox();
            this.chkTaxMast = new System.Windows.Forms.CheckBox();
            this.chkPartyAccount = new System.Windows.Forms.CheckBox();
            this.chkSysinfo = new System.Windows.Forms.CheckBox();
            this.tabAnalysis = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelAdmin = new DevComponents.DotNetBar.PanelEx();
            this.dgvErrorAnalysis = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.btnPrevYrZeroStkBatch = new DevComponents.DotNetBar.ButtonX();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.tabAdmin = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvAcyear = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmAcyearDelete = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.tabIAcyear = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.PanelBiilOrdering = new DevComponents.DotNetBar.PanelEx();
            this.panelOrdSys = new DevComponents.DotNetBar.PanelEx();
            this.txtSysPrefix = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOrdSys = new DevComponents.DotNetBar.ButtonX();
            this.lblSysPrefix = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.PanelBtnParty = new DevComponents.DotNetBar.PanelEx();
            this.btnUpdateBillOrd = new DevComponents.DotNetBar.ButtonX();
            this.btnCanPWBO = new DevComponents.DotNetBar.ButtonX();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblTown = new DevComponents.DotNetBar.LabelX();
            this.TabPrtOrd = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelJioMoney = new DevComponents.DotNetBar.PanelEx();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabJioMoney = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvPosDuplCardMemb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmChkMemb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.btnPosMembDelete = new DevComponents.DotNetBar.ButtonX();
            this.TabDuplMemb = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.paneloptions = new DevComponents.DotNetBar.PanelEx();
            this.tabOptions = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelBottom = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cmSrvStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ExPandPanelMenu = new DevComponents.DotNetBar.ExpandablePanel();
            this.tv1 = new System.Windows.Forms.TreeView();
            this.cmMenuActive = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.diactivateMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTopR.SuspendLayout();
            this.panelTopSet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVochs)).BeginInit();
            this.panelTopBtn.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            this.panelTabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.PanelRateSetting.SuspendLayout();
            this.PanelBillSetup.SuspendLayout();
            this.panelCsvUpld.SuspendLayout();
            this.panelCsvPath.SuspendLayout();
            this.cmNewline.SuspendLayout();
            this.panelUnzip.SuspendLayout();
            this.panelCsvName.SuspendLayout();
            this.PanelPButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Vouch)).BeginInit();
            this.cntxPrjSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSaleBillD)).BeginInit();
            this.panelMS2.SuspendLayout();
            this.panelMS1.SuspendLayout();
            this.panelPosRt.SuspendLayout();
            this.panelTaxOn.SuspendLayout();
            this.panelTRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMrf)).BeginInit();
            this.PanelQnty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQnty)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.panelBatchStatus.SuspendLayout();
            this.panelbatchLeft.SuspendLayout();
            this.panelPrdComp.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrdCompCount)).BeginInit();
            this.cmChkDataStatus.SuspendLayout();
            this.panelDwnShowTable.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorAnalysis)).BeginInit();
            this.panelEx7.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcyear)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.PanelBiilOrdering.SuspendLayout();
            this.panelOrdSys.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.PanelBtnParty.SuspendLayout();
            this.PanelParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            this.panelJioMoney.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPosDuplCardMemb)).BeginInit();
            this.panelEx9.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.cmSrvStatus.SuspendLayout();
            this.ExPandPanelMenu.SuspendLayout();
            this.cmMenuActive.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopR
            // 
            this.panelTopR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopR.Controls.Add(this.panelTopSet1);
            this.panelTopR.Controls.Add(this.panelTopRight);
            this.panelTopR.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopR.Location = new System.Drawing.Point(225, 0);
            this.panelTopR.Name = "panelTopR";
            this.panelTopR.Size = new System.Drawing.Size(695, 101);
            this.panelTopR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopR.Style.GradientAngle = 90;
            this.panelTopR.TabIndex = 42;
            // 
            // panelTopSet1
            // 
            this.panelTopSet1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopSet1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopSet1.Controls.Add(this.comUsrs);
            this.panelTopSet1.Controls.Add(this.label4);
            this.panelTopSet1.Controls.Add(this.txtDays);
            this.panelTopSet1.Controls.Add(this.txtVochs);
            this.panelTopSet1.Controls.Add(this.label3);
            this.panelTopSet1.Controls.Add(this.label1);
            this.panelTopSet1.Controls.Add(this.panelTopBtn);
            this.panelTopSet1.Controls.Add(this.Com_Shortcut);
            this.panelTopSet1.Controls.Add(this.label2);
            this.panelTopSet1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopSet1.Location = new System.Drawing.Point(0, 0);
            this.panelTopSet1.Name = "panelTopSet1";
            this.panelTopSet1.Size = new System.Drawing.Size(394, 101);
            this.panelTopSet1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopSet1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopSet1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopSet1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopSet1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopSet1.Style.GradientAngle = 90;
            this.panelTopSet1.TabIndex = 46;
            // 
            // comUsrs
            // 
            this.comUsrs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUsrs.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comUsrs.FormattingEnabled = true;
            this.comUsrs.Location = new System.Drawing.Point(113, 3);
            this.comUsrs.Name = "comUsrs";
            this.comUsrs.Size = new System.Drawing.Size(210, 23);
            this.comUsrs.TabIndex = 197;
            this.comUsrs.SelectedIndexChanged += new System.EventHandler(this.comUsrs_SelectedIndexChanged);
            this.comUsrs.SelectedValueChanged += new System.EventHandler(this.comUsrs_SelectedValueChanged);
            this.comUsrs.Enter += new System.EventHandler(this.comUsrs_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 16);
            this.label4.TabIndex = 196;
            this.label4.Text = "User Name :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            this.label4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label4_MouseDoubleClick);
            // 
            // txtDays
            // 
            this.txtDays.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDays.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDays.Font = new System.Drawing.Font("Arial", 10F);
            this.txtDays.Location = new System.Drawing.Point(257, 54);
            this.txtDays.MaxValue = 999999;
            this.txtDays.MinValue = 0;
            this.txtDays.Name = "txtDays";
            this.txtDays.ShowUpDown = true;
            this.txtDays.Size = new System.Drawing.Size(64, 23);
            this.txtDays.TabIndex = 195;
            this.txtDays.WatermarkText = "0";
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // 
            // txtVochs
            // 
            this.txtVochs.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtVochs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVochs.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtVochs.Font = new System.Drawing.Font("Arial", 10F);
            this.txtVochs.Location = new System.Drawing.Point(113, 54);
            this.txtVochs.MaxValue = 999999;
            this.txtVochs.MinValue = 0;
            this.txtVochs.Name = "txtVochs";
            this.txtVochs.ShowUpDown = true;
            this.txtVochs.Size = new System.Drawing.Size(61, 23);
            this.txtVochs.TabIndex = 194;
            this.txtVochs.WatermarkText = "0";
            this.txtVochs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVochs_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(175, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 16);
            this.label3.TabIndex = 45;
            this.label3.Text = "No of days :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 16);
            this.label1.TabIndex = 44;
            this.label1.Text = "No of vouchers :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTopBtn
            // 
            this.panelTopBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopBtn.Controls.Add(this.btnSave);
            this.panelTopBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTopBtn.Location = new System.Drawing.Point(0, 81);
            this.panelTopBtn.Name = "panelTopBtn";
            this.panelTopBtn.Size = new System.Drawing.Size(394, 20);
            this.panelTopBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopBtn.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTopBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopBtn.Style.GradientAngle = 90;
            this.panelTopBtn.TabIndex = 43;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(319, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 20);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSave.TabIndex = 43;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Com_Shortcut
            // 
            this.Com_Shortcut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Com_Shortcut.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Com_Shortcut.FormattingEnabled = true;
            this.Com_Shortcut.Location = new System.Drawing.Point(113, 29);
            this.Com_Shortcut.Name = "Com_Shortcut";
            this.Com_Shortcut.Size = new System.Drawing.Size(208, 24);
            this.Com_Shortcut.TabIndex = 40;
            this.Com_Shortcut.SelectedIndexChanged += new System.EventHandler(this.Com_Shortcut_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 16);
            this.label2.TabIndex = 41;
            this.label2.Text = "Shortcut key :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTopRight
            // 
            this.panelTopRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopRight.Controls.Add(this.txtSearch);
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight.Location = new System.Drawing.Point(507, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(188, 101);
            this.panelTopRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopRight.Style.GradientAngle = 90;
            this.panelTopRight.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelTopRight.TabIndex = 44;
            this.panelTopRight.Text = " ";
            this.panelTopRight.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.ButtonCustom.Text = "Search";
            this.txtSearch.ButtonCustom.Visible = true;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtSearch.Location = new System.Drawing.Point(0, 81);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(188, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearch.WatermarkText = "Enter Text To Search";
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.txtSearch_ButtonCustomClick);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // panelTabMain
            // 
            this.panelTabMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTabMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTabMain.Controls.Add(this.tabControl1);
            this.panelTabMain.Controls.Add(this.panelBottom);
            this.panelTabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTabMain.Location = new System.Drawing.Point(225, 101);
            this.panelTabMain.Name = "panelTabMain";
            this.panelTabMain.Size = new System.Drawing.Size(695, 396);
            this.panelTabMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTabMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTabMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTabMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTabMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTabMain.Style.GradientAngle = 90;
            this.panelTabMain.TabIndex = 43;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel7);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(695, 376);
            this.tabControl1.TabIndex = 43;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.TabCmpSetting);
            this.tabControl1.Tabs.Add(this.tabJioMoney);
            this.tabControl1.Tabs.Add(this.TabPrtOrd);
            this.tabControl1.Tabs.Add(this.tabAnalysis);
            this.tabControl1.Tabs.Add(this.tabAdmin);
            this.tabControl1.Tabs.Add(this.TabDuplMemb);
            this.tabControl1.Tabs.Add(this.tabIAcyear);
            this.tabControl1.Tabs.Add(this.tabOptions);
            this.tabControl1.Text = "Party Wise Biil Ordering";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.PanelRateSetting);
            this.tabControlPanel1.Controls.Add(this.panelMS1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(695, 350);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.TabCmpSetting;
            // 
            // PanelRateSetting
            // 
            this.PanelRateSetting.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelRateSetting.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelRateSetting.Controls.Add(this.PanelBillSetup);
            this.PanelRateSetting.Controls.Add(this.panelMS2);
            this.PanelRateSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelRateSetting.Location = new System.Drawing.Point(201, 1);
            this.PanelRateSetting.Name = "PanelRateSetting";
            this.PanelRateSetting.Size = new System.Drawing.Size(493, 348);
            this.PanelRateSetting.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelRateSetting.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelRateSetting.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelRateSetting.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelRateSetting.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelRateSetting.Style.GradientAngle = 90;
            this.PanelRateSetting.TabIndex = 51;
            // 
            // PanelBillSetup
            // 
            this.PanelBillSetup.Controls.Add(this.panelCsvUpld);
            this.PanelBillSetup.Controls.Add(this.PanelPButton);
            this.PanelBillSetup.Controls.Add(this.Dgv_Vouch);
            this.PanelBillSetup.Controls.Add(this.DGVSaleBillD);
            this.PanelBillSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBillSetup.Location = new System.Drawing.Point(0, 0);
            this.PanelBillSetup.Name = "PanelBillSetup";
            this.PanelBillSetup.Size = new System.Drawing.Size(328, 348);
            this.PanelBillSetup.TabIndex = 43;
            this.PanelBillSetup.Visible = false;
            this.PanelBillSetup.VisibleChanged += new System.EventHandler(this.PanelBillSetup_VisibleChanged);
            // 
            // panelCsvUpld
            // 
            this.panelCsvUpld.AllowDrop = true;
            this.panelCsvUpld.Controls.Add(this.panelCsvPath);
            this.panelCsvUpld.Controls.Add(this.panelCsvName);
            this.panelCsvUpld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCsvUpld.Location = new System.Drawing.Point(0, 0);
            this.panelCsvUpld.Name = "panelCsvUpld";
            this.panelCsvUpld.Size = new System.Drawing.Size(328, 327);
            this.panelCsvUpld.TabIndex = 214;
            this.panelCsvUpld.Visible = false;
            // 
            // panelCsvPath
            // 
            this.panelCsvPath.ContextMenuStrip = this.cmNewline;
            this.panelCsvPath.Controls.Add(this.btnSaleInvZipUpld);
            this.panelCsvPath.Controls.Add(this.btnPurZipUpld);
            this.panelCsvPath.Controls.Add(this.panelUnzip);
            this.panelCsvPath.Controls.Add(this.txtBhAdr);
            this.panelCsvPath.Controls.Add(this.txtStkAdr);
            this.panelCsvPath.Controls.Add(this.txtFmstAdr);
            this.panelCsvPath.Controls.Add(this.txtGrpAdr);
            this.panelCsvPath.Controls.Add(this.txtTaxAdr);
            this.panelCsvPath.Controls.Add(this.txtMfgAdr);
            this.panelCsvPath.Controls.Add(this.txtLnAdr);
            this.panelCsvPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCsvPath.Location = new System.Drawing.Point(101, 0);
            this.panelCsvPath.Name = "panelCsvPath";
            this.panelCsvPath.Size = new System.Drawing.Size(227, 327);
            this.panelCsvPath.TabIndex = 10017;
            // 
            // cmNewline
            // 
            this.cmNewline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5});
            this.cmNewline.Name = "cntxPrjSet";
            this.cmNewline.ShowImageMargin = false;
            this.cmNewline.Size = new System.Drawing.Size(122, 26);
            this.cmNewline.Opening += new System.ComponentModel.CancelEventHandler(this.cmNewline_Opening);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem5.Text = "One Line File";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // btnSaleInvZipUpld
            // 
            this.btnSaleInvZipUpld.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaleInvZipUpld.CallBasePaintBackground = true;
            this.btnSaleInvZipUpld.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaleInvZipUpld.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaleInvZipUpld.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSaleInvZipUpld.Location = new System.Drawing.Point(0, 185);
            this.btnSaleInvZipUpld.Name = "btnSaleInvZipUpld";
            this.btnSaleInvZipUpld.Size = new System.Drawing.Size(227, 24);
            this.btnSaleInvZipUpld.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSaleInvZipUpld.TabIndex = 10030;
            this.btnSaleInvZipUpld.Text = "Sale Invoice Upload";
            this.btnSaleInvZipUpld.Click += new System.EventHandler(this.btnSaleInvZipUpld_Click);
            // 
            // btnPurZipUpld
            // 
            this.btnPurZipUpld.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPurZipUpld.CallBasePaintBackground = true;
            this.btnPurZipUpld.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPurZipUpld.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPurZipUpld.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPurZipUpld.Location = new System.Drawing.Point(0, 161);
            this.btnPurZipUpld.Name = "btnPurZipUpld";
            this.btnPurZipUpld.Size = new System.Drawing.Size(227, 24);
            this.btnPurZipUpld.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPurZipUpld.TabIndex = 10029;
            this.btnPurZipUpld.Text = "Purchse Upload";
            this.btnPurZipUpld.Click += new System.EventHandler(this.btnPurZipUpld_Click);
            // 
            // panelUnzip
            // 
            this.panelUnzip.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUnzip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelUnzip.Controls.Add(this.txtZipFilePath);
            this.panelUnzip.Controls.Add(this.btnUnzip);
            this.panelUnzip.Controls.Add(this.btnzip);
            this.panelUnzip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnzip.Location = new System.Drawing.Point(0, 303);
            this.panelUnzip.Name = "panelUnzip";
            this.panelUnzip.Size = new System.Drawing.Size(227, 24);
            this.panelUnzip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelUnzip.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelUnzip.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelUnzip.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelUnzip.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelUnzip.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelUnzip.Style.GradientAngle = 90;
            this.panelUnzip.TabIndex = 10028;
            // 
            // txtZipFilePath
            // 
            this.txtZipFilePath.Border.Class = "TextBoxBorder";
            this.txtZipFilePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZipFilePath.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtZipFilePath.ButtonCustom.Text = ".Browes.";
            this.txtZipFilePath.ButtonCustom.Visible = true;
            this.txtZipFilePath.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtZipFilePath.ButtonCustom2.Text = "X";
            this.txtZipFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZipFilePath.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtZipFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZipFilePath.Location = new System.Drawing.Point(0, 0);
            this.txtZipFilePath.Name = "txtZipFilePath";
            this.txtZipFilePath.ReadOnly = true;
            this.txtZipFilePath.Size = new System.Drawing.Size(141, 23);
            this.txtZipFilePath.TabIndex = 10015;
            this.txtZipFilePath.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtZipFilePath.WatermarkText = "Type Here Search Text";
            this.txtZipFilePath.ButtonCustomClick += new System.EventHandler(this.txtZipFilePath_ButtonCustomClick);
            // 
            // btnUnzip
            // 
            this.btnUnzip.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnzip.CallBasePaintBackground = true;
            this.btnUnzip.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUnzip.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUnzip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUnzip.Location = new System.Drawing.Point(141, 0);
            this.btnUnzip.Name = "btnUnzip";
            this.btnUnzip.Size = new System.Drawing.Size(54, 24);
            this.btnUnzip.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnUnzip.TabIndex = 14;
            this.btnUnzip.Text = "Unzip";
            this.btnUnzip.Click += new System.EventHandler(this.btnUnzip_Click);
            // 
            // btnzip
            // 
            this.btnzip.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnzip.CallBasePaintBackground = true;
            this.btnzip.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnzip.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnzip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnzip.Location = new System.Drawing.Point(195, 0);
            this.btnzip.Name = "btnzip";
            this.btnzip.Size = new System.Drawing.Size(32, 24);
            this.btnzip.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnzip.TabIndex = 10016;
            this.btnzip.Text = "Zip";
            this.btnzip.Click += new System.EventHandler(this.btnzip_Click);
            // 
            // txtBhAdr
            // 
            this.txtBhAdr.Border.Class = "TextBoxBorder";
            this.txtBhAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBhAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtBhAdr.ButtonCustom.Text = ".Browes.";
            this.txtBhAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtBhAdr.ButtonCustom2.Text = "X";
            this.txtBhAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBhAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtBhAdr.FocusHighlightEnabled = true;
            this.txtBhAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBhAdr.Location = new System.Drawing.Point(0, 138);
            this.txtBhAdr.Name = "txtBhAdr";
            this.txtBhAdr.ReadOnly = true;
            this.txtBhAdr.Size = new System.Drawing.Size(227, 23);
            this.txtBhAdr.TabIndex = 10020;
            this.txtBhAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtBhAdr.WatermarkEnabled = false;
            this.txtBhAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtStkAdr
            // 
            this.txtStkAdr.Border.Class = "TextBoxBorder";
            this.txtStkAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtStkAdr.ButtonCustom.Text = ".Browes.";
            this.txtStkAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtStkAdr.ButtonCustom2.Text = "X";
            this.txtStkAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStkAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtStkAdr.FocusHighlightEnabled = true;
            this.txtStkAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStkAdr.Location = new System.Drawing.Point(0, 115);
            this.txtStkAdr.Name = "txtStkAdr";
            this.txtStkAdr.ReadOnly = true;
            this.txtStkAdr.Size = new System.Drawing.Size(227, 23);
            this.txtStkAdr.TabIndex = 10019;
            this.txtStkAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtStkAdr.WatermarkEnabled = false;
            this.txtStkAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtFmstAdr
            // 
            this.txtFmstAdr.Border.Class = "TextBoxBorder";
            this.txtFmstAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFmstAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFmstAdr.ButtonCustom.Text = ".Browes.";
            this.txtFmstAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFmstAdr.ButtonCustom2.Text = "X";
            this.txtFmstAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFmstAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtFmstAdr.FocusHighlightEnabled = true;
            this.txtFmstAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFmstAdr.Location = new System.Drawing.Point(0, 92);
            this.txtFmstAdr.Name = "txtFmstAdr";
            this.txtFmstAdr.ReadOnly = true;
            this.txtFmstAdr.Size = new System.Drawing.Size(227, 23);
            this.txtFmstAdr.TabIndex = 10018;
            this.txtFmstAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtFmstAdr.WatermarkEnabled = false;
            this.txtFmstAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtGrpAdr
            // 
            this.txtGrpAdr.Border.Class = "TextBoxBorder";
            this.txtGrpAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGrpAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtGrpAdr.ButtonCustom.Text = ".Browes.";
            this.txtGrpAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtGrpAdr.ButtonCustom2.Text = "X";
            this.txtGrpAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrpAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtGrpAdr.FocusHighlightEnabled = true;
            this.txtGrpAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrpAdr.Location = new System.Drawing.Point(0, 69);
            this.txtGrpAdr.Name = "txtGrpAdr";
            this.txtGrpAdr.ReadOnly = true;
            this.txtGrpAdr.Size = new System.Drawing.Size(227, 23);
            this.txtGrpAdr.TabIndex = 10017;
            this.txtGrpAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtGrpAdr.WatermarkEnabled = false;
            this.txtGrpAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtTaxAdr
            // 
            this.txtTaxAdr.Border.Class = "TextBoxBorder";
            this.txtTaxAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtTaxAdr.ButtonCustom.Text = ".Browes.";
            this.txtTaxAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtTaxAdr.ButtonCustom2.Text = "X";
            this.txtTaxAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTaxAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtTaxAdr.FocusHighlightEnabled = true;
            this.txtTaxAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxAdr.Location = new System.Drawing.Point(0, 46);
            this.txtTaxAdr.Name = "txtTaxAdr";
            this.txtTaxAdr.ReadOnly = true;
            this.txtTaxAdr.Size = new System.Drawing.Size(227, 23);
            this.txtTaxAdr.TabIndex = 10016;
            this.txtTaxAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtTaxAdr.WatermarkEnabled = false;
            this.txtTaxAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtMfgAdr
            // 
            this.txtMfgAdr.Border.Class = "TextBoxBorder";
            this.txtMfgAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtMfgAdr.ButtonCustom.Text = ".Browes.";
            this.txtMfgAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtMfgAdr.ButtonCustom2.Text = "X";
            this.txtMfgAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMfgAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtMfgAdr.FocusHighlightEnabled = true;
            this.txtMfgAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMfgAdr.Location = new System.Drawing.Point(0, 23);
            this.txtMfgAdr.Name = "txtMfgAdr";
            this.txtMfgAdr.ReadOnly = true;
            this.txtMfgAdr.Size = new System.Drawing.Size(227, 23);
            this.txtMfgAdr.TabIndex = 10015;
            this.txtMfgAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtMfgAdr.WatermarkEnabled = false;
            this.txtMfgAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtLnAdr
            // 
            this.txtLnAdr.Border.Class = "TextBoxBorder";
            this.txtLnAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLnAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtLnAdr.ButtonCustom.Text = ".Browes.";
            this.txtLnAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtLnAdr.ButtonCustom2.Text = "X";
            this.txtLnAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtLnAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtLnAdr.FocusHighlightEnabled = true;
            this.txtLnAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLnAdr.Location = new System.Drawing.Point(0, 0);
            this.txtLnAdr.Name = "txtLnAdr";
            this.txtLnAdr.ReadOnly = true;
            this.txtLnAdr.Size = new System.Drawing.Size(227, 23);
            this.txtLnAdr.TabIndex = 10014;
            this.txtLnAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtLnAdr.WatermarkEnabled = false;
            this.txtLnAdr.WatermarkText = "Type Here Search Text";
            // 
            // panelCsvName
            // 
            this.panelCsvName.Controls.Add(this.txtInvUpld);
            this.panelCsvName.Controls.Add(this.txtPurZipUpld);
            this.panelCsvName.Controls.Add(this.txtBthMast);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
