namespace Fenlevio.Admin
{
    partial class StockGroup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockGroup));
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.txtGrpHrdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_StkGrp = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbSaleTax = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbPurTax = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSalesAc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbPurAc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtGroupName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelButton = new DevComponents.DotNetBar.PanelEx();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelTop.SuspendLayout();
            this.panelLogo.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_StkGrp)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.panelLogo);
            this.panelTop.Controls.Add(this.txtGrpHrdName);
            this.panelTop.Controls.Add(this.labelX6);
            this.panelTop.Controls.Add(this.PanelFind);
            this.panelTop.Controls.Add(this.cmbSaleTax);
            this.panelTop.Controls.Add(this.labelX4);
            this.panelTop.Controls.Add(this.labelX5);
            this.panelTop.Controls.Add(this.cmbPurTax);
            this.panelTop.Controls.Add(this.cmbSalesAc);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Controls.Add(this.labelX2);
            this.panelTop.Controls.Add(this.cmbPurAc);
            this.panelTop.Controls.Add(this.txtGroupName);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(604, 578);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // panelLogo
            // 
            this.panelLogo.BackColor = System.Drawing.Color.Transparent;
            this.panelLogo.Controls.Add(this.reflectionLabel2);
            this.panelLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLogo.Location = new System.Drawing.Point(0, 0);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(604, 35);
            this.panelLogo.TabIndex = 99;
            // 
            // reflectionLabel2
            // 
            this.reflectionLabel2.BackgroundStyle.Class = "";
            this.reflectionLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel2.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel2.Name = "reflectionLabel2";
            this.reflectionLabel2.Size = new System.Drawing.Size(264, 35);
            this.reflectionLabel2.TabIndex = 96;
            this.reflectionLabel2.Text = "<b><font size=\"+6\">Stock <font color=\"#B02B2C\">Group Informations</font></font></b>";
            // 
            // txtGrpHrdName
            // 
            this.txtGrpHrdName.Border.Class = "TextBoxBorder";
            this.txtGrpHrdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGrpHrdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrpHrdName.Location = new System.Drawing.Point(147, 43);
            this.txtGrpHrdName.MaxLength = 50;
            this.txtGrpHrdName.Name = "txtGrpHrdName";
            this.txtGrpHrdName.Size = new System.Drawing.Size(250, 20);
            this.txtGrpHrdName.TabIndex = 60;
            this.txtGrpHrdName.Enter += new System.EventHandler(this.txtGrpHrdName_Enter_1);
            this.txtGrpHrdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrpHrdName_KeyPress);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(6, 41);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(138, 20);
            this.labelX6.TabIndex = 59;
            this.labelX6.Text = "Group Header Name :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelFind.Location = new System.Drawing.Point(0, 297);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(604, 281);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 58;
            this.PanelFind.Visible = false;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGV_StkGrp);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 20);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(604, 261);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGV_StkGrp
            // 
            this.DGV_StkGrp.AllowUserToAddRows = false;
            this.DGV_StkGrp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_StkGrp.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_StkGrp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_StkGrp.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_StkGrp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_StkGrp.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_StkGrp.Location = new System.Drawing.Point(0, 0);
            this.DGV_StkGrp.Name = "DGV_StkGrp";
            this.DGV_StkGrp.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_StkGrp.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_StkGrp.RowHeadersWidth = 5;
            this.DGV_StkGrp.Size = new System.Drawing.Size(604, 261);
            this.DGV_StkGrp.TabIndex = 4;
            this.DGV_StkGrp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_StkGrp_CellDoubleClick);
            this.DGV_StkGrp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DGV_StkGrp_PreviewKeyDown);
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
            this.groupPanel1.Size = new System.Drawing.Size(604, 20);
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
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(358, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 22);
            this.txtFind.TabIndex = 1;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            // 
            // cmbSaleTax
            // 
            this.cmbSaleTax.DisplayMember = "Text";
            this.cmbSaleTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSaleTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleTax.FormattingEnabled = true;
            this.cmbSaleTax.ItemHeight = 14;
            this.cmbSaleTax.Location = new System.Drawing.Point(147, 153);
            this.cmbSaleTax.Name = "cmbSaleTax";
            this.cmbSaleTax.Size = new System.Drawing.Size(250, 20);
            this.cmbSaleTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSaleTax.TabIndex = 9;
            this.cmbSaleTax.Enter += new System.EventHandler(this.cmbSaleTax_Enter_1);
            this.cmbSaleTax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSaleTax_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(6, 151);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(138, 20);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "Sales Tax :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(6, 107);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(138, 20);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "Purchae Tax :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbPurTax
            // 
            this.cmbPurTax.DisplayMember = "Text";
            this.cmbPurTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPurTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurTax.FormattingEnabled = true;
            this.cmbPurTax.ItemHeight = 14;
            this.cmbPurTax.Location = new System.Drawing.Point(147, 109);
            this.cmbPurTax.Name = "cmbPurTax";
            this.cmbPurTax.Size = new System.Drawing.Size(250, 20);
            this.cmbPurTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPurTax.TabIndex = 6;
            this.cmbPurTax.Enter += new System.EventHandler(this.cmbPurTax_Enter_1);
            this.cmbPurTax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPurTax_KeyPress);
            // 
            // cmbSalesAc
            // 
            this.cmbSalesAc.DisplayMember = "Text";
            this.cmbSalesAc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSalesAc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesAc.FormattingEnabled = true;
            this.cmbSalesAc.ItemHeight = 14;
            this.cmbSalesAc.Location = new System.Drawing.Point(147, 131);
            this.cmbSalesAc.Name = "cmbSalesAc";
            this.cmbSalesAc.Size = new System.Drawing.Size(250, 20);
            this.cmbSalesAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSalesAc.TabIndex = 5;
            this.cmbSalesAc.Enter += new System.EventHandler(this.cmbSalesAc_Enter_1);
            this.cmbSalesAc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSalesAc_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(6, 129);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(138, 20);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "Sales A/c :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(6, 85);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(138, 20);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Purchae A/c :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbPurAc
            // 
            this.cmbPurAc.DisplayMember = "Text";
            this.cmbPurAc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPurAc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurAc.FormattingEnabled = true;
            this.cmbPurAc.ItemHeight = 14;
            this.cmbPurAc.Location = new System.Drawing.Point(147, 87);
            this.cmbPurAc.Name = "cmbPurAc";
            this.cmbPurAc.Size = new System.Drawing.Size(250, 20);
            this.cmbPurAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPurAc.TabIndex = 2;
            this.cmbPurAc.Enter += new System.EventHandler(this.cmbPurAc_Enter_1);
            this.cmbPurAc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPurAc_KeyPress);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Border.Class = "TextBoxBorder";
            this.txtGroupName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGroupName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroupName.Location = new System.Drawing.Point(147, 65);
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(250, 20);
            this.txtGroupName.TabIndex = 1;
            this.txtGroupName.Enter += new System.EventHandler(this.txtGroupName_Enter_1);
            this.txtGroupName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupName_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(6, 63);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(138, 20);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Group Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelButton
            // 
            this.panelButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelButton.Controls.Add(this.btnnEnd);
            this.panelButton.Controls.Add(this.btnnNext);
            this.panelButton.Controls.Add(this.btnnPrev);
            this.panelButton.Controls.Add(this.btnnTop);
            this.panelButton.Controls.Add(this.BtnFind);
            this.panelButton.Controls.Add(this.brnDelete);
            this.panelButton.Controls.Add(this.BtnSaveNew);
            this.panelButton.Controls.Add(this.Btn_Cancel);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 555);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(604, 23);
            this.panelButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelButton.Style.GradientAngle = 90;
            this.panelButton.TabIndex = 1;
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(269, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(87, 23);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 54;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click_1);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(182, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(87, 23);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 56;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click_1);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(95, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(87, 23);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 53;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click_1);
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
            this.btnnTop.Size = new System.Drawing.Size(95, 23);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 55;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click_1);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(256, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 23);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 41;
            this.BtnFind.Text = "&Find";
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
            this.brnDelete.Location = new System.Drawing.Point(351, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(75, 23);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.brnDelete.TabIndex = 48;
            this.brnDelete.Text = "&Delete";
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(426, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 23);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 42;
            this.BtnSaveNew.Text = "&Save ";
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
            this.Btn_Cancel.Location = new System.Drawing.Point(521, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 23);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 43;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 578);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(604, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 58;
            // 
            // StockGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 598);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelStatus);
            this.KeyPreview = true;
            this.Name = "StockGroup";
            this.Text = "Stock Group Info";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StockGroup_FormClosed);
            this.Load += new System.EventHandler(this.StockGroup_Load);
            this.Shown += new System.EventHandler(this.StockGroup_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockGroup_KeyDown);
            this.panelTop.ResumeLayout(false);
            this.panelLogo.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_StkGrp)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelButton;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPurAc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGroupName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSaleTax;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPurTax;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSalesAc;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_StkGrp;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGrpHrdName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private System.Windows.Forms.Panel panelLogo;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
    }
}
