namespace Fenlevio.Entry
{
    public partial class PhPos
    {
                private void InitializeComponentPart4()
        {
			// 
			// BtnCancel
			// 
			this.BtnCancel.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.BtnCancel.Location = new System.Drawing.Point(0, 125);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(96, 14);
			this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.BtnCancel.TabIndex = 4;
			this.BtnCancel.Text = "Cance&l";
			this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// BtnCrdt
			// 
			this.BtnCrdt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.BtnCrdt.CallBasePaintBackground = true;
			this.BtnCrdt.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.BtnCrdt.Dock = System.Windows.Forms.DockStyle.Top;
			this.BtnCrdt.Font = new System.Drawing.Font("Impact", 16F);
			this.BtnCrdt.Location = new System.Drawing.Point(0, 90);
			this.BtnCrdt.Name = "BtnCrdt";
			this.BtnCrdt.Size = new System.Drawing.Size(96, 35);
			this.BtnCrdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.BtnCrdt.TabIndex = 3;
			this.BtnCrdt.Text = "C&redit";
			this.BtnCrdt.Click += new System.EventHandler(this.BtnCrdt_Click);
			// 
			// btnUpi
			// 
			this.btnUpi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnUpi.CallBasePaintBackground = true;
			this.btnUpi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnUpi.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnUpi.Font = new System.Drawing.Font("Impact", 16F);
			this.btnUpi.Location = new System.Drawing.Point(0, 60);
			this.btnUpi.Name = "btnUpi";
			this.btnUpi.Size = new System.Drawing.Size(96, 30);
			this.btnUpi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnUpi.TabIndex = 2;
			this.btnUpi.Text = "UPI";
			this.btnUpi.Click += new System.EventHandler(this.btnUpi_Click);
			// 
			// BtnCard
			// 
			this.BtnCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.BtnCard.CallBasePaintBackground = true;
			this.BtnCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.BtnCard.Dock = System.Windows.Forms.DockStyle.Top;
			this.BtnCard.Font = new System.Drawing.Font("Impact", 16F);
			this.BtnCard.Location = new System.Drawing.Point(0, 30);
			this.BtnCard.Name = "BtnCard";
			this.BtnCard.Size = new System.Drawing.Size(96, 30);
			this.BtnCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.BtnCard.TabIndex = 1;
			this.BtnCard.Text = "Car&d";
			this.BtnCard.Click += new System.EventHandler(this.BtnCard_Click);
			// 
			// BtnCash
			// 
			this.BtnCash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.BtnCash.CallBasePaintBackground = true;
			this.BtnCash.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.BtnCash.Dock = System.Windows.Forms.DockStyle.Top;
			this.BtnCash.Font = new System.Drawing.Font("Impact", 16F);
			this.BtnCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.BtnCash.Location = new System.Drawing.Point(0, 0);
			this.BtnCash.Name = "BtnCash";
			this.BtnCash.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.BtnCash.Size = new System.Drawing.Size(96, 30);
			this.BtnCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.BtnCash.TabIndex = 7;
			this.BtnCash.Text = "Cas&h";
			this.BtnCash.Click += new System.EventHandler(this.BtnCash_Click);
			// 
			// BtnSwitchInv
			// 
			this.BtnSwitchInv.BackgroundStyle.Class = "";
			this.BtnSwitchInv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BtnSwitchInv.CausesValidation = false;
			this.BtnSwitchInv.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BtnSwitchInv.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnSwitchInv.Location = new System.Drawing.Point(0, 139);
			this.BtnSwitchInv.Name = "BtnSwitchInv";
			this.BtnSwitchInv.OffBackColor = System.Drawing.Color.LemonChiffon;
			this.BtnSwitchInv.OffText = "Challan";
			this.BtnSwitchInv.OnBackColor = System.Drawing.Color.PaleGreen;
			this.BtnSwitchInv.OnText = "Invoice";
			this.BtnSwitchInv.Size = new System.Drawing.Size(96, 32);
			this.BtnSwitchInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.BtnSwitchInv.TabIndex = 237;
			this.BtnSwitchInv.Value = true;
			this.BtnSwitchInv.Visible = false;
			this.BtnSwitchInv.Click += new System.EventHandler(this.BtnSwitchInv_Click);
			// 
			// panelMBL
			// 
			this.panelMBL.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMBL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelMBL.Controls.Add(this.Btn5);
			this.panelMBL.Controls.Add(this.Btn10);
			this.panelMBL.Controls.Add(this.Btn20);
			this.panelMBL.Controls.Add(this.Btn50);
			this.panelMBL.Controls.Add(this.Btn100);
			this.panelMBL.Controls.Add(this.Btn500);
			this.panelMBL.Controls.Add(this.Btn1000);
			this.panelMBL.Controls.Add(this.Btn2000);
			this.panelMBL.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelMBL.Location = new System.Drawing.Point(0, 54);
			this.panelMBL.Name = "panelMBL";
			this.panelMBL.Size = new System.Drawing.Size(80, 171);
			this.panelMBL.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMBL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelMBL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelMBL.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
			this.panelMBL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelMBL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelMBL.Style.GradientAngle = 90;
			this.panelMBL.TabIndex = 1;
			// 
			// Btn5
			// 
			this.Btn5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn5.CallBasePaintBackground = true;
			this.Btn5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Btn5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn5.ForeColor = System.Drawing.Color.Blue;
			this.Btn5.Location = new System.Drawing.Point(0, 175);
			this.Btn5.Name = "Btn5";
			this.Btn5.Size = new System.Drawing.Size(80, 0);
			this.Btn5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn5.TabIndex = 6;
			this.Btn5.Text = "5";
			this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
			// 
			// Btn10
			// 
			this.Btn10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn10.CallBasePaintBackground = true;
			this.Btn10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn10.Dock = System.Windows.Forms.DockStyle.Top;
			this.Btn10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn10.ForeColor = System.Drawing.Color.Blue;
			this.Btn10.Location = new System.Drawing.Point(0, 150);
			this.Btn10.Name = "Btn10";
			this.Btn10.Size = new System.Drawing.Size(80, 25);
			this.Btn10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn10.TabIndex = 5;
			this.Btn10.Text = "10";
			this.Btn10.Click += new System.EventHandler(this.Btn10_Click);
			// 
			// Btn20
			// 
			this.Btn20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn20.CallBasePaintBackground = true;
			this.Btn20.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn20.Dock = System.Windows.Forms.DockStyle.Top;
			this.Btn20.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn20.ForeColor = System.Drawing.Color.Blue;
			this.Btn20.Location = new System.Drawing.Point(0, 125);
			this.Btn20.Name = "Btn20";
			this.Btn20.Size = new System.Drawing.Size(80, 25);
			this.Btn20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn20.TabIndex = 4;
			this.Btn20.Text = "20";
			this.Btn20.Click += new System.EventHandler(this.Btn20_Click);
			// 
			// Btn50
			// 
			this.Btn50.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn50.CallBasePaintBackground = true;
			this.Btn50.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn50.Dock = System.Windows.Forms.DockStyle.Top;
			this.Btn50.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn50.ForeColor = System.Drawing.Color.Blue;
			this.Btn50.Location = new System.Drawing.Point(0, 100);
			this.Btn50.Name = "Btn50";
			this.Btn50.Size = new System.Drawing.Size(80, 25);
			this.Btn50.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn50.TabIndex = 3;
			this.Btn50.Text = "50";
			this.Btn50.Click += new System.EventHandler(this.Btn50_Click);
			// 
			// Btn100
			// 
			this.Btn100.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn100.CallBasePaintBackground = true;
			this.Btn100.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn100.Dock = System.Windows.Forms.DockStyle.Top;
			this.Btn100.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn100.ForeColor = System.Drawing.Color.Blue;
			this.Btn100.Location = new System.Drawing.Point(0, 75);
			this.Btn100.Name = "Btn100";
			this.Btn100.Size = new System.Drawing.Size(80, 25);
			this.Btn100.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn100.TabIndex = 2;
			this.Btn100.Text = "100";
			this.Btn100.Click += new System.EventHandler(this.Btn100_Click);
			// 
			// Btn500
			// 
			this.Btn500.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn500.CallBasePaintBackground = true;
			this.Btn500.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn500.Dock = System.Windows.Forms.DockStyle.Top;
			this.Btn500.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn500.ForeColor = System.Drawing.Color.Blue;
			this.Btn500.Location = new System.Drawing.Point(0, 50);
			this.Btn500.Name = "Btn500";
			this.Btn500.Size = new System.Drawing.Size(80, 25);
			this.Btn500.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn500.TabIndex = 1;
			this.Btn500.Text = "500";
			this.Btn500.Click += new System.EventHandler(this.Btn500_Click);
			// 
			// Btn1000
			// 
			this.Btn1000.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn1000.BackColor = System.Drawing.Color.Transparent;
			this.Btn1000.CallBasePaintBackground = true;
			this.Btn1000.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn1000.Dock = System.Windows.Forms.DockStyle.Top;
			this.Btn1000.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn1000.ForeColor = System.Drawing.Color.Blue;
			this.Btn1000.Location = new System.Drawing.Point(0, 25);
			this.Btn1000.Name = "Btn1000";
			this.Btn1000.Size = new System.Drawing.Size(80, 25);
			this.Btn1000.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn1000.TabIndex = 0;
			this.Btn1000.Text = "1000";
			this.Btn1000.Click += new System.EventHandler(this.Btn1000_Click);
			// 
			// Btn2000
			// 
			this.Btn2000.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn2000.CallBasePaintBackground = true;
			this.Btn2000.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.Btn2000.Dock = System.Windows.Forms.DockStyle.Top;
			this.Btn2000.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn2000.ForeColor = System.Drawing.Color.Blue;
			this.Btn2000.Location = new System.Drawing.Point(0, 0);
			this.Btn2000.Name = "Btn2000";
			this.Btn2000.Size = new System.Drawing.Size(80, 25);
			this.Btn2000.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Btn2000.TabIndex = 7;
			this.Btn2000.Text = "2000";
			this.Btn2000.Click += new System.EventHandler(this.Btn2000_Click);
			// 
			// panelMBT
			// 
			this.panelMBT.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMBT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelMBT.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMBT.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelMBT.Location = new System.Drawing.Point(0, 23);
			this.panelMBT.Name = "panelMBT";
			this.panelMBT.Size = new System.Drawing.Size(221, 31);
			this.panelMBT.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMBT.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.panelMBT.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.panelMBT.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
			this.panelMBT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelMBT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelMBT.Style.GradientAngle = 90;
			this.panelMBT.TabIndex = 1;
			this.panelMBT.Text = "Save &&  Print [F4]";
			this.panelMBT.Click += new System.EventHandler(this.panelEx1_Click);
			this.panelMBT.DoubleClick += new System.EventHandler(this.panelMBT_DoubleClick);
			this.panelMBT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMBT_MouseDown);
			// 
			// panelBillNo
			// 
			this.panelBillNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panelBillNo.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelBillNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelBillNo.Controls.Add(this.labelX16);
			this.panelBillNo.Controls.Add(this.txtInvDt);
			this.panelBillNo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBillNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.panelBillNo.Location = new System.Drawing.Point(0, 0);
			this.panelBillNo.Name = "panelBillNo";
			this.panelBillNo.Size = new System.Drawing.Size(221, 23);
			this.panelBillNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelBillNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelBillNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelBillNo.Style.ForeColor.Color = System.Drawing.Color.Blue;
			this.panelBillNo.Style.GradientAngle = 90;
			this.panelBillNo.TabIndex = 10020;
			// 
			// labelX16
			// 
			this.labelX16.BackColor = System.Drawing.Color.Transparent;
			this.labelX16.BackgroundStyle.Class = "";
			this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX16.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelX16.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.labelX16.ForeColor = System.Drawing.Color.Blue;
			this.labelX16.Location = new System.Drawing.Point(95, 0);
			this.labelX16.Name = "labelX16";
			this.labelX16.Size = new System.Drawing.Size(36, 23);
			this.labelX16.TabIndex = 10029;
			this.labelX16.Text = "Date :";
			// 
			// txtInvDt
			// 
			this.txtInvDt.AntiAlias = true;
			this.txtInvDt.AutoAdvance = true;
			this.txtInvDt.AutoOffFreeTextEntry = true;
			this.txtInvDt.AutoSelectDate = true;
			this.txtInvDt.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtInvDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtInvDt.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.txtInvDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.txtInvDt.ButtonDropDown.Visible = true;
			this.txtInvDt.CustomFormat = "dd/MM/yyyy";
			this.txtInvDt.DisabledBackColor = System.Drawing.Color.White;
			this.txtInvDt.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtInvDt.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtInvDt.Enabled = false;
			this.txtInvDt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtInvDt.ForeColor = System.Drawing.Color.Blue;
			this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
			this.txtInvDt.Location = new System.Drawing.Point(131, 0);
			this.txtInvDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.txtInvDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.txtInvDt.MonthCalendar.BackgroundStyle.Class = "";
			this.txtInvDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtInvDt.MonthCalendar.ClearButtonVisible = true;
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtInvDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
			this.txtInvDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.txtInvDt.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.txtInvDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtInvDt.MonthCalendar.TodayButtonVisible = true;
			this.txtInvDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.txtInvDt.Name = "txtInvDt";
			this.txtInvDt.Size = new System.Drawing.Size(90, 22);
			this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.txtInvDt.TabIndex = 228;
			// 
			// panelCardAmt
			// 
			this.panelCardAmt.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelCardAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelCardAmt.Controls.Add(this.panelCardBillAmt);
			this.panelCardAmt.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelCardAmt.Location = new System.Drawing.Point(0, 225);
			this.panelCardAmt.Name = "panelCardAmt";
			this.panelCardAmt.Size = new System.Drawing.Size(221, 27);
			this.panelCardAmt.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelCardAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelCardAmt.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.panelCardAmt.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
			this.panelCardAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelCardAmt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelCardAmt.Style.GradientAngle = 90;
			this.panelCardAmt.TabIndex = 10021;
			// 
			// panelCardBillAmt
			// 
			this.panelCardBillAmt.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelCardBillAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelCardBillAmt.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelCardBillAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelCardBillAmt.Location = new System.Drawing.Point(116, 0);
			this.panelCardBillAmt.Name = "panelCardBillAmt";
			this.panelCardBillAmt.Size = new System.Drawing.Size(105, 27);
			this.panelCardBillAmt.Style.Alignment = System.Drawing.StringAlignment.Far;
			this.panelCardBillAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelCardBillAmt.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.panelCardBillAmt.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
			this.panelCardBillAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelCardBillAmt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelCardBillAmt.Style.GradientAngle = 90;
			this.panelCardBillAmt.TabIndex = 227;
			// 
			// panelMM
			// 
			this.panelMM.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelMM.Controls.Add(this.panelPaidAmt);
			this.panelMM.Controls.Add(this.panelCardNo);
			this.panelMM.Controls.Add(this.panelMobNo);
			this.panelMM.Controls.Add(this.panelMMT);
			this.panelMM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMM.Location = new System.Drawing.Point(0, 213);
			this.panelMM.Name = "panelMM";
			this.panelMM.Size = new System.Drawing.Size(221, 520);
			this.panelMM.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelMM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelMM.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
			this.panelMM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelMM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelMM.Style.GradientAngle = 90;
			this.panelMM.TabIndex = 4;
			// 
			// panelPaidAmt
			// 
			this.panelPaidAmt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panelPaidAmt.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPaidAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelPaidAmt.Controls.Add(this.txtPaidAmt);
			this.panelPaidAmt.Controls.Add(this.lblPaid);
			this.panelPaidAmt.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPaidAmt.Location = new System.Drawing.Point(0, 237);
			this.panelPaidAmt.Name = "panelPaidAmt";
			this.panelPaidAmt.Size = new System.Drawing.Size(221, 31);
			this.panelPaidAmt.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPaidAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelPaidAmt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelPaidAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelPaidAmt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelPaidAmt.Style.GradientAngle = 90;
			this.panelPaidAmt.TabIndex = 10022;
			this.panelPaidAmt.Visible = false;
			// 
			// txtPaidAmt
			// 
			this.txtPaidAmt.BackColor = System.Drawing.Color.White;
			this.txtPaidAmt.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtPaidAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPaidAmt.ButtonCustom.Text = "No";
			this.txtPaidAmt.ButtonCustom2.Text = "Ok";
			this.txtPaidAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtPaidAmt.ContextMenuStrip = this.cmnuCreditPaid;
			this.txtPaidAmt.DisabledBackColor = System.Drawing.Color.White;
			this.txtPaidAmt.DisplayFormat = "#####,###.00";
			this.txtPaidAmt.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPaidAmt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtPaidAmt.FocusHighlightEnabled = true;
			this.txtPaidAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPaidAmt.ForeColor = System.Drawing.Color.Black;
			this.txtPaidAmt.Increment = 1;
			this.txtPaidAmt.Location = new System.Drawing.Point(107, 0);
			this.txtPaidAmt.MaxValue = 99999999.99;
			this.txtPaidAmt.MinValue = -99999999.99;
			this.txtPaidAmt.Name = "txtPaidAmt";
			this.txtPaidAmt.Size = new System.Drawing.Size(114, 31);
			this.txtPaidAmt.TabIndex = 10018;
			this.txtPaidAmt.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Center;
			this.txtPaidAmt.WatermarkText = "Paid Amt";
			this.txtPaidAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaidAmt_KeyPress);
			// 
			// cmnuCreditPaid
			// 
			this.cmnuCreditPaid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmnuCreditPaid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsriptPaidAmt});
			this.cmnuCreditPaid.Name = "contextMenuStrip1";
			this.cmnuCreditPaid.ShowImageMargin = false;
			this.cmnuCreditPaid.Size = new System.Drawing.Size(134, 26);
			// 
			// tsriptPaidAmt
			// 
			this.tsriptPaidAmt.Name = "tsriptPaidAmt";
			this.tsriptPaidAmt.Size = new System.Drawing.Size(133, 22);
			this.tsriptPaidAmt.Text = "Paid Amount";
			this.tsriptPaidAmt.Click += new System.EventHandler(this.tsriptPaidAmt_Click);
			// 
			// lblPaid
			// 
			this.lblPaid.BackgroundStyle.Class = "";
			this.lblPaid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblPaid.CausesValidation = false;
			this.lblPaid.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblPaid.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPaid.ForeColor = System.Drawing.Color.Brown;
			this.lblPaid.Location = new System.Drawing.Point(0, 0);
			this.lblPaid.Name = "lblPaid";
			this.lblPaid.Size = new System.Drawing.Size(107, 31);
			this.lblPaid.TabIndex = 10019;
			this.lblPaid.Text = "Paid Amt :";
			// 
			// panelCardNo
			// 
			this.panelCardNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panelCardNo.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelCardNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelCardNo.Controls.Add(this.txtCardNo);
			this.panelCardNo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCardNo.Location = new System.Drawing.Point(0, 210);
			this.panelCardNo.Name = "panelCardNo";
			this.panelCardNo.Size = new System.Drawing.Size(221, 27);
			this.panelCardNo.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelCardNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelCardNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelCardNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelCardNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelCardNo.Style.GradientAngle = 90;
			this.panelCardNo.TabIndex = 10018;
			this.panelCardNo.Visible = false;
			// 
			// txtCardNo
			// 
			this.txtCardNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtCardNo.Border.Class = "TextBoxBorder";
			this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCardNo.ButtonCustom.Text = "OK";
			this.txtCardNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCardNo.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCardNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtCardNo.FocusHighlightEnabled = true;
			this.txtCardNo.Font = new System.Drawing.Font("Arial", 12F);
			this.txtCardNo.ForeColor = System.Drawing.Color.Blue;
			this.txtCardNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtCardNo.Location = new System.Drawing.Point(0, 0);
			this.txtCardNo.MaxLength = 10;
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.Size = new System.Drawing.Size(221, 26);
			this.txtCardNo.TabIndex = 1;
			this.txtCardNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
			this.txtCardNo.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.txtCardNo.WatermarkText = "Card No";
			this.txtCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNo_KeyPress);
			// 
			// panelMobNo
			// 
			this.panelMobNo.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMobNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelMobNo.Controls.Add(this.panelReceiveAmt);
			this.panelMobNo.Controls.Add(this.txt_ContactNo);
			this.panelMobNo.Controls.Add(this.txtDoctorName);
			this.panelMobNo.Controls.Add(this.txtCustAddr);
			this.panelMobNo.Controls.Add(this.txtPosCustName);
			this.panelMobNo.Controls.Add(this.txtBillingName);
			this.panelMobNo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMobNo.Location = new System.Drawing.Point(0, 45);
			this.panelMobNo.Name = "panelMobNo";
			this.panelMobNo.Size = new System.Drawing.Size(221, 165);
			this.panelMobNo.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMobNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelMobNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelMobNo.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
			this.panelMobNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelMobNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelMobNo.Style.GradientAngle = 90;
			this.panelMobNo.TabIndex = 214;
			// 
			// panelReceiveAmt
			// 
			this.panelReceiveAmt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panelReceiveAmt.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelReceiveAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelReceiveAmt.Controls.Add(this.txtReceiveAmt);
			this.panelReceiveAmt.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelReceiveAmt.Location = new System.Drawing.Point(0, 130);
			this.panelReceiveAmt.Name = "panelReceiveAmt";
			this.panelReceiveAmt.Size = new System.Drawing.Size(221, 31);
			this.panelReceiveAmt.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelReceiveAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelReceiveAmt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelReceiveAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelReceiveAmt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelReceiveAmt.Style.GradientAngle = 90;
			this.panelReceiveAmt.TabIndex = 10021;
			// 
			// txtReceiveAmt
			// 
			this.txtReceiveAmt.BackColor = System.Drawing.Color.White;
			this.txtReceiveAmt.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtReceiveAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtReceiveAmt.ButtonCustom.Text = "No";
			this.txtReceiveAmt.ButtonCustom2.Text = "Ok";
			this.txtReceiveAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtReceiveAmt.ContextMenuStrip = this.cmnuCreditPaid;
			this.txtReceiveAmt.DisabledBackColor = System.Drawing.Color.White;
			this.txtReceiveAmt.DisplayFormat = "#####,###.00";
			this.txtReceiveAmt.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtReceiveAmt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtReceiveAmt.FocusHighlightEnabled = true;
			this.txtReceiveAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReceiveAmt.ForeColor = System.Drawing.Color.Black;
			this.txtReceiveAmt.Increment = 1;
			this.txtReceiveAmt.Location = new System.Drawing.Point(0, 0);
			this.txtReceiveAmt.MaxValue = 99999999.99;
			this.txtReceiveAmt.MinValue = -99999999.99;
			this.txtReceiveAmt.Name = "txtReceiveAmt";
			this.txtReceiveAmt.Size = new System.Drawing.Size(221, 31);
			this.txtReceiveAmt.TabIndex = 10018;
			this.txtReceiveAmt.WatermarkText = "Receive Amount";
			this.txtReceiveAmt.ValueChanged += new System.EventHandler(this.txtReceiveAmt_ValueChanged);
			this.txtReceiveAmt.TextChanged += new System.EventHandler(this.txtReceiveAmt_TextChanged);
			this.txtReceiveAmt.DoubleClick += new System.EventHandler(this.txtReceiveAmt_DoubleClick);
			this.txtReceiveAmt.Enter += new System.EventHandler(this.txtReceiveAmt_Enter);
			this.txtReceiveAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceiveAmt_KeyPress);
			// 
			// txt_ContactNo
			// 
			this.txt_ContactNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txt_ContactNo.Border.Class = "TextBoxBorder";
			this.txt_ContactNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txt_ContactNo.ButtonCustom.Text = "OK";
			this.txt_ContactNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_ContactNo.Dock = System.Windows.Forms.DockStyle.Top;
			this.txt_ContactNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txt_ContactNo.FocusHighlightEnabled = true;
			this.txt_ContactNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_ContactNo.ForeColor = System.Drawing.Color.Blue;
			this.txt_ContactNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txt_ContactNo.Location = new System.Drawing.Point(0, 104);
			this.txt_ContactNo.MaxLength = 10;
			this.txt_ContactNo.Name = "txt_ContactNo";
			this.txt_ContactNo.Size = new System.Drawing.Size(221, 26);
			this.txt_ContactNo.TabIndex = 1;
			this.txt_ContactNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
			this.txt_ContactNo.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.txt_ContactNo.WatermarkText = "Contact No";
			this.txt_ContactNo.ButtonCustomClick += new System.EventHandler(this.txt_ContactNo_ButtonCustomClick);
			this.txt_ContactNo.TextChanged += new System.EventHandler(this.txt_ContactNo_TextChanged);
			this.txt_ContactNo.Enter += new System.EventHandler(this.txt_ContactNo_Enter);
			this.txt_ContactNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ContactNo_KeyPress);
			this.txt_ContactNo.Leave += new System.EventHandler(this.txt_ContactNo_Leave);
			// 
			// txtDoctorName
			// 
			this.txtDoctorName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtDoctorName.Border.Class = "TextBoxBorder";
			this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDoctorName.ButtonCustom.Text = "OK";
			this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDoctorName.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtDoctorName.FocusHighlightEnabled = true;
			this.txtDoctorName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDoctorName.ForeColor = System.Drawing.Color.Blue;
			this.txtDoctorName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtDoctorName.Location = new System.Drawing.Point(0, 78);
			this.txtDoctorName.MaxLength = 50;
			this.txtDoctorName.Name = "txtDoctorName";
			this.txtDoctorName.Size = new System.Drawing.Size(221, 26);
			this.txtDoctorName.TabIndex = 4;
			this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
			this.txtDoctorName.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.txtDoctorName.WatermarkText = "Doctor\'s Name";
			this.txtDoctorName.TextChanged += new System.EventHandler(this.txtDoctorName_TextChanged);
			this.txtDoctorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDoctorName_KeyPress);
			// 
			// txtCustAddr
			// 
			this.txtCustAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtCustAddr.Border.Class = "TextBoxBorder";
			this.txtCustAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCustAddr.ButtonCustom.Text = "OK";
			this.txtCustAddr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCustAddr.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtCustAddr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtCustAddr.FocusHighlightEnabled = true;
			this.txtCustAddr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustAddr.ForeColor = System.Drawing.Color.Blue;
			this.txtCustAddr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtCustAddr.Location = new System.Drawing.Point(0, 52);
			this.txtCustAddr.MaxLength = 50;
			this.txtCustAddr.Name = "txtCustAddr";
			this.txtCustAddr.Size = new System.Drawing.Size(221, 26);
			this.txtCustAddr.TabIndex = 10020;
			this.txtCustAddr.Visible = false;
			this.txtCustAddr.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
			this.txtCustAddr.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.txtCustAddr.WatermarkText = "Town/Address";
			this.txtCustAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustAddr_KeyPress);
			// 
			// txtPosCustName
			// 
			this.txtPosCustName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtPosCustName.Border.Class = "TextBoxBorder";
			this.txtPosCustName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPosCustName.ButtonCustom.Text = "OK";
			this.txtPosCustName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPosCustName.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPosCustName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtPosCustName.FocusHighlightEnabled = true;
			this.txtPosCustName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPosCustName.ForeColor = System.Drawing.Color.Blue;
			this.txtPosCustName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtPosCustName.Location = new System.Drawing.Point(0, 26);
			this.txtPosCustName.MaxLength = 50;
			this.txtPosCustName.Name = "txtPosCustName";
			this.txtPosCustName.Size = new System.Drawing.Size(221, 26);
			this.txtPosCustName.TabIndex = 3;
			this.txtPosCustName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
			this.txtPosCustName.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.txtPosCustName.WatermarkText = "Customer\'s Name";
			this.txtPosCustName.Enter += new System.EventHandler(this.txtPosCustName_Enter);
			this.txtPosCustName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPosCustName_KeyPress);
			// 
			// txtBillingName
			// 
			this.txtBillingName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtBillingName.Border.Class = "TextBoxBorder";
			this.txtBillingName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtBillingName.ButtonCustom.Text = "OK";
			this.txtBillingName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBillingName.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtBillingName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtBillingName.FocusHighlightEnabled = true;
			this.txtBillingName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBillingName.ForeColor = System.Drawing.Color.Blue;
			this.txtBillingName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtBillingName.Location = new System.Drawing.Point(0, 0);
			this.txtBillingName.MaxLength = 50;
			this.txtBillingName.Name = "txtBillingName";
			this.txtBillingName.Size = new System.Drawing.Size(221, 26);
			this.txtBillingName.TabIndex = 10018;
			this.txtBillingName.Visible = false;
			this.txtBillingName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
			this.txtBillingName.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.txtBillingName.WatermarkText = "Billing Name";
			this.txtBillingName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillingName_KeyPress);
			// 
			// panelMMT
			// 
			this.panelMMT.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMMT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelMMT.Controls.Add(this.lblDue);
			this.panelMMT.Controls.Add(this.panelMMTL);
			this.panelMMT.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMMT.Location = new System.Drawing.Point(0, 0);
			this.panelMMT.Name = "panelMMT";
			this.panelMMT.Size = new System.Drawing.Size(221, 45);
			this.panelMMT.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMMT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelMMT.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.panelMMT.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
			this.panelMMT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelMMT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
			this.panelMMT.Style.GradientAngle = 90;
			this.panelMMT.TabIndex = 1;
			this.panelMMT.Text = "panelEx11";
			// 
			// lblDue
			// 
			this.lblDue.BackgroundStyle.Class = "";
			this.lblDue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblDue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDue.Font = new System.Drawing.Font("Impact", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDue.ForeColor = System.Drawing.Color.Black;
			this.lblDue.Location = new System.Drawing.Point(56, 0);
        }
    }
}
