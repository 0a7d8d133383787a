namespace Fenlevio.Admin
{
    partial class Groups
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvlog = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvGroup = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.richTxtlog = new System.Windows.Forms.RichTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.log = new System.Windows.Forms.Button();
            this.numGrpOrder = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbNature = new System.Windows.Forms.ComboBox();
            this.ChkGrpSedule = new System.Windows.Forms.CheckBox();
            this.cmbGrpType = new System.Windows.Forms.ComboBox();
            this.TxtGrpName = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGrpOrder)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panel3);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(790, 459);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 48;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvlog);
            this.panel2.Controls.Add(this.dgvGroup);
            this.panel2.Controls.Add(this.ribbonBar1);
            this.panel2.Controls.Add(this.richTxtlog);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 229);
            this.panel2.TabIndex = 60;
            this.panel2.Visible = false;
            // 
            // dgvlog
            // 
            this.dgvlog.AllowUserToAddRows = false;
            this.dgvlog.AllowUserToResizeColumns = false;
            this.dgvlog.AllowUserToResizeRows = false;
            this.dgvlog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvlog.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvlog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlog.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlog.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvlog.Location = new System.Drawing.Point(0, 17);
            this.dgvlog.MultiSelect = false;
            this.dgvlog.Name = "dgvlog";
            this.dgvlog.ReadOnly = true;
            this.dgvlog.RowHeadersVisible = false;
            this.dgvlog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlog.Size = new System.Drawing.Size(540, 212);
            this.dgvlog.TabIndex = 10010;
            this.dgvlog.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlog_CellContentClick);
            this.dgvlog.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlog_CellEnter);
            // 
            // dgvGroup
            // 
            this.dgvGroup.AllowUserToAddRows = false;
            this.dgvGroup.AllowUserToResizeColumns = false;
            this.dgvGroup.AllowUserToResizeRows = false;
            this.dgvGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroup.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroup.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvGroup.Location = new System.Drawing.Point(0, 17);
            this.dgvGroup.MultiSelect = false;
            this.dgvGroup.Name = "dgvGroup";
            this.dgvGroup.ReadOnly = true;
            this.dgvGroup.RowHeadersVisible = false;
            this.dgvGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroup.Size = new System.Drawing.Size(540, 212);
            this.dgvGroup.TabIndex = 43;
            this.dgvGroup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroup_CellDoubleClick);
            this.dgvGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGroup_KeyDown_1);
            this.dgvGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvGroup_KeyPress);
            this.dgvGroup.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvGroup_Preview);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.txtSrchX);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(540, 17);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 10009;
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // txtSrchX
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchX.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrchX.ButtonCustom.Visible = true;
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(359, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(181, 20);
            this.txtSrchX.TabIndex = 10012;
            this.txtSrchX.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            // 
            // richTxtlog
            // 
            this.richTxtlog.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.richTxtlog.Dock = System.Windows.Forms.DockStyle.Right;
            this.richTxtlog.Location = new System.Drawing.Point(540, 0);
            this.richTxtlog.Name = "richTxtlog";
            this.richTxtlog.Size = new System.Drawing.Size(250, 229);
            this.richTxtlog.TabIndex = 10011;
            this.richTxtlog.Text = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnnEnd);
            this.panel3.Controls.Add(this.btnnNext);
            this.panel3.Controls.Add(this.btnnPrev);
            this.panel3.Controls.Add(this.btnnTop);
            this.panel3.Controls.Add(this.BtnFind);
            this.panel3.Controls.Add(this.brnDelete);
            this.panel3.Controls.Add(this.lblMsg);
            this.panel3.Controls.Add(this.BtnSaveNew);
            this.panel3.Controls.Add(this.Btn_Cancel);
            this.panel3.Controls.Add(this.btnBack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 439);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 20);
            this.panel3.TabIndex = 47;
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(233, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(75, 22);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnEnd.TabIndex = 54;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(158, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(75, 22);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnNext.TabIndex = 56;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(83, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(75, 22);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnPrev.TabIndex = 53;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(83, 22);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnTop.TabIndex = 55;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(399, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(75, 20);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnFind.TabIndex = 38;
            this.BtnFind.Text = "&Find";
            this.BtnFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.AllowDrop = true;
            this.brnDelete.CallBasePaintBackground = true;
            this.brnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.brnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.brnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new System.Drawing.Point(474, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(75, 20);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.brnDelete.TabIndex = 48;
            this.brnDelete.Text = "&Delete";
            this.brnDelete.Click += new System.EventHandler(this.brnDelete_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(238, 20);
            this.lblMsg.TabIndex = 43;
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(549, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(75, 20);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnSaveNew.TabIndex = 2;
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
            this.Btn_Cancel.Location = new System.Drawing.Point(624, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 20);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.Btn_Cancel.TabIndex = 41;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.CallBasePaintBackground = true;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(707, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(83, 20);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnBack.TabIndex = 42;
            this.btnBack.Text = "&Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.expandablePanel2);
            this.panel1.Controls.Add(this.log);
            this.panel1.Controls.Add(this.numGrpOrder);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.cmbNature);
            this.panel1.Controls.Add(this.ChkGrpSedule);
            this.panel1.Controls.Add(this.cmbGrpType);
            this.panel1.Controls.Add(this.TxtGrpName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 171);
            this.panel1.TabIndex = 0;
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.ActiveCaption;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel2.Location = new System.Drawing.Point(689, 18);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(95, 26);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 215;
            this.expandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Help";
            this.expandablePanel2.Click += new System.EventHandler(this.expandablePanel2_Click);
            // 
            // log
            // 
            this.log.Location = new System.Drawing.Point(689, 50);
            this.log.Name = "log";
            this.log.Size = new System.Drawing.Size(98, 23);
            this.log.TabIndex = 214;
            this.log.Text = "&LOG";
            this.log.UseVisualStyleBackColor = true;
            this.log.Click += new System.EventHandler(this.log_Click);
            // 
            // numGrpOrder
            // 
            this.numGrpOrder.AllowEmptyState = false;
            this.numGrpOrder.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numGrpOrder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numGrpOrder.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numGrpOrder.DisplayFormat = "0";
            this.numGrpOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numGrpOrder.Increment = 1D;
            this.numGrpOrder.Location = new System.Drawing.Point(122, 79);
            this.numGrpOrder.MaxValue = 100D;
            this.numGrpOrder.MinValue = 0D;
            this.numGrpOrder.Name = "numGrpOrder";
            this.numGrpOrder.ShowUpDown = true;
            this.numGrpOrder.Size = new System.Drawing.Size(77, 23);
            this.numGrpOrder.TabIndex = 95;
            this.numGrpOrder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numGrpOrder_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(6, 113);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(110, 26);
            this.labelX4.TabIndex = 41;
            this.labelX4.Text = "Nature :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(6, 83);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(110, 19);
            this.labelX3.TabIndex = 40;
            this.labelX3.Text = "Order :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(6, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(110, 21);
            this.labelX2.TabIndex = 39;
            this.labelX2.Text = "A/c Type :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(6, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 21);
            this.labelX1.TabIndex = 38;
            this.labelX1.Text = "Group Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbNature
            // 
            this.cmbNature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNature.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNature.FormattingEnabled = true;
            this.cmbNature.Items.AddRange(new object[] {
            "Debit",
            "Credit"});
            this.cmbNature.Location = new System.Drawing.Point(120, 114);
            this.cmbNature.Name = "cmbNature";
            this.cmbNature.Size = new System.Drawing.Size(134, 24);
            this.cmbNature.TabIndex = 4;
            this.cmbNature.Enter += new System.EventHandler(this.cmbNature_Enter);
            this.cmbNature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNature_KeyPress);
            // 
            // ChkGrpSedule
            // 
            this.ChkGrpSedule.AutoSize = true;
            this.ChkGrpSedule.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ChkGrpSedule.Location = new System.Drawing.Point(293, 84);
            this.ChkGrpSedule.Name = "ChkGrpSedule";
            this.ChkGrpSedule.Size = new System.Drawing.Size(87, 20);
            this.ChkGrpSedule.TabIndex = 5;
            this.ChkGrpSedule.Text = "Schedule";
            this.ChkGrpSedule.UseVisualStyleBackColor = true;
            this.ChkGrpSedule.Enter += new System.EventHandler(this.ChkGrpSedule_Enter);
            this.ChkGrpSedule.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChkGrpSedule_KeyPress);
            // 
            // cmbGrpType
            // 
            this.cmbGrpType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbGrpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrpType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrpType.FormattingEnabled = true;
            this.cmbGrpType.Items.AddRange(new object[] {
            "ASSETS",
            "BANK",
            "CAPITAL",
            "EXPENCES",
            "LIABILITY",
            "OTHER INCOMES",
            "SUNDRY PARTY",
            "TRADING CREDIT",
            "TRADING DEBIT"});
            this.cmbGrpType.Location = new System.Drawing.Point(120, 49);
            this.cmbGrpType.MaxDropDownItems = 10;
            this.cmbGrpType.Name = "cmbGrpType";
            this.cmbGrpType.Size = new System.Drawing.Size(269, 24);
            this.cmbGrpType.TabIndex = 2;
            this.cmbGrpType.Enter += new System.EventHandler(this.cmbGrpType_Enter);
            this.cmbGrpType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGrpType_KeyPress);
            // 
            // TxtGrpName
            // 
            this.TxtGrpName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtGrpName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtGrpName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtGrpName.Location = new System.Drawing.Point(120, 17);
            this.TxtGrpName.MaxLength = 50;
            this.TxtGrpName.Name = "TxtGrpName";
            this.TxtGrpName.Size = new System.Drawing.Size(269, 22);
            this.TxtGrpName.TabIndex = 1;
            this.TxtGrpName.Enter += new System.EventHandler(this.TxtGrpName_Enter);
            this.TxtGrpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtGrpName_KeyPress);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.reflectionLabel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(790, 39);
            this.panel4.TabIndex = 48;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(171, 39);
            this.reflectionLabel1.TabIndex = 39;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Finacial <font color=\"#B02B2C\"> Groups</font></font></b>";
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 459);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(790, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 58;
            // 
            // Groups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 479);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "Groups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Groups";
            this.Load += new System.EventHandler(this.Groups_Load);
            this.Shown += new System.EventHandler(this.Groups_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Groups_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvlog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGrpOrder)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox cmbNature;
        public System.Windows.Forms.CheckBox ChkGrpSedule;
        public System.Windows.Forms.ComboBox cmbGrpType;
        public System.Windows.Forms.TextBox TxtGrpName;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvGroup;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private DevComponents.Editors.DoubleInput numGrpOrder;
        private System.Windows.Forms.Button log;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvlog;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private System.Windows.Forms.RichTextBox richTxtlog;
    }
}
