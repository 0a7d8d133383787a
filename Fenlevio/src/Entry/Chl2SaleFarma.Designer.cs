namespace Fenlevio.Entry
{
    partial class Chl2SaleFarma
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chl2SaleFarma));
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnGenerate = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelTrnf = new DevComponents.DotNetBar.ButtonX();
            this.PanelTop = new DevComponents.DotNetBar.PanelEx();
            this.labelParty = new DevComponents.DotNetBar.LabelX();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelChlMast = new DevComponents.DotNetBar.PanelEx();
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
            this.PanelPart = new DevComponents.DotNetBar.PanelEx();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DgvChallan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelChlTran = new DevComponents.DotNetBar.PanelEx();
            this.DGVChlTran = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectTrn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelTop1 = new DevComponents.DotNetBar.PanelEx();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd.SuspendLayout();
            this.PanelTop.SuspendLayout();
            this.cMenu1.SuspendLayout();
            this.panelChlMast.SuspendLayout();
            this.PanelParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvChallan)).BeginInit();
            this.panelChlTran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVChlTran)).BeginInit();
            this.panelTop1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnGenerate);
            this.panelEnd.Controls.Add(this.btnCancelTrnf);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 403);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(856, 26);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 10;
            // 
            // btnGenerate
            // 
            this.btnGenerate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenerate.CallBasePaintBackground = true;
            this.btnGenerate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGenerate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGenerate.Location = new System.Drawing.Point(686, 0);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(95, 26);
            this.btnGenerate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnGenerate.TabIndex = 1;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnCancelTrnf
            // 
            this.btnCancelTrnf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelTrnf.CallBasePaintBackground = true;
            this.btnCancelTrnf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelTrnf.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelTrnf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelTrnf.Location = new System.Drawing.Point(781, 0);
            this.btnCancelTrnf.Name = "btnCancelTrnf";
            this.btnCancelTrnf.Size = new System.Drawing.Size(75, 26);
            this.btnCancelTrnf.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnCancelTrnf.TabIndex = 0;
            this.btnCancelTrnf.Text = "&Cancel";
            // 
            // PanelTop
            // 
            this.PanelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelTop.Controls.Add(this.labelParty);
            this.PanelTop.Controls.Add(this.txtPartyName);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 20);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(856, 21);
            this.PanelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelTop.Style.GradientAngle = 90;
            this.PanelTop.TabIndex = 9;
            // 
            // labelParty
            // 
            this.labelParty.AutoSize = true;
            this.labelParty.BackColor = System.Drawing.Color.Transparent;
            this.labelParty.BackgroundStyle.Class = "";
            this.labelParty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelParty.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelParty.Location = new System.Drawing.Point(355, 0);
            this.labelParty.Name = "labelParty";
            this.labelParty.Size = new System.Drawing.Size(0, 0);
            this.labelParty.TabIndex = 10021;
            // 
            // txtPartyName
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(0, 0);
            this.txtPartyName.MaxLength = 50;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(355, 20);
            this.txtPartyName.TabIndex = 214;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // cMenu1
            // 
            this.cMenu1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.cMenu1.Name = "contxMnuStrpDefault1";
            this.cMenu1.ShowImageMargin = false;
            this.cMenu1.ShowItemToolTips = false;
            this.cMenu1.Size = new System.Drawing.Size(95, 26);
            this.cMenu1.Tag = "Save";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.saveToolStripMenuItem.Text = "Refresh";
            // 
            // panelChlMast
            // 
            this.panelChlMast.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChlMast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChlMast.Controls.Add(this.PanelParty);
            this.panelChlMast.Controls.Add(this.DgvChallan);
            this.panelChlMast.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChlMast.Location = new System.Drawing.Point(0, 41);
            this.panelChlMast.Name = "panelChlMast";
            this.panelChlMast.Size = new System.Drawing.Size(856, 213);
            this.panelChlMast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChlMast.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelChlMast.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelChlMast.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChlMast.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChlMast.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChlMast.Style.GradientAngle = 90;
            this.panelChlMast.TabIndex = 14;
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelParty.Location = new System.Drawing.Point(0, 0);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(354, 213);
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 212;
            this.PanelParty.Text = "panelEx1";
            this.PanelParty.Visible = false;
            // 
            // PanelPart
            // 
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPart.Location = new System.Drawing.Point(0, 0);
            this.PanelPart.Name = "PanelPart";
            this.PanelPart.Size = new System.Drawing.Size(354, 213);
            this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPart.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 208;
            this.PanelPart.Visible = false;
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvParty.Location = new System.Drawing.Point(0, 0);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(354, 213);
            this.DgvParty.TabIndex = 206;
            // 
            // DgvChallan
            // 
            this.DgvChallan.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DgvChallan.AllowUserToAddRows = false;
            this.DgvChallan.AllowUserToResizeRows = false;
            this.DgvChallan.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvChallan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvChallan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvChallan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvChallan.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvChallan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvChallan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvChallan.Location = new System.Drawing.Point(0, 0);
            this.DgvChallan.Name = "DgvChallan";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvChallan.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvChallan.RowHeadersVisible = false;
            this.DgvChallan.RowHeadersWidth = 5;
            this.DgvChallan.Size = new System.Drawing.Size(856, 213);
            this.DgvChallan.TabIndex = 13;
            this.DgvChallan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvChallan_CellClick);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 50F;
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 50;
            // 
            // panelChlTran
            // 
            this.panelChlTran.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChlTran.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChlTran.Controls.Add(this.DGVChlTran);
            this.panelChlTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChlTran.Location = new System.Drawing.Point(0, 254);
            this.panelChlTran.Name = "panelChlTran";
            this.panelChlTran.Size = new System.Drawing.Size(856, 149);
            this.panelChlTran.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChlTran.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelChlTran.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelChlTran.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChlTran.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChlTran.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChlTran.Style.GradientAngle = 90;
            this.panelChlTran.TabIndex = 15;
            // 
            // DGVChlTran
            // 
            this.DGVChlTran.AllowUserToAddRows = false;
            this.DGVChlTran.AllowUserToDeleteRows = false;
            this.DGVChlTran.AllowUserToOrderColumns = true;
            this.DGVChlTran.AllowUserToResizeRows = false;
            this.DGVChlTran.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVChlTran.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVChlTran.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVChlTran.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGVChlTran.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVChlTran.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectTrn});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVChlTran.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGVChlTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVChlTran.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVChlTran.Location = new System.Drawing.Point(0, 0);
            this.DGVChlTran.Name = "DGVChlTran";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVChlTran.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGVChlTran.RowHeadersVisible = false;
            this.DGVChlTran.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVChlTran.Size = new System.Drawing.Size(856, 149);
            this.DGVChlTran.TabIndex = 14;
            this.DGVChlTran.TabStop = false;
            // 
            // ColSelectTrn
            // 
            this.ColSelectTrn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectTrn.FalseValue = "0";
            this.ColSelectTrn.FillWeight = 50F;
            this.ColSelectTrn.HeaderText = "Select";
            this.ColSelectTrn.Name = "ColSelectTrn";
            this.ColSelectTrn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectTrn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectTrn.TrueValue = "1";
            this.ColSelectTrn.Width = 50;
            // 
            // panelTop1
            // 
            this.panelTop1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop1.Controls.Add(this.MskTDt);
            this.panelTop1.Controls.Add(this.labelX11);
            this.panelTop1.Controls.Add(this.MskFDt);
            this.panelTop1.Controls.Add(this.labelX6);
            this.panelTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop1.Location = new System.Drawing.Point(0, 0);
            this.panelTop1.Name = "panelTop1";
            this.panelTop1.Size = new System.Drawing.Size(856, 20);
            this.panelTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop1.Style.GradientAngle = 90;
            this.panelTop1.TabIndex = 16;
            // 
            // MskTDt
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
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
            this.MskTDt.Location = new System.Drawing.Point(175, 0);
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
            this.MskTDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskTDt.Size = new System.Drawing.Size(108, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10019;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX11.Location = new System.Drawing.Point(151, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(24, 16);
            this.labelX11.TabIndex = 10018;
            this.labelX11.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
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
            this.MskFDt.Location = new System.Drawing.Point(40, 0);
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
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskFDt.Size = new System.Drawing.Size(111, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(40, 16);
            this.labelX6.TabIndex = 10020;
            this.labelX6.Text = "From :";
            // 
            // Chl2SaleFarma
            // 
            this.ClientSize = new System.Drawing.Size(856, 429);
            this.ContextMenuStrip = this.cMenu1;
            this.Controls.Add(this.panelChlTran);
            this.Controls.Add(this.panelChlMast);
            this.Controls.Add(this.panelEnd);
            this.Controls.Add(this.PanelTop);
            this.Controls.Add(this.panelTop1);
            this.DoubleBuffered = true;
            this.Name = "Chl2SaleFarma";
            this.Text = "Challan To Sale";
            this.Load += new System.EventHandler(this.Chl2SaleFarma_Load);
            this.Shown += new System.EventHandler(this.Chl2SaleFarma_Shown);
            this.VisibleChanged += new System.EventHandler(this.Chl2SaleFarma_VisibleChanged);
            this.panelEnd.ResumeLayout(false);
            this.PanelTop.ResumeLayout(false);
            this.PanelTop.PerformLayout();
            this.cMenu1.ResumeLayout(false);
            this.panelChlMast.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvChallan)).EndInit();
            this.panelChlTran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVChlTran)).EndInit();
            this.panelTop1.ResumeLayout(false);
            this.panelTop1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btnGenerate;
        private DevComponents.DotNetBar.ButtonX btnCancelTrnf;
        private DevComponents.DotNetBar.PanelEx PanelTop;
        private System.Windows.Forms.ContextMenuStrip cMenu1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelChlMast;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvChallan;
        private DevComponents.DotNetBar.PanelEx panelChlTran;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVChlTran;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DevComponents.DotNetBar.PanelEx PanelPart;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.PanelEx panelTop1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        private DevComponents.DotNetBar.LabelX labelParty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectTrn;
    }
}
