namespace Fenlevio.Entry
{
    public partial class PhPos : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ToolStripItem[] menuItems;



            this.btn9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn9.BackColor = System.Drawing.Color.Transparent;
            this.btn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn9.CallBasePaintBackground = true;
            this.btn9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn9.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.Location = new System.Drawing.Point(152, 137);
            this.btn9.Name = "btn9";
            this.btn9.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn9.Size = new System.Drawing.Size(60, 56);
            this.btn9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn9.TabIndex = 10;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn8
            // 
            this.btn8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn8.BackColor = System.Drawing.Color.Transparent;
            this.btn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn8.CallBasePaintBackground = true;
            this.btn8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn8.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.Location = new System.Drawing.Point(79, 137);
            this.btn8.Name = "btn8";
            this.btn8.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn8.Size = new System.Drawing.Size(60, 56);
            this.btn8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn8.TabIndex = 9;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn7
            // 
            this.btn7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn7.BackColor = System.Drawing.Color.Transparent;
            this.btn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn7.CallBasePaintBackground = true;
            this.btn7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn7.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.Location = new System.Drawing.Point(6, 137);
            this.btn7.Name = "btn7";
            this.btn7.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn7.Size = new System.Drawing.Size(60, 56);
            this.btn7.TabIndex = 8;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btnBckSpc
            // 
            this.btnBckSpc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBckSpc.BackColor = System.Drawing.Color.Transparent;
            this.btnBckSpc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBckSpc.CallBasePaintBackground = true;
            this.btnBckSpc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBckSpc.Font = new System.Drawing.Font("Wingdings", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnBckSpc.Location = new System.Drawing.Point(226, 70);
            this.btnBckSpc.Name = "btnBckSpc";
            this.btnBckSpc.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnBckSpc.Size = new System.Drawing.Size(60, 61);
            this.btnBckSpc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBckSpc.TabIndex = 7;
            this.btnBckSpc.Text = "Û";
            this.btnBckSpc.Click += new System.EventHandler(this.btnBckSpc_Click);
            // 
            // btn6
            // 
            this.btn6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn6.BackColor = System.Drawing.Color.Transparent;
            this.btn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn6.CallBasePaintBackground = true;
            this.btn6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn6.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.Location = new System.Drawing.Point(152, 70);
            this.btn6.Name = "btn6";
            this.btn6.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn6.Size = new System.Drawing.Size(60, 56);
            this.btn6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn6.TabIndex = 6;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btnfiv
            // 
            this.btnfiv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnfiv.BackColor = System.Drawing.Color.Transparent;
            this.btnfiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnfiv.CallBasePaintBackground = true;
            this.btnfiv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnfiv.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfiv.Location = new System.Drawing.Point(79, 70);
            this.btnfiv.Name = "btnfiv";
            this.btnfiv.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnfiv.Size = new System.Drawing.Size(60, 56);
            this.btnfiv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnfiv.TabIndex = 5;
            this.btnfiv.Text = "5";
            this.btnfiv.Click += new System.EventHandler(this.btnfiv_Click);
            // 
            // btn4
            // 
            this.btn4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn4.BackColor = System.Drawing.Color.Transparent;
            this.btn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn4.CallBasePaintBackground = true;
            this.btn4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn4.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.Location = new System.Drawing.Point(6, 70);
            this.btn4.Name = "btn4";
            this.btn4.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn4.Size = new System.Drawing.Size(60, 56);
            this.btn4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn4.TabIndex = 4;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn0
            // 
            this.btn0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn0.BackColor = System.Drawing.Color.Transparent;
            this.btn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn0.CallBasePaintBackground = true;
            this.btn0.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn0.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0.Location = new System.Drawing.Point(226, 3);
            this.btn0.Name = "btn0";
            this.btn0.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn0.Size = new System.Drawing.Size(60, 56);
            this.btn0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn0.TabIndex = 3;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            this.btn0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonX23_KeyPress);
            // 
            // btn3
            // 
            this.btn3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn3.BackColor = System.Drawing.Color.Transparent;
            this.btn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn3.CallBasePaintBackground = true;
            this.btn3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn3.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.Location = new System.Drawing.Point(152, 3);
            this.btn3.Name = "btn3";
            this.btn3.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn3.Size = new System.Drawing.Size(60, 56);
            this.btn3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn3.TabIndex = 2;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn2
            // 
            this.btn2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn2.CallBasePaintBackground = true;
            this.btn2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn2.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.Location = new System.Drawing.Point(79, 3);
            this.btn2.Name = "btn2";
            this.btn2.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn2.Size = new System.Drawing.Size(60, 56);
            this.btn2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn2_click);
            // 
            // btn1
            // 
            this.btn1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn1.CallBasePaintBackground = true;
            this.btn1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn1.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.Location = new System.Drawing.Point(6, 3);
            this.btn1.Name = "btn1";
            this.btn1.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn1.Size = new System.Drawing.Size(60, 56);
            this.btn1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn1.TabIndex = 0;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // TotSale
            // 
            this.TotSale.Name = "TotSale";
            this.TotSale.Text = "Tota&l Sales";
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem9";
            // 
            // panelBarcodeDwn
            // 
            this.panelBarcodeDwn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBarcodeDwn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBarcodeDwn.Controls.Add(this.panleRemind);
            this.panelBarcodeDwn.Controls.Add(this.txtBarcdDwn);
            this.panelBarcodeDwn.Controls.Add(this.panelEx4);
            this.panelBarcodeDwn.Controls.Add(this.panelEx3);
            this.panelBarcodeDwn.Location = new System.Drawing.Point(23, 234);
            this.panelBarcodeDwn.Name = "panelBarcodeDwn";
            this.panelBarcodeDwn.Size = new System.Drawing.Size(152, 78);
            // 
            // 
            // 
            this.panelBarcodeDwn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBarcodeDwn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBarcodeDwn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBarcodeDwn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBarcodeDwn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBarcodeDwn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBarcodeDwn.Style.GradientAngle = 90;
            this.panelBarcodeDwn.TabIndex = 10018;
            this.panelBarcodeDwn.Visible = false;
            this.panelBarcodeDwn.VisibleChanged += new System.EventHandler(this.panelBarcodeDwn_VisibleChanged);
            // 
            // panleRemind
            // 
            this.panleRemind.CanvasColor = System.Drawing.SystemColors.Control;
            this.panleRemind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panleRemind.Controls.Add(this.dateRemind);
            this.panleRemind.Controls.Add(this.nmUpDown);
            this.panleRemind.Controls.Add(this.label1);
            this.panleRemind.Dock = System.Windows.Forms.DockStyle.Top;
            this.panleRemind.Location = new System.Drawing.Point(0, 21);
            this.panleRemind.Name = "panleRemind";
            this.panleRemind.Size = new System.Drawing.Size(152, 21);
            // 
            // 
            // 
            this.panleRemind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panleRemind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panleRemind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panleRemind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panleRemind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panleRemind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panleRemind.Style.GradientAngle = 90;
            this.panleRemind.TabIndex = 4;
            // 
            // dateRemind
            // 
            this.dateRemind.AllowDrop = true;
            this.dateRemind.AntiAlias = true;
            this.dateRemind.AutoAdvance = true;
            this.dateRemind.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.dateRemind.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateRemind.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("dateRemind.ButtonCustom.Image")));
            this.dateRemind.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateRemind.ButtonDropDown.Visible = true;
            this.dateRemind.CustomFormat = "dd/MM/yyyy";
            this.dateRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateRemind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dateRemind.FocusHighlightEnabled = true;
            this.dateRemind.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateRemind.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateRemind.Location = new System.Drawing.Point(70, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateRemind.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateRemind.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateRemind.MonthCalendar.BackgroundStyle.Class = "";
            this.dateRemind.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateRemind.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateRemind.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateRemind.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.MonthCalendar.TodayButtonVisible = true;
            this.dateRemind.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateRemind.Name = "dateRemind";
            this.dateRemind.Size = new System.Drawing.Size(82, 21);
            this.dateRemind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateRemind.TabIndex = 10028;
            // 
            // nmUpDown
            // 
            this.nmUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmUpDown.Location = new System.Drawing.Point(31, 0);
            this.nmUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmUpDown.Name = "nmUpDown";
            this.nmUpDown.Size = new System.Drawing.Size(39, 20);
            this.nmUpDown.TabIndex = 3;
            this.nmUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nmUpDown.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Days";
            // 
            // txtBarcdDwn
            // 
            // 
            // 
            // 
            this.txtBarcdDwn.Border.Class = "TextBoxBorder";
            this.txtBarcdDwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdDwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcdDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdDwn.Location = new System.Drawing.Point(0, 21);
            this.txtBarcdDwn.Name = "txtBarcdDwn";
            this.txtBarcdDwn.Size = new System.Drawing.Size(152, 23);
            this.txtBarcdDwn.TabIndex = 3;
            this.txtBarcdDwn.Visible = false;
            this.txtBarcdDwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarcdDwn.WatermarkText = "Enter Barcode";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.btnDwn);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 57);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(152, 21);
            // 
            // 
            // 
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;
            // 
            // btnDwn
            // 
            this.btnDwn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDwn.CallBasePaintBackground = true;
            this.btnDwn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDwn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDwn.Location = new System.Drawing.Point(90, 0);
            this.btnDwn.Name = "btnDwn";
            this.btnDwn.Size = new System.Drawing.Size(62, 21);
            this.btnDwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDwn.TabIndex = 0;
            this.btnDwn.Text = "Save";
            this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnBarClose);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(152, 21);
            // 
            // 
            // 
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            this.panelEx3.Text = "Reminder";
            this.panelEx3.VisibleChanged += new System.EventHandler(this.panelEx3_VisibleChanged);
            this.panelEx3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseDown);
            this.panelEx3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseMove);
            this.panelEx3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseUp);
            // 
            // btnBarClose
            // 
            this.btnBarClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarClose.CallBasePaintBackground = true;
            this.btnBarClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBarClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBarClose.Location = new System.Drawing.Point(131, 0);
            this.btnBarClose.Name = "btnBarClose";
            this.btnBarClose.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnBarClose.Size = new System.Drawing.Size(21, 21);
            this.btnBarClose.TabIndex = 0;
            this.btnBarClose.Text = "X";
            this.btnBarClose.Click += new System.EventHandler(this.btnBarClose_Click);
            // 
            // panelBat
            // 
            this.panelBat.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBat.Controls.Add(this.DGV_Batch);
            this.panelBat.Controls.Add(this.txtBatch);
            this.panelBat.Controls.Add(this.panelBatchTop);
            this.panelBat.Location = new System.Drawing.Point(23, 86);
            this.panelBat.Name = "panelBat";
            this.panelBat.Size = new System.Drawing.Size(279, 63);
            // 
            // 
            // 
            this.panelBat.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBat.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBat.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBat.Style.BorderWidth = 10;
            this.panelBat.Style.CornerDiameter = 15;
            this.panelBat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBat.Style.GradientAngle = 90;
            this.panelBat.TabIndex = 10019;
            this.panelBat.Visible = false;
            this.panelBat.VisibleChanged += new System.EventHandler(this.panelBat_VisibleChanged);
            // 
            // DGV_Batch
            // 
            this.DGV_Batch.AllowUserToAddRows = false;
            this.DGV_Batch.AllowUserToDeleteRows = false;
            this.DGV_Batch.AllowUserToResizeColumns = false;
            this.DGV_Batch.AllowUserToResizeRows = false;
            this.DGV_Batch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Batch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Batch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Batch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Batch.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Batch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Batch.Location = new System.Drawing.Point(0, 42);
            this.DGV_Batch.Name = "DGV_Batch";
            this.DGV_Batch.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Batch.RowHeadersVisible = false;
            this.DGV_Batch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Batch.Size = new System.Drawing.Size(279, 21);
            this.DGV_Batch.TabIndex = 1;
            this.DGV_Batch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Batch_CellClick);
            this.DGV_Batch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_Batch_CellFormatting);
            // 
            // txtBatch
            // 
            // 
            // 
            // 
            this.txtBatch.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.Class = "TextBoxBorder";
            this.txtBatch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBatch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatch.Location = new System.Drawing.Point(0, 19);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(279, 23);
            this.txtBatch.TabIndex = 0;
            this.txtBatch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBatch.WatermarkColor = System.Drawing.Color.Gray;
            this.txtBatch.WatermarkText = "Enter text to search";
            this.txtBatch.TextChanged += new System.EventHandler(this.txtBatch_TextChanged);
            this.txtBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBatch_KeyDown);
            this.txtBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBatch_KeyPress);
            // 
            // panelBatchTop
            // 
            this.panelBatchTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBatchTop.Controls.Add(this.btnBatchClose);
            this.panelBatchTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBatchTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBatchTop.Location = new System.Drawing.Point(0, 0);
            this.panelBatchTop.Name = "panelBatchTop";
            this.panelBatchTop.Size = new System.Drawing.Size(279, 19);
            // 
            // 
            // 
            this.panelBatchTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelBatchTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatchTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatchTop.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelBatchTop.Style.GradientAngle = 90;
            this.panelBatchTop.TabIndex = 3;
            this.panelBatchTop.Text = "Select ";
            this.panelBatchTop.Click += new System.EventHandler(this.panelBatchTop_Click);
            this.panelBatchTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseDown);
            this.panelBatchTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseMove);
            this.panelBatchTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseUp);
            // 
            // btnBatchClose
            // 
            this.btnBatchClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatchClose.CallBasePaintBackground = true;
            this.btnBatchClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBatchClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBatchClose.Location = new System.Drawing.Point(257, 0);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(22, 19);
            this.btnBatchClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBatchClose.TabIndex = 0;
            this.btnBatchClose.Text = "X";
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Controls.Add(this.panelRowFnt);
            this.PanelChkLDgv.Controls.Add(this.panelClmSetDown);
            this.PanelChkLDgv.Location = new System.Drawing.Point(25, 70);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(355, 110);
            // 
            // 
            // 
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 10020;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cMenuSave;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(355, 42);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // 
            // cMenuSave
            // 
            this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            menuItems = new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.cancelToolStripMenuItem1};
            this.cMenuSave.Items.AddRange(menuItems);
            this.cMenuSave.Name = "contextMenuStrip1";
            this.cMenuSave.ShowImageMargin = false;
            this.cMenuSave.Size = new System.Drawing.Size(96, 48);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(95, 22);
            this.toolStripMenuItem5.Text = "Save";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // cancelToolStripMenuItem1
            // 
            this.cancelToolStripMenuItem1.Name = "cancelToolStripMenuItem1";
            this.cancelToolStripMenuItem1.Size = new System.Drawing.Size(95, 22);
            this.cancelToolStripMenuItem1.Text = "Cancel";
            // 
            // panelClmSet
            // 
            this.panelClmSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSet.Controls.Add(this.btnClmClose);
            this.panelClmSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new System.Drawing.Size(355, 23);
            // 
            // 
            // 
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting - 1";
            this.panelClmSet.Click += new System.EventHandler(this.panelClmSet_Click);
            this.panelClmSet.DoubleClick += new System.EventHandler(this.panelClmSet_DoubleClick);
            this.panelClmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(327, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(28, 23);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            // 
            // panelRowFnt
            // 
            this.panelRowFnt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRowFnt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRowFnt.Controls.Add(this.nmRFont);
            this.panelRowFnt.Controls.Add(this.label6);
            this.panelRowFnt.Controls.Add(this.nmRWidth);
            this.panelRowFnt.Controls.Add(this.label7);
            this.panelRowFnt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRowFnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRowFnt.Location = new System.Drawing.Point(0, 65);
            this.panelRowFnt.Name = "panelRowFnt";
            this.panelRowFnt.Size = new System.Drawing.Size(355, 23);
            // 
            // 
            // 
            this.panelRowFnt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRowFnt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelRowFnt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelRowFnt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelRowFnt.Style.GradientAngle = 90;
            this.panelRowFnt.TabIndex = 86;
            // 
            // nmRFont
            // 
            this.nmRFont.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRFont.Location = new System.Drawing.Point(163, 0);
            this.nmRFont.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nmRFont.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nmRFont.Name = "nmRFont";
            this.nmRFont.Size = new System.Drawing.Size(44, 23);
            this.nmRFont.TabIndex = 10;
            this.nmRFont.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(127, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 17);
            this.label6.TabIndex = 9;
            this.label6.Text = "Font";
            // 
            // nmRWidth
            // 
            this.nmRWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRWidth.Location = new System.Drawing.Point(76, 0);
            this.nmRWidth.Minimum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.nmRWidth.Name = "nmRWidth";
            this.nmRWidth.Size = new System.Drawing.Size(51, 23);
            this.nmRWidth.TabIndex = 8;
            this.nmRWidth.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "RowHeight";
            // 
            // panelClmSetDown
            // 
            this.panelClmSetDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSetDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSetDown.Controls.Add(this.label5);
            this.panelClmSetDown.Controls.Add(this.nmWidth);
            this.panelClmSetDown.Controls.Add(this.label2);
            this.panelClmSetDown.Controls.Add(this.btnClmSetSave);
            this.panelClmSetDown.Controls.Add(this.nmMWidth);
            this.panelClmSetDown.Controls.Add(this.label3);
            this.panelClmSetDown.Controls.Add(this.nmLWidth);
            this.panelClmSetDown.Controls.Add(this.label4);
            this.panelClmSetDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelClmSetDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSetDown.Location = new System.Drawing.Point(0, 88);
            this.panelClmSetDown.Name = "panelClmSetDown";
            this.panelClmSetDown.Size = new System.Drawing.Size(355, 22);
            // 
            // 
            // 
            this.panelClmSetDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSetDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClmSetDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelClmSetDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelClmSetDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelClmSetDown.Style.GradientAngle = 90;
            this.panelClmSetDown.TabIndex = 85;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(314, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 17);
            this.label5.TabIndex = 7;
            this.label5.Text = "P.Colour";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // nmWidth
            // 
            this.nmWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmWidth.Location = new System.Drawing.Point(266, 0);
            this.nmWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmWidth.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new System.Drawing.Size(48, 23);
            this.nmWidth.TabIndex = 2;
            this.nmWidth.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nmWidth.ValueChanged += new System.EventHandler(this.nmWidth_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(208, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "R.Width";
            // 
            // btnClmSetSave
            // 
            this.btnClmSetSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmSetSave.CallBasePaintBackground = true;
            this.btnClmSetSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClmSetSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmSetSave.Location = new System.Drawing.Point(300, 0);
            this.btnClmSetSave.Name = "btnClmSetSave";
            this.btnClmSetSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(12);
            this.btnClmSetSave.Size = new System.Drawing.Size(55, 22);
            this.btnClmSetSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClmSetSave.TabIndex = 0;
            this.btnClmSetSave.Text = "Save";
            this.btnClmSetSave.Click += new System.EventHandler(this.btnClmSetSave_Click);
            // 
            // nmMWidth
            // 
            this.nmMWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmMWidth.Location = new System.Drawing.Point(163, 0);
            this.nmMWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmMWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nmMWidth.Name = "nmMWidth";
            this.nmMWidth.Size = new System.Drawing.Size(45, 23);
            this.nmMWidth.TabIndex = 4;
            this.nmMWidth.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nmMWidth.ValueChanged += new System.EventHandler(this.nmMWidth_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(104, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "M.Width";
            // 
            // nmLWidth
            // 
            this.nmLWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmLWidth.Location = new System.Drawing.Point(56, 0);
            this.nmLWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmLWidth.Minimum = new decimal(new int[] {
            450,
            0,
            0,
            0});
            this.nmLWidth.Name = "nmLWidth";
            this.nmLWidth.Size = new System.Drawing.Size(48, 23);
            this.nmLWidth.TabIndex = 6;
            this.nmLWidth.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            this.nmLWidth.ValueChanged += new System.EventHandler(this.nmLWidth_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "L.Width";
            // 
            // panelMobInvTop
            // 
            this.panelMobInvTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMobInvTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMobInvTop.Controls.Add(this.labelX12);
            this.panelMobInvTop.Controls.Add(this.labelX13);
            this.panelMobInvTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMobInvTop.Location = new System.Drawing.Point(0, 0);
            this.panelMobInvTop.Name = "panelMobInvTop";
        }
        #endregion

    }
}
