namespace Fenlevio.Admin
{
    partial class financial_master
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.NumOpBal = new DevComponents.Editors.DoubleInput();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.numDep1 = new DevComponents.Editors.DoubleInput();
            this.cmbGrps = new System.Windows.Forms.ComboBox();
            this.txtAcName = new System.Windows.Forms.TextBox();
            this.numDep = new DevComponents.Editors.DoubleInput();
            this.chkInt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CmbOpType = new System.Windows.Forms.ComboBox();
            this.chkCom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.Dtpic1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_FMast = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvLog = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOpBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dtpic1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_FMast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.NumOpBal);
            this.panel1.Controls.Add(this.reflectionLabel1);
            this.panel1.Controls.Add(this.numDep1);
            this.panel1.Controls.Add(this.cmbGrps);
            this.panel1.Controls.Add(this.txtAcName);
            this.panel1.Controls.Add(this.numDep);
            this.panel1.Controls.Add(this.chkInt);
            this.panel1.Controls.Add(this.CmbOpType);
            this.panel1.Controls.Add(this.chkCom);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.Dtpic1);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1324, 342);
            this.panel1.TabIndex = 0;
            // 
            // NumOpBal
            // 
            this.NumOpBal.AllowEmptyState = false;
            this.NumOpBal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NumOpBal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NumOpBal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.NumOpBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumOpBal.Increment = 1D;
            this.NumOpBal.Location = new System.Drawing.Point(436, 145);
            this.NumOpBal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NumOpBal.Name = "NumOpBal";
            this.NumOpBal.ShowUpDown = true;
            this.NumOpBal.Size = new System.Drawing.Size(224, 30);
            this.NumOpBal.TabIndex = 94;
            this.NumOpBal.Enter += new System.EventHandler(this.NumOpBal_Enter);
            this.NumOpBal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumOpBal_KeyPress_1);
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(1324, 60);
            this.reflectionLabel1.TabIndex = 93;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Financial  <font color=\"#B02B2C\">Master</font></font></b>";
            // 
            // numDep1
            // 
            this.numDep1.AllowEmptyState = false;
            this.numDep1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numDep1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numDep1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numDep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDep1.Increment = 1D;
            this.numDep1.Location = new System.Drawing.Point(620, 217);
            this.numDep1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numDep1.Name = "numDep1";
            this.numDep1.ShowUpDown = true;
            this.numDep1.Size = new System.Drawing.Size(224, 30);
            this.numDep1.TabIndex = 7;
            this.numDep1.Visible = false;
            this.numDep1.ValueChanged += new System.EventHandler(this.numDep1_ValueChanged);
            this.numDep1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numDep1_KeyPress);
            // 
            // cmbGrps
            // 
            this.cmbGrps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrps.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrps.FormattingEnabled = true;
            this.cmbGrps.Location = new System.Drawing.Point(240, 105);
            this.cmbGrps.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbGrps.Name = "cmbGrps";
            this.cmbGrps.Size = new System.Drawing.Size(416, 32);
            this.cmbGrps.TabIndex = 2;
            this.cmbGrps.SelectedIndexChanged += new System.EventHandler(this.cmbGrps_SelectedIndexChanged);
            this.cmbGrps.Enter += new System.EventHandler(this.cmbGrps_Enter);
            this.cmbGrps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGrps_KeyPress);
            // 
            // txtAcName
            // 
            this.txtAcName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcName.Location = new System.Drawing.Point(240, 69);
            this.txtAcName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAcName.MaxLength = 100;
            this.txtAcName.Name = "txtAcName";
            this.txtAcName.Size = new System.Drawing.Size(416, 30);
            this.txtAcName.TabIndex = 1;
            this.txtAcName.Enter += new System.EventHandler(this.txtAcName_Enter);
            this.txtAcName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcName_KeyPress);
            // 
            // numDep
            // 
            this.numDep.AllowEmptyState = false;
            this.numDep.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numDep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numDep.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numDep.DisplayFormat = "0.00";
            this.numDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDep.Increment = 1D;
            this.numDep.Location = new System.Drawing.Point(240, 215);
            this.numDep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numDep.MinValue = 0D;
            this.numDep.Name = "numDep";
            this.numDep.ShowUpDown = true;
            this.numDep.Size = new System.Drawing.Size(150, 30);
            this.numDep.TabIndex = 6;
            this.numDep.Visible = false;
            this.numDep.ValueChanged += new System.EventHandler(this.numDep_ValueChanged);
            this.numDep.Enter += new System.EventHandler(this.numDep_Enter);
            this.numDep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numDep_KeyPress);
            // 
            // chkInt
            // 
            this.chkInt.BackgroundStyle.Class = "";
            this.chkInt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt.Location = new System.Drawing.Point(240, 292);
            this.chkInt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkInt.Name = "chkInt";
            this.chkInt.Size = new System.Drawing.Size(150, 26);
            this.chkInt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkInt.TabIndex = 9;
            this.chkInt.Text = "Allow Interest";
            // 
            // CmbOpType
            // 
            this.CmbOpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOpType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbOpType.FormattingEnabled = true;
            this.CmbOpType.Items.AddRange(new object[] {
            "Debit",
            "Credit"});
            this.CmbOpType.Location = new System.Drawing.Point(240, 143);
            this.CmbOpType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CmbOpType.Name = "CmbOpType";
            this.CmbOpType.Size = new System.Drawing.Size(184, 32);
            this.CmbOpType.TabIndex = 3;
            this.CmbOpType.Enter += new System.EventHandler(this.CmbOpType_Enter);
            this.CmbOpType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbOpType_KeyPress);
            // 
            // chkCom
            // 
            this.chkCom.BackgroundStyle.Class = "";
            this.chkCom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCom.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCom.Location = new System.Drawing.Point(240, 258);
            this.chkCom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkCom.Name = "chkCom";
            this.chkCom.Size = new System.Drawing.Size(192, 29);
            this.chkCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCom.TabIndex = 8;
            this.chkCom.Text = "Comulative Totals";
            // 
            // labelX6
            // 
            this.labelX6.AccessibleRole = System.Windows.Forms.AccessibleRole.RowHeader;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(396, 217);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(214, 34);
            this.labelX6.TabIndex = 88;
            this.labelX6.Text = "Or :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.Visible = false;
            // 
            // Dtpic1
            // 
            this.Dtpic1.AutoAdvance = true;
            this.Dtpic1.AutoOffFreeTextEntry = true;
            this.Dtpic1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dtpic1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dtpic1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dtpic1.ButtonDropDown.Visible = true;
            this.Dtpic1.CustomFormat = "dd/MM/yyyy";
            this.Dtpic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dtpic1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Dtpic1.Location = new System.Drawing.Point(240, 182);
            this.Dtpic1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Dtpic1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Dtpic1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dtpic1.MonthCalendar.BackgroundStyle.Class = "";
            this.Dtpic1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dtpic1.MonthCalendar.ClearButtonVisible = true;
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dtpic1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dtpic1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dtpic1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Dtpic1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Dtpic1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Dtpic1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Dtpic1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dtpic1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Dtpic1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dtpic1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dtpic1.MonthCalendar.TodayButtonVisible = true;
            this.Dtpic1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Dtpic1.Name = "Dtpic1";
            this.Dtpic1.Size = new System.Drawing.Size(186, 28);
            this.Dtpic1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Dtpic1.TabIndex = 5;
            this.Dtpic1.Enter += new System.EventHandler(this.Dtpic1_Enter);
            this.Dtpic1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Dtpic1_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(45, 215);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(183, 28);
            this.labelX5.TabIndex = 86;
            this.labelX5.Text = "Depriciation :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.Visible = false;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(45, 180);
            this.labelX4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(183, 28);
            this.labelX4.TabIndex = 85;
            this.labelX4.Text = "Op Balance  as on :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(54, 143);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(174, 28);
            this.labelX3.TabIndex = 84;
            this.labelX3.Text = "Opening Balance :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(12, 106);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(216, 28);
            this.labelX2.TabIndex = 80;
            this.labelX2.Text = "Groups/Classification :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(78, 69);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(150, 28);
            this.labelX1.TabIndex = 78;
            this.labelX1.Text = "Account Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelEx2);
            this.panel2.Controls.Add(this.ribbonBar1);
            this.panel2.Location = new System.Drawing.Point(159, 369);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(759, 289);
            this.panel2.TabIndex = 48;
            this.panel2.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.DGV_FMast);
            this.panelEx2.Controls.Add(this.dgvLog);
            this.panelEx2.Controls.Add(this.richTextBox1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 35);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(759, 254);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10010;
            // 
            // DGV_FMast
            // 
            this.DGV_FMast.AllowUserToAddRows = false;
            this.DGV_FMast.AllowUserToResizeColumns = false;
            this.DGV_FMast.AllowUserToResizeRows = false;
            this.DGV_FMast.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_FMast.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_FMast.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_FMast.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_FMast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_FMast.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_FMast.Location = new System.Drawing.Point(0, 0);
            this.DGV_FMast.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DGV_FMast.Name = "DGV_FMast";
            this.DGV_FMast.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_FMast.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_FMast.RowHeadersVisible = false;
            this.DGV_FMast.RowHeadersWidth = 5;
            this.DGV_FMast.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_FMast.Size = new System.Drawing.Size(386, 254);
            this.DGV_FMast.TabIndex = 5;
            this.DGV_FMast.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_FMast_CellDoubleClick);
            this.DGV_FMast.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DGV_FMast_PreviewKeyDown);
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AllowUserToResizeColumns = false;
            this.dgvLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLog.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLog.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLog.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvLog.Location = new System.Drawing.Point(0, 0);
            this.dgvLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvLog.MultiSelect = false;
            this.dgvLog.Name = "dgvLog";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLog.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.RowHeadersWidth = 5;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.Size = new System.Drawing.Size(386, 254);
            this.dgvLog.TabIndex = 6;
            this.dgvLog.Visible = false;
            this.dgvLog.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLog_CellEnter);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.richTextBox1.Location = new System.Drawing.Point(386, 0);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(373, 254);
            this.richTextBox1.TabIndex = 7;
            this.richTextBox1.Text = "";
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
            this.ribbonBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(759, 35);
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
            this.txtSrchX.Location = new System.Drawing.Point(487, 0);
            this.txtSrchX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(272, 36);
            this.txtSrchX.TabIndex = 10012;
            this.txtSrchX.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustom2Click += new System.EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1324, 675);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 55;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(740, 34);
            this.lblMsg.TabIndex = 48;
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.CallBasePaintBackground = true;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(1200, 0);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(124, 34);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnBack.TabIndex = 47;
            this.btnBack.Text = "&Back";
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click_1);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(1076, 0);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(124, 34);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.Btn_Cancel.TabIndex = 45;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSaveNew.Location = new System.Drawing.Point(964, 0);
            this.BtnSaveNew.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(112, 34);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnSaveNew.TabIndex = 2;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.AllowDrop = true;
            this.brnDelete.CallBasePaintBackground = true;
            this.brnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.brnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.brnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new System.Drawing.Point(852, 0);
            this.brnDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(112, 34);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.brnDelete.TabIndex = 46;
            this.brnDelete.Text = "&Delete";
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(740, 0);
            this.BtnFind.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(112, 34);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnFind.TabIndex = 38;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(124, 34);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnTop.TabIndex = 51;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(124, 0);
            this.btnnPrev.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(112, 34);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnPrev.TabIndex = 49;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(236, 0);
            this.btnnNext.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(112, 34);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnNext.TabIndex = 52;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(348, 0);
            this.btnnEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(112, 34);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnEnd.TabIndex = 50;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnnEnd);
            this.panel3.Controls.Add(this.btnnNext);
            this.panel3.Controls.Add(this.btnnPrev);
            this.panel3.Controls.Add(this.btnnTop);
            this.panel3.Controls.Add(this.lblMsg);
            this.panel3.Controls.Add(this.BtnFind);
            this.panel3.Controls.Add(this.brnDelete);
            this.panel3.Controls.Add(this.BtnSaveNew);
            this.panel3.Controls.Add(this.Btn_Cancel);
            this.panel3.Controls.Add(this.btnBack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 675);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1324, 34);
            this.panel3.TabIndex = 56;
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 709);
            this.panelStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1324, 31);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 57;
            // 
            // financial_master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 740);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "financial_master";
            this.Text = "Financial Master";
            this.Load += new System.EventHandler(this.financial_master_Load);
            this.Shown += new System.EventHandler(this.financial_master_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.financial_master_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.financial_master_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOpBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dtpic1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_FMast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.DoubleInput NumOpBal;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.Editors.DoubleInput numDep1;
        private System.Windows.Forms.ComboBox cmbGrps;
        private System.Windows.Forms.TextBox txtAcName;
        private DevComponents.Editors.DoubleInput numDep;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkInt;
        private System.Windows.Forms.ComboBox CmbOpType;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCom;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dtpic1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_FMast;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLog;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
