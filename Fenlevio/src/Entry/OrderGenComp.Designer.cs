using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

namespace Fenlevio.Entry
{
	public partial class OrderGenComp : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]	private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderGenComp));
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
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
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
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.DgvOrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chlSelOrdPrd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.ConMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CustClmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.sortOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.expanelmfg = new DevComponents.DotNetBar.ExpandablePanel();
            this.dgvMfg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtMfgSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbFName = new System.Windows.Forms.ComboBox();
            this.PanelChkLDgv = new DevComponents.DotNetBar.PanelEx();
            this.dgvClmSetting = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmCheckRow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelChkTop = new DevComponents.DotNetBar.PanelEx();
            this.btnChkClose = new DevComponents.DotNetBar.ButtonX();
            this.panelPrdAnalysis = new DevComponents.DotNetBar.PanelEx();
            this.dgvprdDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelPrdanalysisTop = new DevComponents.DotNetBar.PanelEx();
            this.btnPrdAnlysisClose = new DevComponents.DotNetBar.ButtonX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrd)).BeginInit();
            this.ConMenu2.SuspendLayout();
            this.expanelmfg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfg)).BeginInit();
            this.PanelChkLDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClmSetting)).BeginInit();
            this.panelChkTop.SuspendLayout();
            this.panelPrdAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvprdDtls)).BeginInit();
            this.panelPrdanalysisTop.SuspendLayout();
            this.SuspendLayout();
            // panelTop
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1028, 19);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 1;
            // cmbOrd
            this.cmbOrd.DisplayMember = "Text";
            this.cmbOrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbOrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrd.ItemHeight = 14;
            this.cmbOrd.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbOrd.Location = new System.Drawing.Point(699, 0);
            this.cmbOrd.Name = "cmbOrd";
            this.cmbOrd.Size = new System.Drawing.Size(64, 20);
            this.cmbOrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOrd.TabIndex = 10050;
            this.cmbOrd.Visible = false;
            this.cmbOrd.SelectedIndexChanged += new System.EventHandler(this.cmbOrd_SelectedIndexChanged);
            this.cmbOrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbOrd_KeyPress);
            // comboItem1
            this.comboItem1.Text = "Max Discounted Supplier";
            // comboItem2
            this.comboItem2.Text = "Max Transactions";
            // chkOrd
            this.chkOrd.AutoSize = true;
            this.chkOrd.Checked = true;
            this.chkOrd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrd.Location = new System.Drawing.Point(628, 0);
            this.chkOrd.Name = "chkOrd";
            this.chkOrd.Size = new System.Drawing.Size(71, 19);
            this.chkOrd.TabIndex = 10053;
            this.chkOrd.Text = "OrdQty";
            this.chkOrd.UseVisualStyleBackColor = true;
            this.chkOrd.CheckedChanged += new System.EventHandler(this.chkOrd_CheckedChanged);
            // chkRnd
            this.chkRnd.AutoSize = true;
            this.chkRnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkRnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRnd.Location = new System.Drawing.Point(576, 0);
            this.chkRnd.Name = "chkRnd";
            this.chkRnd.Size = new System.Drawing.Size(52, 19);
            this.chkRnd.TabIndex = 10049;
            this.chkRnd.Text = "Rnd";
            this.chkRnd.UseVisualStyleBackColor = true;
            this.chkRnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkRnd_KeyPress);
            // chkSch
            this.chkSch.AutoSize = true;
            this.chkSch.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSch.Location = new System.Drawing.Point(470, 0);
            this.chkSch.Name = "chkSch";
            this.chkSch.Size = new System.Drawing.Size(106, 19);
            this.chkSch.TabIndex = 10048;
            this.chkSch.Text = "Min Scheme";
            this.chkSch.UseVisualStyleBackColor = true;
            this.chkSch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDisActive_KeyPress);
            // txtFrml
            this.txtFrml.AccessibleName = "+";
            this.txtFrml.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrml.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrml.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtFrml.DisplayFormat = "0.00";
            this.txtFrml.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrml.Increment = 1;
            this.txtFrml.Location = new System.Drawing.Point(427, 0);
            this.txtFrml.MaxValue = 99.99;
            this.txtFrml.MinValue = -99.99;
            this.txtFrml.Name = "txtFrml";
            this.txtFrml.ShowUpDown = true;
            this.txtFrml.Size = new System.Drawing.Size(43, 20);
            this.txtFrml.TabIndex = 10041;
            this.txtFrml.Value = 1;
            this.txtFrml.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFrml_KeyPress);
            // lblFrml
            this.lblFrml.BackColor = System.Drawing.Color.Transparent;
            this.lblFrml.BackgroundStyle.Class = "";
            this.lblFrml.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFrml.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFrml.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblFrml.Location = new System.Drawing.Point(373, 0);
            this.lblFrml.Name = "lblFrml";
            this.lblFrml.Size = new System.Drawing.Size(54, 19);
            this.lblFrml.TabIndex = 10040;
            this.lblFrml.Text = "Formula :";
            // txtMonth
            this.txtMonth.AccessibleName = "+";
            this.txtMonth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMonth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMonth.DisplayFormat = "0";
            this.txtMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMonth.Increment = 1;
            this.txtMonth.Location = new System.Drawing.Point(340, 0);
            this.txtMonth.MaxValue = 99.99;
            this.txtMonth.MinValue = 1;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.ShowUpDown = true;
            this.txtMonth.Size = new System.Drawing.Size(33, 20);
            this.txtMonth.TabIndex = 10039;
            this.txtMonth.Value = 3;
            this.txtMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonth_KeyPress);
            // lblMonth
            this.lblMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth.BackgroundStyle.Class = "";
            this.lblMonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMonth.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblMonth.Location = new System.Drawing.Point(291, 0);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(49, 19);
            this.lblMonth.TabIndex = 10038;
            this.lblMonth.Text = "Months :";
            // txtDays
            this.txtDays.AccessibleName = "+";
            this.txtDays.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDays.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDays.DisplayFormat = "0";
            this.txtDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDays.Increment = 1;
            this.txtDays.Location = new System.Drawing.Point(255, 0);
            this.txtDays.MaxValue = 99.99;
            this.txtDays.MinValue = -99.99;
            this.txtDays.Name = "txtDays";
            this.txtDays.ShowUpDown = true;
            this.txtDays.Size = new System.Drawing.Size(36, 20);
            this.txtDays.TabIndex = 10036;
            this.txtDays.Value = 7;
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // lblDays
            this.lblDays.BackColor = System.Drawing.Color.Transparent;
            this.lblDays.BackgroundStyle.Class = "";
            this.lblDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDays.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblDays.Location = new System.Drawing.Point(220, 0);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(35, 19);
            this.lblDays.TabIndex = 10035;
            this.lblDays.Text = "Days :";
            // txtSrchX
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
            this.txtSrchX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(877, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(151, 21);
            this.txtSrchX.TabIndex = 10034;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            // MskTDt
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(141, 0);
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
            this.MskTDt.Size = new System.Drawing.Size(79, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10052;
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(119, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 19);
            this.labelX8.TabIndex = 10022;
            this.labelX8.Text = "To :";
            // MskFDt
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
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
            this.MskFDt.Size = new System.Drawing.Size(77, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10051;
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // labelX7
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
            // panelEnd
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnSave);
            this.panelEnd.Controls.Add(this.btnGen);
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 495);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(1028, 27);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 9;
            // btnSave
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(783, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnGen
            this.btnGen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGen.CallBasePaintBackground = true;
            this.btnGen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGen.Location = new System.Drawing.Point(858, 0);
            this.btnGen.Name = "btnGen";
            this.btnGen.Size = new System.Drawing.Size(95, 27);
            this.btnGen.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnGen.TabIndex = 2;
            this.btnGen.Text = "&Generate";
            this.btnGen.Click += new System.EventHandler(this.btnGen_Click);
            // btn_Print
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Print.Location = new System.Drawing.Point(953, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 27);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "Save&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // DgvOrd
            this.DgvOrd.AllowUserToAddRows = false;
            this.DgvOrd.AllowUserToOrderColumns = true;
            this.DgvOrd.AllowUserToResizeRows = false;
            this.DgvOrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvOrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DgvOrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvOrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chlSelOrdPrd,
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
            this.DgvOrd.ContextMenuStrip = this.ConMenu2;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvOrd.DefaultCellStyle = dataGridViewCellStyle17;
            this.DgvOrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvOrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvOrd.Location = new System.Drawing.Point(238, 19);
            this.DgvOrd.Name = "DgvOrd";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvOrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DgvOrd.RowHeadersVisible = false;
            this.DgvOrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvOrd.ShowCellErrors = false;
            this.DgvOrd.Size = new System.Drawing.Size(790, 476);
            this.DgvOrd.TabIndex = 10030;
            this.DgvOrd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvOrd_CellContentClick);
            this.DgvOrd.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvOrd_CellContentDoubleClick);
            this.DgvOrd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvOrd_CellEndEdit);
            this.DgvOrd.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvOrd_RowPostPaint);
            this.DgvOrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvOrd_KeyDown);
            // chlSelOrdPrd
            this.chlSelOrdPrd.FalseValue = "0";
            this.chlSelOrdPrd.HeaderText = "";
            this.chlSelOrdPrd.Name = "chlSelOrdPrd";
            this.chlSelOrdPrd.TrueValue = "1";
            this.chlSelOrdPrd.Width = 30;
            // ClmParty
            this.ClmParty.DataPropertyName = "mfgname";
            this.ClmParty.HeaderText = "Partyname";
            this.ClmParty.MaxInputLength = 99999999;
            this.ClmParty.Name = "ClmParty";
            this.ClmParty.ReadOnly = true;
            this.ClmParty.Visible = false;
            // ClmName
            this.ClmName.DataPropertyName = "prdname";
            this.ClmName.HeaderText = "ProductName";
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 150;
            // ClmPack
            this.ClmPack.DataPropertyName = "prdpack";
            this.ClmPack.HeaderText = "Packing";
            this.ClmPack.Name = "ClmPack";
            this.ClmPack.ReadOnly = true;
            this.ClmPack.Width = 55;
            // ClmBox
            this.ClmBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmBox.DataPropertyName = "box";
            this.ClmBox.DisplayFormat = "#######";
            this.ClmBox.Enabled = false;
            this.ClmBox.HeaderText = "Box";
            this.ClmBox.Increment = 1;
            this.ClmBox.Name = "ClmBox";
            this.ClmBox.ReadOnly = true;
            this.ClmBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmBox.Width = 40;
            // ClmOpen
            this.ClmOpen.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmOpen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmOpen.DataPropertyName = "opbal";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmOpen.DefaultCellStyle = dataGridViewCellStyle1;
            this.ClmOpen.DisplayFormat = "###########";
            this.ClmOpen.HeaderText = "Opening";
            this.ClmOpen.Increment = 1D;
            this.ClmOpen.Name = "ClmOpen";
            this.ClmOpen.ReadOnly = true;
            this.ClmOpen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmOpen.Width = 60;
            // ClmRQ
            this.ClmRQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmRQ.DataPropertyName = "rqty";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmRQ.DefaultCellStyle = dataGridViewCellStyle2;
            this.ClmRQ.DisplayFormat = "###########";
            this.ClmRQ.HeaderText = "R.Qty";
            this.ClmRQ.Increment = 1D;
            this.ClmRQ.Name = "ClmRQ";
            this.ClmRQ.ReadOnly = true;
            this.ClmRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmRQ.Width = 50;
            // ClmRf
            this.ClmRf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmRf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmRf.DataPropertyName = "rfree";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmRf.DefaultCellStyle = dataGridViewCellStyle3;
            this.ClmRf.DisplayFormat = "##########";
            this.ClmRf.HeaderText = "R.free";
            this.ClmRf.Increment = 1D;
            this.ClmRf.Name = "ClmRf";
            this.ClmRf.ReadOnly = true;
            this.ClmRf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmRf.Width = 50;
            // ClmIq
            this.ClmIq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmIq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmIq.DataPropertyName = "iqty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmIq.DefaultCellStyle = dataGridViewCellStyle4;
            this.ClmIq.DisplayFormat = "###########";
            this.ClmIq.HeaderText = "I.Qty";
            this.ClmIq.Increment = 1D;
            this.ClmIq.Name = "ClmIq";
            this.ClmIq.ReadOnly = true;
            this.ClmIq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmIq.Width = 45;
            // ClmIf
            this.ClmIf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmIf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmIf.DataPropertyName = "ifree";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmIf.DefaultCellStyle = dataGridViewCellStyle5;
            this.ClmIf.DisplayFormat = "##########";
            this.ClmIf.HeaderText = "I.Free";
            this.ClmIf.Increment = 1D;
            this.ClmIf.Name = "ClmIf";
            this.ClmIf.ReadOnly = true;
            this.ClmIf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmIf.Width = 45;
            // Clmclosing
            this.Clmclosing.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmclosing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmclosing.DataPropertyName = "clbal";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Thistle;
            this.Clmclosing.DefaultCellStyle = dataGridViewCellStyle6;
            this.Clmclosing.DisplayFormat = "###########";
            this.Clmclosing.HeaderText = "Closing";
            this.Clmclosing.Increment = 1D;
            this.Clmclosing.MinValue = 0D;
            this.Clmclosing.Name = "Clmclosing";
            this.Clmclosing.ReadOnly = true;
            this.Clmclosing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmclosing.Width = 60;
            // ClmClosAmt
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
            // ClmShQ
            this.ClmShQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmShQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmShQ.DataPropertyName = "schqty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmShQ.DefaultCellStyle = dataGridViewCellStyle7;
            this.ClmShQ.DisplayFormat = "###########";
            this.ClmShQ.HeaderText = "Sh.Q";
            this.ClmShQ.Increment = 1D;
            this.ClmShQ.Name = "ClmShQ";
            this.ClmShQ.ReadOnly = true;
            this.ClmShQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmShQ.Width = 45;
            // ClmShf
            this.ClmShf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmShf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmShf.DataPropertyName = "schfree";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmShf.DefaultCellStyle = dataGridViewCellStyle8;
            this.ClmShf.DisplayFormat = "#########";
            this.ClmShf.HeaderText = "Sh.F";
            this.ClmShf.Increment = 1D;
            this.ClmShf.Name = "ClmShf";
            this.ClmShf.ReadOnly = true;
            this.ClmShf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmShf.Width = 45;
            // ClmSale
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
            // ClmRate
            this.ClmRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmRate.DataPropertyName = "stkrate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.ClmRate.DisplayFormat = "#########.##";
            this.ClmRate.HeaderText = "Rate";
            this.ClmRate.Increment = 1D;
            this.ClmRate.Name = "ClmRate";
            this.ClmRate.ReadOnly = true;
            this.ClmRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmRate.Width = 50;
            // ClmOq
            this.ClmOq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmOq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmOq.DataPropertyName = "ordqty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmOq.DefaultCellStyle = dataGridViewCellStyle10;
            this.ClmOq.DisplayFormat = "#########";
            this.ClmOq.HeaderText = "O.Qty";
            this.ClmOq.Increment = 1D;
            this.ClmOq.MinValue = 0D;
            this.ClmOq.Name = "ClmOq";
            this.ClmOq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmOq.Width = 50;
            // ClmOf
            this.ClmOf.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmOf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmOf.DataPropertyName = "ordfree";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClmOf.DefaultCellStyle = dataGridViewCellStyle11;
            this.ClmOf.DisplayFormat = "##########";
            this.ClmOf.HeaderText = "O.Free";
            this.ClmOf.Increment = 1D;
            this.ClmOf.MinValue = 0D;
            this.ClmOf.Name = "ClmOf";
            this.ClmOf.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmOf.Width = 50;
            // ClmLiq
            this.ClmLiq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmLiq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmLiq.DataPropertyName = "lqday";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmLiq.DefaultCellStyle = dataGridViewCellStyle12;
            this.ClmLiq.DisplayFormat = "#######";
            this.ClmLiq.HeaderText = "Liq Days";
            this.ClmLiq.Increment = 1D;
            this.ClmLiq.MinValue = 0D;
            this.ClmLiq.Name = "ClmLiq";
            this.ClmLiq.ReadOnly = true;
            this.ClmLiq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmLiq.Width = 60;
            // Clmq1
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
            // Clmq2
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
            // Clmq3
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
            // Clmq4
            this.Clmq4.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq4.DataPropertyName = "q4";
            this.Clmq4.DisplayFormat = "##########";
            this.Clmq4.HeaderText = "q4";
            this.Clmq4.Increment = 1D;
            this.Clmq4.Name = "Clmq4";
            this.Clmq4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq4.Width = 40;
            // Clmq5
            this.Clmq5.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq5.DataPropertyName = "q5";
            this.Clmq5.DisplayFormat = "##########";
            this.Clmq5.HeaderText = "q5";
            this.Clmq5.Increment = 1D;
            this.Clmq5.Name = "Clmq5";
            this.Clmq5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq5.Width = 40;
            // Clmq6
            this.Clmq6.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq6.DataPropertyName = "q6";
            this.Clmq6.DisplayFormat = "##########";
            this.Clmq6.HeaderText = "q6";
            this.Clmq6.Increment = 1D;
            this.Clmq6.Name = "Clmq6";
            this.Clmq6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq6.Width = 40;
            // Clmq7
            this.Clmq7.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq7.DataPropertyName = "q7";
            this.Clmq7.DisplayFormat = "##########";
            this.Clmq7.HeaderText = "q7";
            this.Clmq7.Increment = 1D;
            this.Clmq7.Name = "Clmq7";
            this.Clmq7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq7.Width = 40;
            // Clmq8
            this.Clmq8.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq8.DataPropertyName = "q8";
            this.Clmq8.DisplayFormat = "##########";
            this.Clmq8.HeaderText = "q8";
            this.Clmq8.Increment = 1D;
            this.Clmq8.Name = "Clmq8";
            this.Clmq8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq8.Width = 40;
            // Clmq9
            this.Clmq9.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq9.DataPropertyName = "q9";
            this.Clmq9.DisplayFormat = "##########";
            this.Clmq9.HeaderText = "q9";
            this.Clmq9.Increment = 1D;
            this.Clmq9.Name = "Clmq9";
            this.Clmq9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq9.Width = 40;
            // Clmq10
            this.Clmq10.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq10.DataPropertyName = "q10";
            this.Clmq10.DisplayFormat = "##########";
            this.Clmq10.HeaderText = "q10";
            this.Clmq10.Increment = 1D;
            this.Clmq10.Name = "Clmq10";
            this.Clmq10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq10.Width = 40;
            // Clmq11
            this.Clmq11.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq11.DataPropertyName = "q11";
            this.Clmq11.DisplayFormat = "##########";
            this.Clmq11.HeaderText = "q11";
            this.Clmq11.Increment = 1D;
            this.Clmq11.Name = "Clmq11";
            this.Clmq11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq11.Width = 40;
            // Clmq12
            this.Clmq12.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Clmq12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Clmq12.DataPropertyName = "q12";
            this.Clmq12.DisplayFormat = "##########";
            this.Clmq12.HeaderText = "q12";
            this.Clmq12.Increment = 1D;
            this.Clmq12.Name = "Clmq12";
            this.Clmq12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Clmq12.Width = 40;
            // Clmn1
            this.Clmn1.DataPropertyName = "n1";
            this.Clmn1.HeaderText = "n1";
            this.Clmn1.Name = "Clmn1";
            this.Clmn1.Visible = false;
            // Clmn2
            this.Clmn2.DataPropertyName = "n2";
            this.Clmn2.HeaderText = "n2";
            this.Clmn2.Name = "Clmn2";
            this.Clmn2.Visible = false;
            // Clmn3
            this.Clmn3.DataPropertyName = "n3";
            this.Clmn3.HeaderText = "n3";
            this.Clmn3.Name = "Clmn3";
            this.Clmn3.Visible = false;
            // Clmn4
            this.Clmn4.DataPropertyName = "n4";
            this.Clmn4.HeaderText = "n4";
            this.Clmn4.Name = "Clmn4";
            this.Clmn4.Visible = false;
            // Clmn5
            this.Clmn5.DataPropertyName = "n5";
            this.Clmn5.HeaderText = "n5";
            this.Clmn5.Name = "Clmn5";
            this.Clmn5.Visible = false;
            // Clmn6
            this.Clmn6.DataPropertyName = "n6";
            this.Clmn6.HeaderText = "n6";
            this.Clmn6.Name = "Clmn6";
            this.Clmn6.Visible = false;
            // Clmn7
            this.Clmn7.DataPropertyName = "n7";
            this.Clmn7.HeaderText = "n7";
            this.Clmn7.Name = "Clmn7";
            this.Clmn7.Visible = false;
            // Clmn8
            this.Clmn8.DataPropertyName = "n8";
            this.Clmn8.HeaderText = "n8";
            this.Clmn8.Name = "Clmn8";
            this.Clmn8.Visible = false;
            // Clmn9
            this.Clmn9.DataPropertyName = "n9";
            this.Clmn9.HeaderText = "n9";
            this.Clmn9.Name = "Clmn9";
            this.Clmn9.Visible = false;
            // Clmn10
            this.Clmn10.DataPropertyName = "n10";
            this.Clmn10.HeaderText = "n10";
            this.Clmn10.Name = "Clmn10";
            this.Clmn10.Visible = false;
            // Clmn11
            this.Clmn11.DataPropertyName = "n11";
            this.Clmn11.HeaderText = "n11";
            this.Clmn11.Name = "Clmn11";
            this.Clmn11.Visible = false;
            // Clmn12
            this.Clmn12.DataPropertyName = "n12";
            this.Clmn12.HeaderText = "n12";
            this.Clmn12.Name = "Clmn12";
            this.Clmn12.Visible = false;
            // ClmMh1
            this.ClmMh1.DataPropertyName = "mh1";
            this.ClmMh1.HeaderText = "mh1";
            this.ClmMh1.Name = "ClmMh1";
            this.ClmMh1.Visible = false;
            // ClmMh2
            this.ClmMh2.DataPropertyName = "mh2";
            this.ClmMh2.HeaderText = "mh2";
            this.ClmMh2.Name = "ClmMh2";
            this.ClmMh2.Visible = false;
            // ClmMh3
            this.ClmMh3.DataPropertyName = "mh3";
            this.ClmMh3.HeaderText = "mh3";
            this.ClmMh3.Name = "ClmMh3";
            this.ClmMh3.Visible = false;
            // ClmMh4
            this.ClmMh4.DataPropertyName = "mh4";
            this.ClmMh4.HeaderText = "mh4";
            this.ClmMh4.Name = "ClmMh4";
            this.ClmMh4.Visible = false;
            // ClmMh5
            this.ClmMh5.DataPropertyName = "mh5";
            this.ClmMh5.HeaderText = "mh5";
            this.ClmMh5.Name = "ClmMh5";
            this.ClmMh5.Visible = false;
            // ClmMh6
            this.ClmMh6.DataPropertyName = "mh6";
            this.ClmMh6.HeaderText = "mh6";
            this.ClmMh6.Name = "ClmMh6";
            this.ClmMh6.Visible = false;
            // ClmMh7
            this.ClmMh7.DataPropertyName = "mh7";
            this.ClmMh7.HeaderText = "mh7";
            this.ClmMh7.Name = "ClmMh7";
            this.ClmMh7.Visible = false;
            // ClmMh8
            this.ClmMh8.DataPropertyName = "mh8";
            this.ClmMh8.HeaderText = "mh8";
            this.ClmMh8.Name = "ClmMh8";
            this.ClmMh8.Visible = false;
            // ClmMh9
            this.ClmMh9.DataPropertyName = "mh9";
            this.ClmMh9.HeaderText = "mh9";
            this.ClmMh9.Name = "ClmMh9";
            this.ClmMh9.Visible = false;
            // ClmMh10
            this.ClmMh10.DataPropertyName = "mh10";
            this.ClmMh10.HeaderText = "mh10";
            this.ClmMh10.Name = "ClmMh10";
            this.ClmMh10.Visible = false;
            // ClmMh11
            this.ClmMh11.DataPropertyName = "mh11";
            this.ClmMh11.HeaderText = "mh11";
            this.ClmMh11.Name = "ClmMh11";
            this.ClmMh11.Visible = false;
            // ClmMh12
            this.ClmMh12.DataPropertyName = "mh12";
            this.ClmMh12.HeaderText = "mh12";
            this.ClmMh12.Name = "ClmMh12";
            this.ClmMh12.Visible = false;
            // ClmAvgsal
            this.ClmAvgsal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmAvgsal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmAvgsal.DataPropertyName = "avgsal";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmAvgsal.DefaultCellStyle = dataGridViewCellStyle19;
            this.ClmAvgsal.DisplayFormat = "###########.###";
            this.ClmAvgsal.HeaderText = "AvgSal";
            this.ClmAvgsal.Increment = 1D;
            this.ClmAvgsal.Name = "ClmAvgsal";
            this.ClmAvgsal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmAvgsal.Visible = false;
            this.ClmAvgsal.Width = 60;
            // ClmTotRq
            this.ClmTotRq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ClmTotRq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClmTotRq.DataPropertyName = "totreq";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmTotRq.DefaultCellStyle = dataGridViewCellStyle20;
            this.ClmTotRq.DisplayFormat = "##########";
            this.ClmTotRq.HeaderText = "TotReq";
            this.ClmTotRq.Increment = 1D;
            this.ClmTotRq.Name = "ClmTotRq";
            this.ClmTotRq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmTotRq.Visible = false;
            this.ClmTotRq.Width = 55;
            // Clmsysprd
            this.Clmsysprd.DataPropertyName = "sysprd";
            this.Clmsysprd.HeaderText = "sysprd";
            this.Clmsysprd.Name = "Clmsysprd";
            this.Clmsysprd.Visible = false;
            // ClmNm
            this.ClmNm.DataPropertyName = "Name";
            this.ClmNm.HeaderText = "Name";
            this.ClmNm.Name = "ClmNm";
            this.ClmNm.ReadOnly = true;
            this.ClmNm.Width = 200;
            // ClmTwn
            this.ClmTwn.DataPropertyName = "Town";
            this.ClmTwn.HeaderText = "Town";
            this.ClmTwn.Name = "ClmTwn";
            this.ClmTwn.ReadOnly = true;
            // ClmFnsysid
            this.ClmFnsysid.DataPropertyName = "fn_sysid";
            this.ClmFnsysid.HeaderText = "fn_sysid";
            this.ClmFnsysid.Name = "ClmFnsysid";
            this.ClmFnsysid.Visible = false;
            // ConMenu2
            this.ConMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CustClmSetting,
            this.sortOnToolStripMenuItem});
            this.ConMenu2.Name = "ConMenu2";
            this.ConMenu2.ShowImageMargin = false;
            this.ConMenu2.Size = new System.Drawing.Size(150, 48);
            // CustClmSetting
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(149, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            this.CustClmSetting.DoubleClick += new System.EventHandler(this.CustClmSetting_DoubleClick);
            // sortOnToolStripMenuItem
            this.sortOnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sortOnToolStripMenuItem.Name = "sortOnToolStripMenuItem";
            this.sortOnToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.sortOnToolStripMenuItem.Text = "Sort Off";
            // panelStatus
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 522);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1028, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 10031;
            // expanelmfg
            this.expanelmfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.expanelmfg.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.expanelmfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expanelmfg.Controls.Add(this.dgvMfg);
            this.expanelmfg.Controls.Add(this.txtMfgSrch);
            this.expanelmfg.Controls.Add(this.CmbFName);
            this.expanelmfg.Dock = System.Windows.Forms.DockStyle.Left;
            this.expanelmfg.Location = new System.Drawing.Point(0, 19);
            this.expanelmfg.Name = "expanelmfg";
            this.expanelmfg.Size = new System.Drawing.Size(238, 476);
            this.expanelmfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expanelmfg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expanelmfg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expanelmfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expanelmfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expanelmfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expanelmfg.Style.GradientAngle = 90;
            this.expanelmfg.TabIndex = 10032;
            this.expanelmfg.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expanelmfg.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expanelmfg.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expanelmfg.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expanelmfg.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expanelmfg.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expanelmfg.TitleStyle.GradientAngle = 90;
            this.expanelmfg.TitleText = "All Manufacture Name";
            // dgvMfg
            this.dgvMfg.AllowUserToAddRows = false;
            this.dgvMfg.AllowUserToDeleteRows = false;
            this.dgvMfg.AllowUserToResizeColumns = false;
            this.dgvMfg.AllowUserToResizeRows = false;
            this.dgvMfg.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvMfg.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMfg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMfg.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMfg.Location = new System.Drawing.Point(0, 67);
            this.dgvMfg.Name = "dgvMfg";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvMfg.RowHeadersVisible = false;
            this.dgvMfg.RowHeadersWidth = 21;
            this.dgvMfg.Size = new System.Drawing.Size(238, 409);
            this.dgvMfg.TabIndex = 1;
            this.dgvMfg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMfg_CellClick);
            this.dgvMfg.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMfg_ColumnHeaderMouseClick);
            this.dgvMfg.DoubleClick += new System.EventHandler(this.dgvMfg_DoubleClick);
            // ColChk
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "";
            this.ColChk.Name = "ColChk";
            this.ColChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 197;
            // txtMfgSrch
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
            this.txtMfgSrch.Location = new System.Drawing.Point(0, 47);
            this.txtMfgSrch.Name = "txtMfgSrch";
            this.txtMfgSrch.Size = new System.Drawing.Size(238, 20);
            this.txtMfgSrch.TabIndex = 10036;
            this.txtMfgSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMfgSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtMfgSrch.WatermarkText = "Type Here Search Text";
            this.txtMfgSrch.TextChanged += new System.EventHandler(this.txtMfgSrch_TextChanged);
            // CmbFName
            this.CmbFName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbFName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbFName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CmbFName.Dock = System.Windows.Forms.DockStyle.Top;
            this.CmbFName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFName.FormattingEnabled = true;
            this.CmbFName.Location = new System.Drawing.Point(0, 26);
            this.CmbFName.Name = "CmbFName";
            this.CmbFName.Size = new System.Drawing.Size(238, 21);
            this.CmbFName.TabIndex = 10057;
            // PanelChkLDgv
            this.PanelChkLDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.dgvClmSetting);
            this.PanelChkLDgv.Controls.Add(this.panelChkTop);
            this.PanelChkLDgv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelChkLDgv.Location = new System.Drawing.Point(426, 165);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(177, 212);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 10033;
            this.PanelChkLDgv.Visible = false;
            // dgvClmSetting
            this.dgvClmSetting.AllowUserToAddRows = false;
            this.dgvClmSetting.AllowUserToDeleteRows = false;
            this.dgvClmSetting.AllowUserToResizeColumns = false;
            this.dgvClmSetting.AllowUserToResizeRows = false;
            this.dgvClmSetting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvClmSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClmSetting.ColumnHeadersVisible = false;
            this.dgvClmSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmCheckRow});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClmSetting.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvClmSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClmSetting.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvClmSetting.Location = new System.Drawing.Point(0, 21);
            this.dgvClmSetting.Name = "dgvClmSetting";
            this.dgvClmSetting.RowHeadersVisible = false;
            this.dgvClmSetting.Size = new System.Drawing.Size(177, 191);
            this.dgvClmSetting.TabIndex = 86;
            // ClmCheckRow
            this.ClmCheckRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClmCheckRow.FalseValue = "0";
            this.ClmCheckRow.HeaderText = "";
            this.ClmCheckRow.Name = "ClmCheckRow";
            this.ClmCheckRow.TrueValue = "1";
            this.ClmCheckRow.Width = 20;
            // panelChkTop
            this.panelChkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChkTop.Controls.Add(this.btnChkClose);
            this.panelChkTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChkTop.Location = new System.Drawing.Point(0, 0);
            this.panelChkTop.Name = "panelChkTop";
            this.panelChkTop.Size = new System.Drawing.Size(177, 21);
            this.panelChkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelChkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelChkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChkTop.Style.GradientAngle = 90;
            this.panelChkTop.TabIndex = 84;
            this.panelChkTop.Text = "Columns Settings - 16";
            this.panelChkTop.DoubleClick += new System.EventHandler(this.panelChkTop_DoubleClick);
            this.panelChkTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseDown);
            this.panelChkTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseMove);
            this.panelChkTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseUp);
            // btnChkClose
            this.btnChkClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkClose.CallBasePaintBackground = true;
            this.btnChkClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnChkClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChkClose.Location = new System.Drawing.Point(151, 0);
            this.btnChkClose.Name = "btnChkClose";
            this.btnChkClose.Size = new System.Drawing.Size(26, 21);
            this.btnChkClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChkClose.TabIndex = 1;
            this.btnChkClose.Text = "X";
            this.btnChkClose.Click += new System.EventHandler(this.btnChkClose_Click);
            // panelPrdAnalysis
            this.panelPrdAnalysis.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdAnalysis.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdAnalysis.Controls.Add(this.dgvprdDtls);
            this.panelPrdAnalysis.Controls.Add(this.panelPrdanalysisTop);
            this.panelPrdAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrdAnalysis.Location = new System.Drawing.Point(0, 0);
            this.panelPrdAnalysis.Name = "panelPrdAnalysis";
            this.panelPrdAnalysis.Size = new System.Drawing.Size(1028, 542);
            this.panelPrdAnalysis.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdAnalysis.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdAnalysis.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrdAnalysis.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdAnalysis.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdAnalysis.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdAnalysis.Style.GradientAngle = 90;
            this.panelPrdAnalysis.TabIndex = 10035;
            this.panelPrdAnalysis.Visible = false;
            // dgvprdDtls
            this.dgvprdDtls.AllowDrop = true;
            this.dgvprdDtls.AllowUserToAddRows = false;
            this.dgvprdDtls.AllowUserToDeleteRows = false;
            this.dgvprdDtls.AllowUserToOrderColumns = true;
            this.dgvprdDtls.AllowUserToResizeRows = false;
            this.dgvprdDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvprdDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvprdDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvprdDtls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvprdDtls.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvprdDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvprdDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvprdDtls.Location = new System.Drawing.Point(0, 23);
            this.dgvprdDtls.Name = "dgvprdDtls";
            this.dgvprdDtls.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvprdDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvprdDtls.RowHeadersVisible = false;
            this.dgvprdDtls.RowHeadersWidth = 5;
            this.dgvprdDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvprdDtls.Size = new System.Drawing.Size(1028, 519);
            this.dgvprdDtls.TabIndex = 4;
            // ColSelect
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.ReadOnly = true;
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 40;
            // panelPrdanalysisTop
            this.panelPrdanalysisTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdanalysisTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdanalysisTop.Controls.Add(this.btnPrdAnlysisClose);
            this.panelPrdanalysisTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdanalysisTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrdanalysisTop.Location = new System.Drawing.Point(0, 0);
            this.panelPrdanalysisTop.Name = "panelPrdanalysisTop";
            this.panelPrdanalysisTop.Size = new System.Drawing.Size(1028, 23);
            this.panelPrdanalysisTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdanalysisTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdanalysisTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrdanalysisTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdanalysisTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdanalysisTop.Style.ForeColor.Color = System.Drawing.Color.Maroon;
            this.panelPrdanalysisTop.Style.GradientAngle = 90;
            this.panelPrdanalysisTop.TabIndex = 6;
            // btnPrdAnlysisClose
            this.btnPrdAnlysisClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdAnlysisClose.CallBasePaintBackground = true;
            this.btnPrdAnlysisClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrdAnlysisClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdAnlysisClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrdAnlysisClose.Location = new System.Drawing.Point(1002, 0);
            this.btnPrdAnlysisClose.Name = "btnPrdAnlysisClose";
            this.btnPrdAnlysisClose.Size = new System.Drawing.Size(26, 23);
            this.btnPrdAnlysisClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrdAnlysisClose.TabIndex = 4;
            this.btnPrdAnlysisClose.Text = "X";
            this.btnPrdAnlysisClose.Click += new System.EventHandler(this.btnPrdAnlysisClose_Click);
            // OrderGenComp
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 542);
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.DgvOrd);
            this.Controls.Add(this.expanelmfg);
            this.Controls.Add(this.panelEnd);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.panelPrdAnalysis);
            this.KeyPreview = true;
            this.Name = "OrderGenComp";
            this.Text = "Order Generation Company";
            this.Load += new System.EventHandler(this.OrderGen_Load);
            this.Shown += new System.EventHandler(this.OrderGen_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderGen_KeyDown);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrd)).EndInit();
            this.ConMenu2.ResumeLayout(false);
            this.expanelmfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfg)).EndInit();
            this.PanelChkLDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClmSetting)).EndInit();
            this.panelChkTop.ResumeLayout(false);
            this.panelPrdAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvprdDtls)).EndInit();
            this.panelPrdanalysisTop.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		public PanelEx panelTop;
		public PanelEx panelEnd;
		public PanelEx panelStatus;
		public DevComponents.DotNetBar.ExpandablePanel expanelmfg;
		internal DevComponents.DotNetBar.Controls.DataGridViewX dgvMfg;
		public ButtonX btn_Print;
		public ButtonX btnGen;
		public ButtonX btnSave;
		internal DevComponents.DotNetBar.Controls.DataGridViewX DgvOrd;
		internal PanelEx panelPrdAnalysis;
		internal DevComponents.DotNetBar.Controls.DataGridViewX dgvprdDtls;
		public ContextMenuStrip ConMenu2;
		public DataGridViewTextBoxColumn ClmTwn;
		public DataGridViewTextBoxColumn ClmFnsysid;
		public ToolStripMenuItem CustClmSetting;
		internal PanelEx panelPrdanalysisTop;
		internal ButtonX btnPrdAnlysisClose;
		public ToolStripMenuItem sortOnToolStripMenuItem;
		internal TextBoxX txtSrchX;
		public LabelX labelX7;
        public TextBoxX txtMfgSrch;
        internal DevComponents.DotNetBar.PanelEx panelChkTop;
        internal ButtonX btnChkClose;
        private PanelEx PanelChkLDgv;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvClmSetting;
        private DataGridViewCheckBoxColumn ColSelect;
        private ComboBoxEx cmbOrd;
        private CheckBox chkRnd;
        private CheckBox chkSch;
        private LabelX lblFrml;
        private LabelX lblMonth;
        private LabelX lblDays;
        public LabelX labelX8;
        private CheckBox chkOrd;
        internal DateTimeInput MskTDt;
        internal DateTimeInput MskFDt;
        internal DoubleInput txtFrml;
        internal DoubleInput txtMonth;
        internal DoubleInput txtDays;
        private DataGridViewCheckBoxColumn ColChk;
        
        private DataGridViewCheckBoxColumn chlSelOrdPrd;
        private DataGridViewTextBoxColumn ClmParty;
        private DataGridViewTextBoxColumn ClmName;
        private DataGridViewTextBoxColumn ClmPack;
        private DataGridViewDoubleInputColumn ClmBox;
        private DataGridViewDoubleInputColumn ClmOpen;
        private DataGridViewDoubleInputColumn ClmRQ;
        private DataGridViewDoubleInputColumn ClmRf;
        private DataGridViewDoubleInputColumn ClmIq;
        private DataGridViewDoubleInputColumn ClmIf;
        private DataGridViewDoubleInputColumn Clmclosing;
        private DataGridViewDoubleInputColumn ClmClosAmt;
        private DataGridViewDoubleInputColumn ClmShQ;
        private DataGridViewDoubleInputColumn ClmShf;
        private DataGridViewDoubleInputColumn ClmSale;
        private DataGridViewDoubleInputColumn ClmRate;
        private DataGridViewDoubleInputColumn ClmOq;
        private DataGridViewDoubleInputColumn ClmOf;
        private DataGridViewDoubleInputColumn ClmLiq;
        private DataGridViewDoubleInputColumn Clmq1;
        private DataGridViewDoubleInputColumn Clmq2;
        private DataGridViewDoubleInputColumn Clmq3;
        private DataGridViewDoubleInputColumn Clmq4;
        private DataGridViewDoubleInputColumn Clmq5;
        private DataGridViewDoubleInputColumn Clmq6;
        private DataGridViewDoubleInputColumn Clmq7;
        private DataGridViewDoubleInputColumn Clmq8;
        private DataGridViewDoubleInputColumn Clmq9;
        private DataGridViewDoubleInputColumn Clmq10;
        private DataGridViewDoubleInputColumn Clmq11;
        private DataGridViewDoubleInputColumn Clmq12;
        private DataGridViewTextBoxColumn Clmn1;
        private DataGridViewTextBoxColumn Clmn2;
        private DataGridViewTextBoxColumn Clmn3;
        private DataGridViewTextBoxColumn Clmn4;
        private DataGridViewTextBoxColumn Clmn5;
        private DataGridViewTextBoxColumn Clmn6;
        private DataGridViewTextBoxColumn Clmn7;
        private DataGridViewTextBoxColumn Clmn8;
        private DataGridViewTextBoxColumn Clmn9;
        private DataGridViewTextBoxColumn Clmn10;
        private DataGridViewTextBoxColumn Clmn11;
        private DataGridViewTextBoxColumn Clmn12;
        private DataGridViewTextBoxColumn ClmMh1;
        private DataGridViewTextBoxColumn ClmMh2;
        private DataGridViewTextBoxColumn ClmMh3;
        private DataGridViewTextBoxColumn ClmMh4;
        private DataGridViewTextBoxColumn ClmMh5;
        private DataGridViewTextBoxColumn ClmMh6;
        private DataGridViewTextBoxColumn ClmMh7;
        private DataGridViewTextBoxColumn ClmMh8;
        private DataGridViewTextBoxColumn ClmMh9;
        private DataGridViewTextBoxColumn ClmMh10;
        private DataGridViewTextBoxColumn ClmMh11;
        private DataGridViewTextBoxColumn ClmMh12;
        private DataGridViewDoubleInputColumn ClmAvgsal;
        private DataGridViewDoubleInputColumn ClmTotRq;
        private DataGridViewTextBoxColumn Clmsysprd;
        private DataGridViewTextBoxColumn ClmNm;
        private DataGridViewCheckBoxColumn ClmCheckRow;
        public ComboItem comboItem1;
        public ComboItem comboItem2;
        private ComboBox CmbFName;
    }
	
}
