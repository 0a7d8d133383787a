namespace Fenlevio.Admin
{
    partial class Category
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkDisActive = new System.Windows.Forms.CheckBox();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dgvlog = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DGVMfg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.richtxtlog = new System.Windows.Forms.RichTextBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.log = new System.Windows.Forms.Button();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dblDisc = new DevComponents.Editors.DoubleInput();
            this.lblBillDesc = new DevComponents.DotNetBar.LabelX();
            this.txtBillDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblShortCode = new DevComponents.DotNetBar.LabelX();
            this.txtShortCd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.txtMessage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCategoryType = new DevComponents.DotNetBar.LabelX();
            this.cmbCatType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem0 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.lblSubCategory = new DevComponents.DotNetBar.LabelX();
            this.lblCategory = new DevComponents.DotNetBar.LabelX();
            this.cmbCategory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.txtSubCategory = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelB = new System.Windows.Forms.Panel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSave = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVMfg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).BeginInit();
            this.panelB.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkDisActive);
            this.panelEx1.Controls.Add(this.PanelFind);
            this.panelEx1.Controls.Add(this.log);
            this.panelEx1.Controls.Add(this.expandablePanel2);
            this.panelEx1.Controls.Add(this.reflectionLabel1);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.dblDisc);
            this.panelEx1.Controls.Add(this.lblBillDesc);
            this.panelEx1.Controls.Add(this.txtBillDesc);
            this.panelEx1.Controls.Add(this.lblShortCode);
            this.panelEx1.Controls.Add(this.txtShortCd);
            this.panelEx1.Controls.Add(this.lblMessage);
            this.panelEx1.Controls.Add(this.txtMessage);
            this.panelEx1.Controls.Add(this.lblCategoryType);
            this.panelEx1.Controls.Add(this.cmbCatType);
            this.panelEx1.Controls.Add(this.lblSubCategory);
            this.panelEx1.Controls.Add(this.lblCategory);
            this.panelEx1.Controls.Add(this.cmbCategory);
            this.panelEx1.Controls.Add(this.txtSubCategory);
            this.panelEx1.Controls.Add(this.panelB);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(857, 538);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // chkDisActive
            // 
            this.chkDisActive.AutoSize = true;
            this.chkDisActive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisActive.Location = new System.Drawing.Point(381, 161);
            this.chkDisActive.Name = "chkDisActive";
            this.chkDisActive.Size = new System.Drawing.Size(84, 20);
            this.chkDisActive.TabIndex = 214;
            this.chkDisActive.Text = "Disactive";
            this.chkDisActive.UseVisualStyleBackColor = true;
            this.chkDisActive.CheckedChanged += new System.EventHandler(this.chkDisActive_CheckedChanged_1);
            this.chkDisActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDisActive_KeyPress_1);
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(542, 399);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(303, 99);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 210;
            this.PanelFind.Visible = false;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dgvlog);
            this.panelEx4.Controls.Add(this.DGVMfg);
            this.panelEx4.Controls.Add(this.Dt_InputC);
            this.panelEx4.Controls.Add(this.richtxtlog);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 24);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(303, 75);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // dgvlog
            // 
            this.dgvlog.AllowUserToAddRows = false;
            this.dgvlog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvlog.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlog.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlog.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvlog.Location = new System.Drawing.Point(0, 0);
            this.dgvlog.Name = "dgvlog";
            this.dgvlog.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvlog.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvlog.RowHeadersVisible = false;
            this.dgvlog.RowHeadersWidth = 5;
            this.dgvlog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlog.Size = new System.Drawing.Size(53, 75);
            this.dgvlog.TabIndex = 214;
            this.dgvlog.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlog_CellContentClick);
            this.dgvlog.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlog_CellEnter);
            this.dgvlog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvlog_KeyDown);
            // 
            // DGVMfg
            // 
            this.DGVMfg.AllowUserToAddRows = false;
            this.DGVMfg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVMfg.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVMfg.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGVMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVMfg.Location = new System.Drawing.Point(0, 0);
            this.DGVMfg.Name = "DGVMfg";
            this.DGVMfg.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGVMfg.RowHeadersVisible = false;
            this.DGVMfg.RowHeadersWidth = 5;
            this.DGVMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVMfg.Size = new System.Drawing.Size(53, 75);
            this.DGVMfg.TabIndex = 4;
            this.DGVMfg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVMfg_CellDoubleClick);
            this.DGVMfg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGVMfg_KeyPress);
            this.DGVMfg.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DGVMfg_PreviewKeyDown);
            // 
            // Dt_InputC
            // 
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Dt_InputC.TabIndex = 213;
            this.Dt_InputC.Visible = false;
            // 
            // richtxtlog
            // 
            this.richtxtlog.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.richtxtlog.Dock = System.Windows.Forms.DockStyle.Right;
            this.richtxtlog.ForeColor = System.Drawing.Color.Black;
            this.richtxtlog.Location = new System.Drawing.Point(53, 0);
            this.richtxtlog.Name = "richtxtlog";
            this.richtxtlog.ReadOnly = true;
            this.richtxtlog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.richtxtlog.Size = new System.Drawing.Size(250, 75);
            this.richtxtlog.TabIndex = 215;
            this.richtxtlog.Text = "";
            this.richtxtlog.Visible = false;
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
            this.groupPanel1.Size = new System.Drawing.Size(303, 24);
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
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFind.FocusHighlightEnabled = true;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(57, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // log
            // 
            this.log.Location = new System.Drawing.Point(759, 44);
            this.log.Name = "log";
            this.log.Size = new System.Drawing.Size(98, 23);
            this.log.TabIndex = 213;
            this.log.Text = "&LOG";
            this.log.UseVisualStyleBackColor = true;
            this.log.Click += new System.EventHandler(this.log_Click);
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.ActiveCaption;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel2.Location = new System.Drawing.Point(759, 3);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(95, 26);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 212;
            this.expandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Help";
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(857, 50);
            this.reflectionLabel1.TabIndex = 94;
            this.reflectionLabel1.Text = "<b> <font size=\"+8\" color=\"#B02B2C\">Company/Category/Division</font></b>";
            // 
            // labelX1
            // 
            this.labelX1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(12, 268);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(160, 23);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "Discount :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.dblDisc.Increment = 1D;
            this.dblDisc.Location = new System.Drawing.Point(188, 268);
            this.dblDisc.MaxValue = 99.99D;
            this.dblDisc.MinValue = 0D;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(96, 22);
            this.dblDisc.TabIndex = 28;
            this.dblDisc.WatermarkText = "Discount%";
            this.dblDisc.Enter += new System.EventHandler(this.dblDisc_Enter);
            this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // 
            // lblBillDesc
            // 
            this.lblBillDesc.BackgroundStyle.Class = "";
            this.lblBillDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBillDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBillDesc.Location = new System.Drawing.Point(12, 134);
            this.lblBillDesc.Name = "lblBillDesc";
            this.lblBillDesc.Size = new System.Drawing.Size(160, 23);
            this.lblBillDesc.TabIndex = 27;
            this.lblBillDesc.Text = "Bill Description :";
            this.lblBillDesc.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBillDesc
            // 
            this.txtBillDesc.Border.Class = "TextBoxBorder";
            this.txtBillDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBillDesc.Location = new System.Drawing.Point(188, 134);
            this.txtBillDesc.MaxLength = 50;
            this.txtBillDesc.Name = "txtBillDesc";
            this.txtBillDesc.Size = new System.Drawing.Size(277, 22);
            this.txtBillDesc.TabIndex = 26;
            this.txtBillDesc.Enter += new System.EventHandler(this.txtBillDesc_Enter);
            this.txtBillDesc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillDesc_KeyPress);
            // 
            // lblShortCode
            // 
            this.lblShortCode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblShortCode.BackgroundStyle.Class = "";
            this.lblShortCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShortCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblShortCode.Location = new System.Drawing.Point(12, 161);
            this.lblShortCode.Name = "lblShortCode";
            this.lblShortCode.Size = new System.Drawing.Size(160, 23);
            this.lblShortCode.TabIndex = 25;
            this.lblShortCode.Text = "Bill Prefix :";
            this.lblShortCode.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtShortCd
            // 
            this.txtShortCd.Border.Class = "TextBoxBorder";
            this.txtShortCd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShortCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShortCd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtShortCd.Location = new System.Drawing.Point(188, 161);
            this.txtShortCd.MaxLength = 5;
            this.txtShortCd.Name = "txtShortCd";
            this.txtShortCd.Size = new System.Drawing.Size(96, 22);
            this.txtShortCd.TabIndex = 7;
            this.txtShortCd.Enter += new System.EventHandler(this.txtShortCd_Enter);
            this.txtShortCd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShortCd_KeyPress);
            // 
            // lblMessage
            // 
            this.lblMessage.BackgroundStyle.Class = "";
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Location = new System.Drawing.Point(12, 186);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(160, 23);
            this.lblMessage.TabIndex = 23;
            this.lblMessage.Text = "Message :";
            this.lblMessage.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMessage
            // 
            this.txtMessage.Border.Class = "TextBoxBorder";
            this.txtMessage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtMessage.Location = new System.Drawing.Point(188, 187);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(277, 80);
            this.txtMessage.TabIndex = 6;
            this.txtMessage.Enter += new System.EventHandler(this.txtMessage_Enter);
            this.txtMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMessage_KeyPress);
            // 
            // lblCategoryType
            // 
            this.lblCategoryType.BackgroundStyle.Class = "";
            this.lblCategoryType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCategoryType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCategoryType.Location = new System.Drawing.Point(12, 107);
            this.lblCategoryType.Name = "lblCategoryType";
            this.lblCategoryType.Size = new System.Drawing.Size(160, 23);
            this.lblCategoryType.TabIndex = 21;
            this.lblCategoryType.Text = "Company Type :";
            this.lblCategoryType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbCatType
            // 
            this.cmbCatType.DisplayMember = "Text";
            this.cmbCatType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCatType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbCatType.FormattingEnabled = true;
            this.cmbCatType.ItemHeight = 16;
            this.cmbCatType.Items.AddRange(new object[] {
            this.comboItem0,
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cmbCatType.Location = new System.Drawing.Point(188, 107);
            this.cmbCatType.Name = "cmbCatType";
            this.cmbCatType.Size = new System.Drawing.Size(193, 22);
            this.cmbCatType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCatType.TabIndex = 5;
            this.cmbCatType.WatermarkText = "Stockist/Super Stockist";
            this.cmbCatType.SelectedIndexChanged += new System.EventHandler(this.cmbCatType_SelectedIndexChanged);
            this.cmbCatType.Enter += new System.EventHandler(this.cmbCatType_Enter);
            this.cmbCatType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCatType_KeyPress);
            // 
            // comboItem0
            // 
            this.comboItem0.Text = "-Select-";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Stockist";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Super Stockist";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "C & F";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Consignee Agent";
            // 
            // lblSubCategory
            // 
            this.lblSubCategory.BackgroundStyle.Class = "";
            this.lblSubCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSubCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubCategory.Location = new System.Drawing.Point(12, 53);
            this.lblSubCategory.Name = "lblSubCategory";
            this.lblSubCategory.Size = new System.Drawing.Size(160, 23);
            this.lblSubCategory.TabIndex = 19;
            this.lblSubCategory.Text = "Company/Division :";
            this.lblSubCategory.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCategory
            // 
            this.lblCategory.BackgroundStyle.Class = "";
            this.lblCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCategory.Location = new System.Drawing.Point(12, 80);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(160, 23);
            this.lblCategory.TabIndex = 18;
            this.lblCategory.Text = "Company :";
            this.lblCategory.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbCategory
            // 
            this.cmbCategory.DisplayMember = "Text";
            this.cmbCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ItemHeight = 16;
            this.cmbCategory.Items.AddRange(new object[] {
            this.comboItem5});
            this.cmbCategory.Location = new System.Drawing.Point(188, 80);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(277, 22);
            this.cmbCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCategory.TabIndex = 3;
            this.cmbCategory.WatermarkText = "Select Parent Company";
            this.cmbCategory.Enter += new System.EventHandler(this.cmbCategory_Enter);
            this.cmbCategory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCategory_KeyPress);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "NONE";
            // 
            // txtSubCategory
            // 
            this.txtSubCategory.Border.Class = "TextBoxBorder";
            this.txtSubCategory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubCategory.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtSubCategory.Location = new System.Drawing.Point(188, 53);
            this.txtSubCategory.MaxLength = 50;
            this.txtSubCategory.Name = "txtSubCategory";
            this.txtSubCategory.Size = new System.Drawing.Size(277, 22);
            this.txtSubCategory.TabIndex = 4;
            this.txtSubCategory.WatermarkText = "Company/Division";
            this.txtSubCategory.Enter += new System.EventHandler(this.txtSubCategory_Enter);
            this.txtSubCategory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubCategory_KeyPress);
            // 
            // panelB
            // 
            this.panelB.Controls.Add(this.buttonX1);
            this.panelB.Controls.Add(this.btnnEnd);
            this.panelB.Controls.Add(this.btnnNext);
            this.panelB.Controls.Add(this.btnnPrev);
            this.panelB.Controls.Add(this.btnnTop);
            this.panelB.Controls.Add(this.BtnFind);
            this.panelB.Controls.Add(this.BtnSave);
            this.panelB.Controls.Add(this.Btn_Cancel);
            this.panelB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelB.Location = new System.Drawing.Point(0, 515);
            this.panelB.Name = "panelB";
            this.panelB.Size = new System.Drawing.Size(857, 23);
            this.panelB.TabIndex = 13;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.CallBasePaintBackground = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX1.Location = new System.Drawing.Point(489, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(95, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 109;
            this.buttonX1.Text = "&Back";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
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
            this.btnnEnd.Size = new System.Drawing.Size(75, 23);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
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
            this.btnnNext.Size = new System.Drawing.Size(75, 23);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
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
            this.btnnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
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
            this.btnnTop.Size = new System.Drawing.Size(83, 23);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnTop.TabIndex = 107;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(584, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 23);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnFind.TabIndex = 11;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            this.BtnFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Category_KeyDown);
            // 
            // BtnSave
            // 
            this.BtnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSave.CallBasePaintBackground = true;
            this.BtnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSave.Location = new System.Drawing.Point(679, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(95, 23);
            this.BtnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnSave.TabIndex = 9;
            this.BtnSave.Text = "&Save ";
            this.BtnSave.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(774, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 23);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.Btn_Cancel.TabIndex = 10;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 538);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(857, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 211;
            this.panelStatus.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // Category
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 558);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelStatus);
            this.KeyPreview = true;
            this.Name = "Category";
            this.Text = "Category";
            this.Load += new System.EventHandler(this.Category_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Category_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvlog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVMfg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            this.panelB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCategory;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubCategory;
        private System.Windows.Forms.Panel panelB;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSave;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.LabelX lblCategoryType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCatType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX lblSubCategory;
        private DevComponents.DotNetBar.LabelX lblCategory;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMessage;
        private DevComponents.DotNetBar.LabelX lblShortCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShortCd;
        private DevComponents.DotNetBar.LabelX lblBillDesc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillDesc;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVMfg;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.Editors.DoubleInput dblDisc;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.Button log;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem0;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvlog;
        public System.Windows.Forms.CheckBox chkDisActive;
        private System.Windows.Forms.RichTextBox richtxtlog;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
