namespace Fenlevio.Admin
{
    partial class InvDateChange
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvDateChange));
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblInvAmt = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelBillName = new System.Windows.Forms.Panel();
            this.txtBillName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dgvSelectInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelDgvInvdown = new DevComponents.DotNetBar.PanelEx();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnFrmtoDateSave = new DevComponents.DotNetBar.ButtonX();
            this.MskFrmToInvdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnSelectInv = new DevComponents.DotNetBar.ButtonX();
            this.CmbToInvno = new System.Windows.Forms.ComboBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.CmbFrmInvno = new System.Windows.Forms.ComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelTopBarcdRate = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.MskNewDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.MskOldDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtInvNoNew = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInvNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblInvno = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelBg.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelBillName.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectInv)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskFrmToInvdt)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskNewDt)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskOldDt)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBg
            // 
            this.panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBg.Controls.Add(this.panel1);
            this.panelBg.Controls.Add(this.panelEx1);
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(830, 436);
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panelBillName);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 416);
            this.panel1.TabIndex = 10019;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblInvAmt);
            this.panel6.Controls.Add(this.labelX1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 116);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(413, 26);
            this.panel6.TabIndex = 10025;
            // 
            // lblInvAmt
            // 
            this.lblInvAmt.BackgroundStyle.Class = "";
            this.lblInvAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvAmt.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInvAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvAmt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblInvAmt.Location = new System.Drawing.Point(101, 0);
            this.lblInvAmt.Name = "lblInvAmt";
            this.lblInvAmt.Size = new System.Drawing.Size(87, 26);
            this.lblInvAmt.TabIndex = 10019;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(101, 26);
            this.labelX1.TabIndex = 10018;
            this.labelX1.Text = "Incoice Amount :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelBillName
            // 
            this.panelBillName.Controls.Add(this.txtBillName);
            this.panelBillName.Controls.Add(this.lblName);
            this.panelBillName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBillName.Location = new System.Drawing.Point(0, 92);
            this.panelBillName.Name = "panelBillName";
            this.panelBillName.Size = new System.Drawing.Size(413, 24);
            this.panelBillName.TabIndex = 10028;
            // 
            // txtBillName
            // 
            this.txtBillName.Border.Class = "TextBoxBorder";
            this.txtBillName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillName.Location = new System.Drawing.Point(75, 0);
            this.txtBillName.Name = "txtBillName";
            this.txtBillName.Size = new System.Drawing.Size(321, 22);
            this.txtBillName.TabIndex = 10021;
            // 
            // lblName
            // 
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(75, 24);
            this.lblName.TabIndex = 10020;
            this.lblName.Text = "Name : ";
            this.lblName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.panelTopBarcdRate);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 92);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(413, 324);
            this.panel7.TabIndex = 10027;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.dgvSelectInv);
            this.panel10.Controls.Add(this.panelDgvInvdown);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 47);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(413, 255);
            this.panel10.TabIndex = 7;
            // 
            // dgvSelectInv
            // 
            this.dgvSelectInv.AllowUserToAddRows = false;
            this.dgvSelectInv.AllowUserToDeleteRows = false;
            this.dgvSelectInv.AllowUserToOrderColumns = true;
            this.dgvSelectInv.AllowUserToResizeColumns = false;
            this.dgvSelectInv.AllowUserToResizeRows = false;
            this.dgvSelectInv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSelectInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelectInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSelectInv.Location = new System.Drawing.Point(0, 0);
            this.dgvSelectInv.Name = "dgvSelectInv";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelectInv.RowHeadersVisible = false;
            this.dgvSelectInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectInv.Size = new System.Drawing.Size(413, 236);
            this.dgvSelectInv.TabIndex = 44;
            this.dgvSelectInv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSelectInv_CellFormatting);
            this.dgvSelectInv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelectInv_ColumnHeaderMouseClick);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 50F;
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.MinimumWidth = 50;
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 50;
            // 
            // panelDgvInvdown
            // 
            this.panelDgvInvdown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDgvInvdown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDgvInvdown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDgvInvdown.Location = new System.Drawing.Point(0, 236);
            this.panelDgvInvdown.Name = "panelDgvInvdown";
            this.panelDgvInvdown.Size = new System.Drawing.Size(413, 19);
            this.panelDgvInvdown.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelDgvInvdown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDgvInvdown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDgvInvdown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDgvInvdown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDgvInvdown.Style.GradientAngle = 90;
            this.panelDgvInvdown.TabIndex = 45;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnFrmtoDateSave);
            this.panel9.Controls.Add(this.MskFrmToInvdt);
            this.panel9.Controls.Add(this.labelX6);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 302);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(413, 22);
            this.panel9.TabIndex = 6;
            // 
            // btnFrmtoDateSave
            // 
            this.btnFrmtoDateSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFrmtoDateSave.CallBasePaintBackground = true;
            this.btnFrmtoDateSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFrmtoDateSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFrmtoDateSave.Location = new System.Drawing.Point(331, 0);
            this.btnFrmtoDateSave.Name = "btnFrmtoDateSave";
            this.btnFrmtoDateSave.Size = new System.Drawing.Size(82, 22);
            this.btnFrmtoDateSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnFrmtoDateSave.TabIndex = 10021;
            this.btnFrmtoDateSave.Text = "Change Date";
            this.btnFrmtoDateSave.Click += new System.EventHandler(this.btnFrmtoDateSave_Click);
            // 
            // MskFrmToInvdt
            // 
            this.MskFrmToInvdt.AntiAlias = true;
            this.MskFrmToInvdt.AutoAdvance = true;
            this.MskFrmToInvdt.AutoOffFreeTextEntry = true;
            this.MskFrmToInvdt.AutoSelectDate = true;
            this.MskFrmToInvdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFrmToInvdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFrmToInvdt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFrmToInvdt.ButtonCustom.Image")));
            this.MskFrmToInvdt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFrmToInvdt.ButtonDropDown.Visible = true;
            this.MskFrmToInvdt.CustomFormat = "dd/MM/yyyy";
            this.MskFrmToInvdt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFrmToInvdt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFrmToInvdt.FocusHighlightEnabled = true;
            this.MskFrmToInvdt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFrmToInvdt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFrmToInvdt.Location = new System.Drawing.Point(97, 0);
            this.MskFrmToInvdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFrmToInvdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFrmToInvdt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFrmToInvdt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFrmToInvdt.MonthCalendar.ClearButtonVisible = true;
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFrmToInvdt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFrmToInvdt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFrmToInvdt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskFrmToInvdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFrmToInvdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskFrmToInvdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFrmToInvdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFrmToInvdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFrmToInvdt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFrmToInvdt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFrmToInvdt.MonthCalendar.TodayButtonVisible = true;
            this.MskFrmToInvdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFrmToInvdt.Name = "MskFrmToInvdt";
            this.MskFrmToInvdt.Size = new System.Drawing.Size(100, 21);
            this.MskFrmToInvdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFrmToInvdt.TabIndex = 10016;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(97, 22);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "Change to date :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnSelectInv);
            this.panel8.Controls.Add(this.CmbToInvno);
            this.panel8.Controls.Add(this.labelX5);
            this.panel8.Controls.Add(this.CmbFrmInvno);
            this.panel8.Controls.Add(this.labelX4);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 25);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(413, 22);
            this.panel8.TabIndex = 5;
            // 
            // btnSelectInv
            // 
            this.btnSelectInv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectInv.CallBasePaintBackground = true;
            this.btnSelectInv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectInv.Location = new System.Drawing.Point(331, 0);
            this.btnSelectInv.Name = "btnSelectInv";
            this.btnSelectInv.Size = new System.Drawing.Size(82, 22);
            this.btnSelectInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectInv.TabIndex = 10021;
            this.btnSelectInv.Text = "Select";
            this.btnSelectInv.Click += new System.EventHandler(this.btnSelectInv_Click);
            // 
            // CmbToInvno
            // 
            this.CmbToInvno.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbToInvno.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbToInvno.Dock = System.Windows.Forms.DockStyle.Left;
            this.CmbToInvno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbToInvno.FormattingEnabled = true;
            this.CmbToInvno.Location = new System.Drawing.Point(233, 0);
            this.CmbToInvno.Name = "CmbToInvno";
            this.CmbToInvno.Size = new System.Drawing.Size(99, 21);
            this.CmbToInvno.TabIndex = 25;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(174, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(59, 22);
            this.labelX5.TabIndex = 24;
            this.labelX5.Text = "To Invno :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // CmbFrmInvno
            // 
            this.CmbFrmInvno.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbFrmInvno.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbFrmInvno.Dock = System.Windows.Forms.DockStyle.Left;
            this.CmbFrmInvno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFrmInvno.FormattingEnabled = true;
            this.CmbFrmInvno.Location = new System.Drawing.Point(75, 0);
            this.CmbFrmInvno.Name = "CmbFrmInvno";
            this.CmbFrmInvno.Size = new System.Drawing.Size(99, 21);
            this.CmbFrmInvno.TabIndex = 23;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 22);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "From Invno :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelTopBarcdRate
            // 
            this.panelTopBarcdRate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopBarcdRate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopBarcdRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopBarcdRate.Location = new System.Drawing.Point(0, 0);
            this.panelTopBarcdRate.Name = "panelTopBarcdRate";
            this.panelTopBarcdRate.Size = new System.Drawing.Size(413, 25);
            this.panelTopBarcdRate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopBarcdRate.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelTopBarcdRate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopBarcdRate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTopBarcdRate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopBarcdRate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopBarcdRate.Style.GradientAngle = 90;
            this.panelTopBarcdRate.TabIndex = 4;
            this.panelTopBarcdRate.Text = "Date Change From To Invoice No";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.MskNewDt);
            this.panel5.Controls.Add(this.labelX3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 69);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(413, 23);
            this.panel5.TabIndex = 10024;
            // 
            // MskNewDt
            // 
            this.MskNewDt.AntiAlias = true;
            this.MskNewDt.AutoAdvance = true;
            this.MskNewDt.AutoOffFreeTextEntry = true;
            this.MskNewDt.AutoSelectDate = true;
            this.MskNewDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskNewDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskNewDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskNewDt.ButtonCustom.Image")));
            this.MskNewDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskNewDt.ButtonDropDown.Visible = true;
            this.MskNewDt.CustomFormat = "dd/MM/yyyy";
            this.MskNewDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskNewDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskNewDt.FocusHighlightEnabled = true;
            this.MskNewDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskNewDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskNewDt.Location = new System.Drawing.Point(75, 0);
            this.MskNewDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskNewDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskNewDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskNewDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskNewDt.MonthCalendar.ClearButtonVisible = true;
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskNewDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskNewDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskNewDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskNewDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskNewDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskNewDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskNewDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskNewDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskNewDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskNewDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskNewDt.MonthCalendar.TodayButtonVisible = true;
            this.MskNewDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskNewDt.Name = "MskNewDt";
            this.MskNewDt.Size = new System.Drawing.Size(100, 21);
            this.MskNewDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskNewDt.TabIndex = 10016;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "New Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.MskOldDt);
            this.panel4.Controls.Add(this.labelX2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 47);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(413, 22);
            this.panel4.TabIndex = 10023;
            // 
            // MskOldDt
            // 
            this.MskOldDt.AntiAlias = true;
            this.MskOldDt.AutoAdvance = true;
            this.MskOldDt.AutoOffFreeTextEntry = true;
            this.MskOldDt.AutoSelectDate = true;
            this.MskOldDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskOldDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskOldDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskOldDt.ButtonCustom.Image")));
            this.MskOldDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskOldDt.ButtonDropDown.Visible = true;
            this.MskOldDt.CustomFormat = "dd/MM/yyyy";
            this.MskOldDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskOldDt.Enabled = false;
            this.MskOldDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskOldDt.FocusHighlightEnabled = true;
            this.MskOldDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskOldDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskOldDt.Location = new System.Drawing.Point(75, 0);
            this.MskOldDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskOldDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskOldDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskOldDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskOldDt.MonthCalendar.ClearButtonVisible = true;
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskOldDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskOldDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskOldDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskOldDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskOldDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskOldDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskOldDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskOldDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskOldDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskOldDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskOldDt.MonthCalendar.TodayButtonVisible = true;
            this.MskOldDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskOldDt.Name = "MskOldDt";
            this.MskOldDt.Size = new System.Drawing.Size(100, 21);
            this.MskOldDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskOldDt.TabIndex = 10015;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 22);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Old Date :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtInvNoNew);
            this.panel2.Controls.Add(this.txtInvNo);
            this.panel2.Controls.Add(this.lblInvno);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(413, 24);
            this.panel2.TabIndex = 10020;
            // 
            // txtInvNoNew
            // 
            this.txtInvNoNew.Border.Class = "TextBoxBorder";
            this.txtInvNoNew.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvNoNew.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNoNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInvNoNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNoNew.Location = new System.Drawing.Point(175, 0);
            this.txtInvNoNew.Name = "txtInvNoNew";
            this.txtInvNoNew.Size = new System.Drawing.Size(100, 22);
            this.txtInvNoNew.TabIndex = 10019;
            this.txtInvNoNew.Visible = false;
            // 
            // txtInvNo
            // 
            this.txtInvNo.Border.Class = "TextBoxBorder";
            this.txtInvNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(75, 0);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(100, 22);
            this.txtInvNo.TabIndex = 10021;
            this.txtInvNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvNo_KeyPress);
            // 
            // lblInvno
            // 
            this.lblInvno.BackgroundStyle.Class = "";
            this.lblInvno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvno.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvno.Location = new System.Drawing.Point(0, 0);
            this.lblInvno.Name = "lblInvno";
            this.lblInvno.Size = new System.Drawing.Size(75, 24);
            this.lblInvno.TabIndex = 10020;
            this.lblInvno.Text = "Invoice No :";
            this.lblInvno.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblInvno.DoubleClick += new System.EventHandler(this.lblInvno_DoubleClick);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(413, 23);
            this.panel3.TabIndex = 10026;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 416);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(830, 20);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelEx1_MouseDoubleClick);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Location = new System.Drawing.Point(648, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 20);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSave.TabIndex = 10021;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.CallBasePaintBackground = true;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(730, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 20);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // InvDateChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 436);
            this.Controls.Add(this.panelBg);
            this.Name = "InvDateChange";
            this.Text = "InvDateChange";
            this.Load += new System.EventHandler(this.InvDateChange_Load);
            this.Shown += new System.EventHandler(this.InvDateChange_Shown);
            this.panelBg.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelBillName.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectInv)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskFrmToInvdt)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskNewDt)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskOldDt)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelBg;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX lblInvAmt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskNewDt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskOldDt;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvNoNew;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvNo;
        private DevComponents.DotNetBar.LabelX lblInvno;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelTopBarcdRate;
        private System.Windows.Forms.Panel panel9;
        private DevComponents.DotNetBar.ButtonX btnFrmtoDateSave;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFrmToInvdt;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ComboBox CmbToInvno;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ComboBox CmbFrmInvno;
        private System.Windows.Forms.Panel panel10;
        private DevComponents.DotNetBar.ButtonX btnSelectInv;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvSelectInv;
        private DevComponents.DotNetBar.PanelEx panelDgvInvdown;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.Panel panelBillName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillName;
        private DevComponents.DotNetBar.LabelX lblName;
    }
}
